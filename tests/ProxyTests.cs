/*
 * Calls getClientCredit on the local proxy twice: once directly and once through the async form,
 * which raises getClientCreditCompleted. Both results must equal the server's overdraft|credit
 * reply for demo.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NormeLia.Tests
{
    public class ProxyTests : IClassFixture<SmsServerFixture>
    {
        [Fact]
        public void TheLocalProxyAnswersSyncAndAsync()
        {
            Program.SignIn("demo", "secret");
            WebMethodsPHP_Local.SmsPlus_desktop proxy = new WebMethodsPHP_Local.SmsPlus_desktop();
            Assert.Equal("29.25|466.65", proxy.getClientCredit(Utilities.EncryptedUName, Utilities.EncryptedPwd));

            string result = null;
            proxy.getClientCreditCompleted += (sender, e) => result = e.Result;
            proxy.getClientCreditAsync(Utilities.EncryptedUName, Utilities.EncryptedPwd);
            // Messages are pumped for up to ten seconds so that a completion posted to this thread
            // can run; if it never arrives, result stays null and the assert fails.
            for (DateTime end = DateTime.Now.AddSeconds(10); result == null && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
            Assert.Equal("29.25|466.65", result);
        }
    }
}
