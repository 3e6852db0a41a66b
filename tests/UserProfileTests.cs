/*
 * Tests the UserProfile form against the local SMS server. Open signs in and shows the form, which
 * must raise no message box, and Type fills a text box. The tests check the fields loaded from the
 * server, each field's tooltip, and the save button's refusals for a wrong password and for
 * missing or invalid fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace NormeLia.Tests
{
    public class UserProfileTests : IClassFixture<SmsServerFixture>
    {
        internal static UserProfile Open(string user, string password)
        {
            Program.SignIn(user, password);
            UserProfile form = new UserProfile();
            Assert.Empty(FormDriver.MessageBoxes(form.Show));
            return form;
        }

        internal static void Type(UserProfile form, string field, string text)
        {
            FormDriver.Field<TextBox>(form, field).Text = text;
        }

        [Fact]
        public void OpeningFillsTheProfileAndShowsTheDlrUrlOnlyWhenItIsOn()
        {
            using (UserProfile form = Open("demo", "secret"))
            {
                // The server's getCurrentStat reply is
                // password|company|contact|email|mobile|dlrurl|dlrflag followed by ##1701, and the
                // form is expected to place these values in these boxes.
                Assert.Equal(new[] { "demo", "Demo Trading Ltd", "Anna Byrne", "353861234567", "anna@demo.example.com", "http://localhost:8090/dlr.php" },
                    new[] { "lblUser", "txtcomp", "txtcontact", "txtmobile", "txtemail", "txtDLR" }.Select(c => FormDriver.Text(form, c)));
                Assert.True(FormDriver.Field<TextBox>(form, "txtDLR").Visible);
            }
            using (UserProfile form = Open("plain", "secret2"))
            {
                Assert.Equal("Plain Services", FormDriver.Text(form, "txtcomp"));
                // For an account whose dlrflag is not on, both the URL box and its label lbldlr
                // are hidden.
                Assert.False(FormDriver.Field<TextBox>(form, "txtDLR").Visible);
                Assert.False(FormDriver.Field<Label>(form, "lbldlr").Visible);
            }
        }

        [Fact]
        public void EachFieldShowsItsTooltip()
        {
            using (UserProfile form = Open("demo", "secret"))
            {
                // OnMouseHover is protected, so it is called through reflection on each field that
                // gets its tooltip on hover. txtmobile is instead expected to get its tooltip once
                // its text changes.
                MethodInfo onMouseHover = typeof(Control).GetMethod("OnMouseHover", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (string field in new[] { "txtOldPwd", "txtnewPwd", "txtnewconfrmpwd", "txtcomp", "txtcontact", "txtemail" })
                    onMouseHover.Invoke(FormDriver.Field<TextBox>(form, field), new object[] { EventArgs.Empty });
                Type(form, "txtmobile", "353860000000");
                Assert.Equal(new[] { "Please Enter old Password", "Please Enter New Password. Password must be Minimum 5 Characters and Maximum 8 Characters",
                    "Please Re-Enter New Password. Password must be Minimum 5 Characters and Maximum 8 Characters", "Please Enter Company Name",
                    "Please Enter Contact Person", "Please Enter EmailId", "Please Enter Mobile Number" },
                    new[] { "txtOldPwd", "txtnewPwd", "txtnewconfrmpwd", "txtcomp", "txtcontact", "txtemail", "txtmobile" }
                        .Select(c => FormDriver.Field<ToolTip>(form, "tooltiptab").GetToolTip(FormDriver.Field<TextBox>(form, c))));
            }
        }

        [Fact]
        public void SaveWithAWrongPasswordIsRefused()
        {
            using (UserProfile form = Open("demo", "secret"))
            {
                Type(form, "txtOldPwd", "wrong1");
                // An old password that differs from the signed-in one is expected to be refused
                // with this message.
                Assert.Equal(new[] { "Could not Update User Details , Invalid Password !!!" }, FormDriver.Click(form, "BtnSave"));
            }
        }

        [Fact]
        public void SaveNamesTheFieldThatIsMissingOrInvalid()
        {
            using (UserProfile form = Open("demo", "secret"))
            {
                List<string> messages = new List<string>();
                // The first click fails because no old password has been entered.
                messages.AddRange(FormDriver.Click(form, "BtnSave"));
                Type(form, "txtOldPwd", "secret");
                // Each field in turn is set to a bad value (a blank company, a mobile containing a
                // letter, an email with no dotted domain), saved and then restored, so each click
                // fails on that field alone.
                foreach (var field in new[] { new[] { "txtcomp", " ", "Demo Trading Ltd" }, new[] { "txtmobile", "35386x", "353861234567" }, new[] { "txtemail", "anna@demo", "anna@demo.example.com" } })
                {
                    Type(form, field[0], field[1]);
                    messages.AddRange(FormDriver.Click(form, "BtnSave"));
                    Type(form, field[0], field[2]);
                }
                Assert.Equal(new[] { "Please Enter Password", "Please Enter Company", "Please Enter Valid Mobile Number", "Please Enter Valid EmailId" }, messages);
            }
        }
    }

    // Saving changes the account: a class of its own, with its own copy of the seed data.
    public class ProfileSaveTests : IClassFixture<SmsServerFixture>
    {
        [Fact]
        public void SaveStoresTheDetails()
        {
            using (UserProfile form = UserProfileTests.Open("demo", "secret"))
            {
                UserProfileTests.Type(form, "txtOldPwd", "secret");
                UserProfileTests.Type(form, "txtcontact", "Nora Byrne");
                // The #top fragment must come back unchanged after the round trip; the server
                // stores the URL only when dlrflag is 1.
                UserProfileTests.Type(form, "txtDLR", "http://localhost:8090/dlr2.php#top");
                Assert.Equal(new[] { "Your Details are successfully updated" }, FormDriver.Click(form, "BtnSave"));
            }
            // Reopening signs in again and reloads from the server, which still holds the change;
            // the fields that were not edited come back unchanged.
            using (UserProfile form = UserProfileTests.Open("demo", "secret"))
            {
                Assert.Equal(new[] { "Nora Byrne", "353861234567", "anna@demo.example.com", "http://localhost:8090/dlr2.php#top" },
                    new[] { "txtcontact", "txtmobile", "txtemail", "txtDLR" }.Select(c => FormDriver.Text(form, c)));
            }
        }
    }
}
