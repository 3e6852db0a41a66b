/*
 * Checks the command line, signs in when a user is given and runs one form. The reports and
 * profile modes need a user and a password, and SignIn stores them in the shared Utilities fields
 * before the form is created. The unicode mode opens the message editor; if it left a message in
 * Utilities.UnicodeMessage, that message is then shown in the Processing preview. Any other
 * arguments print the usage and return 1.
 */
using System;
using System.Windows.Forms;

namespace NormeLia
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            bool signedIn = args.Length == 3 && (args[0] == "reports" || args[0] == "profile");
            // Example: "unicode" on its own is accepted, but "unicode extra" and "reports user"
            // both fall through to the usage text.
            if (!signedIn && !(args.Length == 1 && args[0] == "unicode"))
            {
                Console.Error.WriteLine("usage: NormeLia.exe reports USER PASSWORD | profile USER PASSWORD | unicode");
                return 1;
            }
            // WinForms requires both settings to be made before any window is created, so they
            // come ahead of every Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (signedIn)
            {
                SignIn(args[1], args[2]);
                if (args[0] == "reports")
                    Application.Run(new Reports());
                else
                    Application.Run(new UserProfile());
                return 0;
            }
            Application.Run(new unicodeData());
            // Set As Message closes the form with the message set; any other close leaves it empty.
            if (Utilities.UnicodeMessage != "")
            {
                Processing preview = new Processing();
                preview.PrevMsg = Utilities.UnicodeMessage;
                Application.Run(preview);
            }
            return 0;
        }

        // The credentials that every later server call sends, the user name and password encrypted.
        internal static void SignIn(string user, string password)
        {
            EncryptDecrypt encdecObj = new EncryptDecrypt();
            Utilities.UserId = user;
            Utilities.passwd = password;
            Utilities.EncryptedUName = encdecObj.EncryptRJ256(encdecObj.sKy, encdecObj.sIV, user);
            Utilities.EncryptedPwd = encdecObj.EncryptRJ256(encdecObj.sKy, encdecObj.sIV, password);
        }
    }
}
