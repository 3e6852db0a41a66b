using System;
using System.IO;

namespace NormeLia.Tests
{
    // The server stand-in on the port the settings name, with a fresh copy of the seed data.
    public sealed class SmsServerFixture : IDisposable
    {
        readonly SmsServer.Server server = new SmsServer.Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.xml"), 8090);

        public SmsServerFixture()
        {
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
        }
    }
}
