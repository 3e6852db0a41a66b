/*
 * Holds the signed-in user's plain and encrypted credentials and the unicode message state as
 * static fields that every form shares. It also wraps the web service calls: each one builds a new
 * proxy and sends EncryptedUName and EncryptedPwd, so Program.SignIn has to run before any of
 * them.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using NormeLia.WebMethodsPHP;

namespace NormeLia
{
    static class Utilities
    {
        public static string CompanyName = "NormeLia";
        public static string UserId;
        public static string passwd;
        public static string EncryptedUName;
        public static string EncryptedPwd;
        public static string UnicodeMessage = "";
        public static int UnicodeMessageCount;
        public static int UnicodeMessageLength;

        // Folder of the web service URL, where the report pages are served.
        public static string WebBrwserUrlPath = new Uri(new Uri(Properties.Settings.Default.NormeLia_WebMethodsPHP_SmsPlus_desktop), ".").ToString();

        public static string getCreditDetails()
        {
            return new SmsPlus_desktop().getClientCredit(EncryptedUName, EncryptedPwd);
        }

        public static string GetOverDraftDetails(string from, string to)
        {
            return new SmsPlus_desktop().getClientODCredit(EncryptedUName, EncryptedPwd, from, to);
        }

        public static string GetUserDetails()
        {
            return new SmsPlus_desktop().getCurrentStat(EncryptedUName, EncryptedPwd);
        }

        public static string UpdateUserDetails(string encOldPwd, string newPwd, string company, string contact, string mobile, string email, string oldDlr, string newDlr)
        {
            // The service takes email before mobile and newDlr before oldDlr, so the arguments are
            // passed in a different order from this method's own. The password sent is the
            // caller's encOldPwd, not the stored EncryptedPwd.
            return new SmsPlus_desktop().updateUserDetails(EncryptedUName, encOldPwd, newPwd, company, contact, email, mobile, newDlr, oldDlr);
        }

        // Characters as an SMS counts them: the GSM 03.38 extension characters take two.
        public static int charCount(string text)
        {
            // Each character in the list adds one more on top of the plain length. Example: "Hi
            // {x}" is 6 characters, plus 1 for { and 1 for }, giving 8.
            return text.Length + text.Count(c => "^{}[]~\\|€\f".IndexOf(c) >= 0);
        }

        public static bool IsNumeric(string text)
        {
            // An empty string gives false, and only ASCII digits pass, so "35386x" and "+353" both
            // fail.
            return text.Length > 0 && text.All(c => c >= '0' && c <= '9');
        }

        public static bool isEmail(string text)
        {
            return Regex.IsMatch(text, @"^[\w.+-]+@[\w-]+(\.[\w-]+)*\.[A-Za-z]{2,}$");
        }

        public static string URLEncode(string text)
        {
            return HttpUtility.UrlEncode(text);
        }
    }
}
