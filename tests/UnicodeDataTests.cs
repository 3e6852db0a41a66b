/*
 * Tests the unicodeData form. Typing updates the character and message counters, Reset clears the
 * form, and Convert writes four hex digits for each character. Set As Message stores the hex text
 * in Utilities and hides the form, and empty input is refused. Open clears the stored length first
 * because Utilities keeps it from one form to the next.
 */
using System.Windows.Forms;
using Xunit;

namespace NormeLia.Tests
{
    public class UnicodeDataTests
    {
        static unicodeData Open()
        {
            // The length that an earlier Set As Message stored; the program keeps it across forms.
            Utilities.UnicodeMessageLength = 0;
            unicodeData form = new unicodeData();
            form.Show();
            return form;
        }

        static void Type(unicodeData form, string text)
        {
            FormDriver.Field<TextBox>(form, "arabicMsgtxtBox").Text = text;
        }

        [Fact]
        public void CountsConvertsResetsAndSetsTheMessage()
        {
            using (unicodeData form = Open())
            {
                Type(form, "Hi {x}");
                // Six characters plus one extra for each of { and } make 8, the same count as
                // Utilities.charCount.
                Assert.Equal("No Of Characters :8", FormDriver.Text(form, "charIndicator"));
                Assert.Equal("Message Count : 1", FormDriver.Text(form, "MsgIndicator"));

                FormDriver.Click(form, "resetbtn");
                Assert.Equal("", FormDriver.Text(form, "arabicMsgtxtBox"));
                // After Reset the counter label uses the longer "Number Of" wording instead of "No
                // Of".
                Assert.Equal("Number Of Characters : 0", FormDriver.Text(form, "charIndicator"));

                Type(form, "Hi {x}");
                FormDriver.Click(form, "convertbtn");
                // Each character becomes its UTF-16 code as four hex digits (H is 0048, { is
                // 007B), so six characters give 24 digits.
                Assert.Equal("004800690020007B0078007D", FormDriver.Text(form, "unicodetxtBox"));
                Assert.Equal("Unicode Message Length :24", FormDriver.Text(form, "unicodeLen"));

                FormDriver.Click(form, "setUnicodeMessage");
                Assert.Equal("004800690020007B0078007D", Utilities.UnicodeMessage);
                // Setting the message also hides the form.
                Assert.False(form.Visible);
            }
            // A second message set without Reset replaces the first, and so does its length.
            using (unicodeData form = new unicodeData())
            {
                form.Show();
                Type(form, "Hi");
                FormDriver.Click(form, "convertbtn");
                FormDriver.Click(form, "setUnicodeMessage");
                // "Hi" gives two four-digit codes, so the stored length is 8 rather than 24 + 8.
                Assert.Equal(8, Utilities.UnicodeMessageLength);
            }
        }

        [Fact]
        public void ConvertAndSetAsMessageWithNothingToSendAreRefused()
        {
            using (unicodeData form = Open())
            {
                Assert.Equal(new[] { "Please Enter Message." }, FormDriver.Click(form, "convertbtn"));
                // Convert with no text, then Set As Message before any conversion, each raise one
                // message, and the form stays open.
                Assert.Equal(new[] { "Please Enter Message And Click Convert Button To Convert It Into Unicode Message." }, FormDriver.Click(form, "setUnicodeMessage"));
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void ExtensionCharactersCountTwiceUpToTheCapOf250()
        {
            using (unicodeData form = Open())
            {
                Type(form, new string('a', 249) + "{");
                // 249 a's plus a { would count 249 + 2 = 251, which is over the cap of 250, so the
                // { is dropped.
                Assert.Equal(new string('a', 249), FormDriver.Text(form, "arabicMsgtxtBox"));
                Assert.Equal("No Of Characters :249", FormDriver.Text(form, "charIndicator"));
            }
        }

        [Fact]
        public void OneMessageHolds280HexDigitsAndLongerOnesSplitBy268()
        {
            using (unicodeData form = Open())
            {
                Type(form, new string('a', 70));
                Assert.Equal("Message Count : 1", FormDriver.Text(form, "MsgIndicator"));
                Type(form, new string('a', 71));
                // 70 characters make 280 hex digits, which fit in one message. 71 make 284, which
                // is over 280, so the text is split into parts of 268 digits, and 284 needs 2
                // parts.
                Assert.Equal("Message Count : 2", FormDriver.Text(form, "MsgIndicator"));
                Assert.Equal(2, Utilities.UnicodeMessageCount);
            }
        }

        [Fact]
        public void ArabicModeCountsThePlainLength()
        {
            using (unicodeData form = Open())
            {
                FormDriver.Field<RadioButton>(form, "arabicMsgRadioBtn").Checked = true;
                Assert.Equal("Type Arabic Message", FormDriver.Text(form, "label1"));
                Type(form, "{}");
                // In Arabic mode extension characters are not doubled, so "{}" counts 2 where
                // charCount would give 4.
                Assert.Equal("No Of Characters :2", FormDriver.Text(form, "charIndicator"));
            }
        }
    }
}
