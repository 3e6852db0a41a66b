// Stand-in for the SMS service's SOAP server (service.php) and its two report pages
// (allSmsReport.php, monthSummary.php), so that the NormeLia client can run and be tested on
// this machine. It serves only what the client calls, works from accounts.xml and keeps changes
// in memory. Usage: mono SmsServer.exe [port] [accounts.xml]
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml;

namespace SmsServer
{
    public class Server
    {
        // sKy and sIV of src/EncryptDecrypt.cs, with which the client encrypts the credentials.
        const string Key = "PLACEHOLDER_KEY_32_BYTES_0000000";
        const string IV = "PLACEHOLDER_IV_32_BYTES_00000000";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly string[] Served = { "getClientCredit", "getClientODCredit", "getCurrentStat", "updateUserDetails" };

        readonly HttpListener listener = new HttpListener();
        readonly XmlDocument accounts = new XmlDocument();

        public Server(string accountsPath, int port)
        {
            accounts.Load(accountsPath);
            listener.Prefixes.Add("http://localhost:" + port + "/");
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string path = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.xml");
            new Server(path, port).Start();
            Console.WriteLine("SmsServer stand-in listening on http://localhost:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    Handle(context);
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Handle(HttpListenerContext context)
        {
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string path = context.Request.Url.AbsolutePath;
            string reply;
            try
            {
                if (path == "/allSmsReport.php" || path == "/monthSummary.php")
                {
                    context.Response.ContentType = "text/html; charset=utf-8";
                    reply = Page(path, HttpUtility.ParseQueryString(body));
                }
                else
                {
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    reply = Soap(body);
                }
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                reply = Envelope("<SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>" + SecurityElement.Escape(e.Message) + "</faultstring></SOAP-ENV:Fault>");
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        static string Envelope(string body)
        {
            return "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"" + SoapNs + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:ns1=\"urn:SmsPlus_desktop\"><SOAP-ENV:Body>" + body + "</SOAP-ENV:Body></SOAP-ENV:Envelope>";
        }

        // The operation is the first element of the body, its parameters its children in order.
        string Soap(string request)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(request);
            XmlNode operation = doc.DocumentElement["Body", SoapNs].SelectSingleNode("*");
            string name = operation.LocalName;
            if (!Served.Contains(name))
                throw new NotSupportedException("Operation " + name + " is not served by this stand-in");
            string[] p = operation.SelectNodes("*").Cast<XmlNode>().Select(n => n.InnerText).ToArray();
            XmlElement account = Find(p[0], p[1]);
            string result = "1702";
            if (account != null)
            {
                if (name == "getClientCredit")
                    result = Credit(account);
                else if (name == "getClientODCredit")
                    result = CreditHistory(account, DateTime.Parse(p[2]).Date, DateTime.Parse(p[3]).Date);
                else if (name == "getCurrentStat")
                    result = Stat(account);
                else
                    result = Update(account, p);
            }
            return Envelope("<ns1:" + name + "Response><" + name + " xsi:type=\"xsd:string\">" + SecurityElement.Escape(result) + "</" + name + "></ns1:" + name + "Response>");
        }

        XmlElement Find(string encUsername, string encPassword)
        {
            try
            {
                string username = Decrypt(encUsername), password = Decrypt(encPassword);
                return accounts.DocumentElement.SelectNodes("account").Cast<XmlElement>()
                    .FirstOrDefault(a => a.GetAttribute("username") == username && a.GetAttribute("password") == password);
            }
            catch (FormatException) { return null; }
            catch (CryptographicException) { return null; }
        }

        static string Decrypt(string text)
        {
            using (RijndaelManaged rijndael = new RijndaelManaged { KeySize = 256, BlockSize = 256, Mode = CipherMode.CBC, Padding = PaddingMode.Zeros })
            using (ICryptoTransform decryptor = rijndael.CreateDecryptor(Encoding.ASCII.GetBytes(Key), Encoding.ASCII.GetBytes(IV)))
            {
                byte[] input = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(input, 0, input.Length)).TrimEnd('\0');
            }
        }

        static decimal Amount(XmlElement row, string name)
        {
            return decimal.Parse(row.GetAttribute(name), Inv);
        }

        static string Credit(XmlElement account)
        {
            decimal credit = 0, overdraft = 0;
            foreach (XmlElement row in account.SelectNodes("history"))
            {
                credit += Amount(row, "credit");
                overdraft += Amount(row, "overdraft");
            }
            return overdraft.ToString("F2", Inv) + "|" + credit.ToString("F2", Inv);
        }

        // The rows dated from..to, with balance and total overdraft summed from the first row on.
        static string CreditHistory(XmlElement account, DateTime from, DateTime to)
        {
            StringBuilder rows = new StringBuilder();
            decimal balance = 0, totalOverdraft = 0;
            int id = 0;
            foreach (XmlElement row in account.SelectNodes("history"))
            {
                id++;
                balance += Amount(row, "credit");
                totalOverdraft += Amount(row, "overdraft");
                DateTime date = DateTime.ParseExact(row.GetAttribute("date"), "yyyy-MM-dd", Inv);
                if (date < from || date > to)
                    continue;
                rows.Append("<row><id>" + id + "</id><date>" + row.GetAttribute("date") + "</date><credit>" + row.GetAttribute("credit")
                    + "</credit><username>" + SecurityElement.Escape(account.GetAttribute("username")) + "</username><overdraft>" + row.GetAttribute("overdraft")
                    + "</overdraft><balance>" + balance.ToString("F2", Inv) + "</balance><totaloverdraft>" + totalOverdraft.ToString("F2", Inv) + "</totaloverdraft></row>");
            }
            return rows.Length == 0 ? "" : "<CreditDetails>" + rows + "</CreditDetails>";
        }

        static string Stat(XmlElement account)
        {
            return string.Join("|", new[] { "password", "company", "contact", "email", "mobile", "dlrurl", "dlrflag" }.Select(account.GetAttribute)) + "##1701";
        }

        // p: encUsername, encPassword, newpass, company, contactPerson, email, mobile, dlrUrl, olddlr
        static string Update(XmlElement account, string[] p)
        {
            account.SetAttribute("password", p[2]);
            account.SetAttribute("company", p[3]);
            account.SetAttribute("contact", p[4]);
            account.SetAttribute("email", p[5]);
            account.SetAttribute("mobile", p[6]);
            if (account.GetAttribute("dlrflag") == "1")
                account.SetAttribute("dlrurl", p[7]);
            return Stat(account);
        }

        string Page(string path, NameValueCollection form)
        {
            XmlElement account = Find(form["username"] ?? "", form["password"] ?? "");
            if (account == null)
                return "<html><body><p>Invalid username or password.</p></body></html>";
            StringBuilder html = new StringBuilder("<html><body><table border=\"1\">");
            XmlElement[] sent = account.SelectNodes("sms").Cast<XmlElement>().ToArray();
            if (path == "/allSmsReport.php")
            {
                html.Append(Row("th", "Date", "Number", "Sender", "Message", "Status"));
                foreach (XmlElement sms in sent)
                    html.Append(Row("td", new[] { "date", "number", "sender", "text", "status" }.Select(sms.GetAttribute).ToArray()));
            }
            else
            {
                html.Append(Row("th", "Month", "Messages"));
                foreach (IGrouping<string, XmlElement> month in sent.GroupBy(s => s.GetAttribute("date").Substring(0, 7)))
                    html.Append(Row("td", month.Key, month.Count().ToString()));
            }
            return html.Append("</table></body></html>").ToString();
        }

        static string Row(string cell, params string[] values)
        {
            return "<tr>" + string.Concat(values.Select(v => "<" + cell + ">" + HttpUtility.HtmlEncode(v) + "</" + cell + ">")) + "</tr>";
        }
    }
}
