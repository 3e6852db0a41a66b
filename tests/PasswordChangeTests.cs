/*
 * Tests a password change through the profile form against the local SMS server.
 * OpenWithNewPassword signs in, ticks the checkbox that enables the new password fields, and fills
 * in the old, new and confirmation passwords. One test checks that a saved password replaces the
 * shared credentials; the other checks that a confirmation that differs is refused.
 */
using System.Windows.Forms;
using Xunit;

namespace NormeLia.Tests
{
    public class PasswordChangeTests : IClassFixture<SmsServerFixture>
    {
        static UserProfile OpenWithNewPassword(string user, string password, string newPassword, string confirm)
        {
            UserProfile form = UserProfileTests.Open(user, password);
            FormDriver.Field<CheckBox>(form, "checkBox1").Checked = true;
            Assert.True(FormDriver.Field<TextBox>(form, "txtnewconfrmpwd").Enabled);
            UserProfileTests.Type(form, "txtOldPwd", password);
            UserProfileTests.Type(form, "txtnewPwd", newPassword);
            UserProfileTests.Type(form, "txtnewconfrmpwd", confirm);
            return form;
        }

        [Fact]
        public void TheNewPasswordIsStoredAndLaterCallsUseIt()
        {
            using (UserProfile form = OpenWithNewPassword("demo", "secret", "newpw1", "newpw1"))
            {
                string oldEncryptedPwd = Utilities.EncryptedPwd;
                Assert.Equal(new[] { "Your Details are successfully updated" }, FormDriver.Click(form, "BtnSave"));
                Assert.Equal("newpw1", Utilities.passwd);
                // After saving, the credentials in Utilities are the new ones, and a credit call
                // made with them still finds the account.
                Assert.NotEqual(oldEncryptedPwd, Utilities.EncryptedPwd);
                Assert.Equal("29.25|466.65", Utilities.getCreditDetails());
            }
            // Signing in again with the old password gets 1702, which the server sends when no
            // account matches, because the server kept the new password.
            Program.SignIn("demo", "secret");
            Assert.Equal("1702", Utilities.getCreditDetails());
        }

        [Fact]
        public void AConfirmationThatDiffersIsRefused()
        {
            // This test uses the plain account, so it is unaffected if the other test has already
            // changed demo's password; the order of the tests is not fixed.
            using (UserProfile form = OpenWithNewPassword("plain", "secret2", "newpw1", "newpw2"))
            {
                Assert.Equal(new[] { "New Password and Confirm Password should be same !!!" }, FormDriver.Click(form, "BtnSave"));
            }
        }
    }
}
