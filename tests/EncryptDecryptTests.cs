/*
 * Checks that EncryptRJ256 changes the text and that DecryptRJ256, given the same key and IV,
 * returns the original text.
 */
using Xunit;

namespace NormeLia.Tests
{
    public class EncryptDecryptTests
    {
        [Fact]
        public void DecryptGivesBackWhatEncryptMade()
        {
            EncryptDecrypt crypt = new EncryptDecrypt();
            string encrypted = crypt.EncryptRJ256(crypt.sKy, crypt.sIV, "secret");
            Assert.NotEqual("secret", encrypted);
            Assert.Equal("secret", crypt.DecryptRJ256(crypt.sKy, crypt.sIV, encrypted));
        }
    }
}
