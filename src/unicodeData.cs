/*
 * Counts what the user types, shows how many messages it will need, and converts it into four hex
 * digits per character. The result is passed on through static Utilities fields. The normal and
 * Arabic radio buttons change how characters are counted and the text direction, and switching
 * clears both boxes. Set As Message stores the converted text and its length, which later counts
 * add in.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace NormeLia
{
    public partial class unicodeData : Form
    {
        public unicodeData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every edit, including when other handlers clear the text, so the stored message
        /// count follows the box.
        /// </summary>
        private void arabicMsgtxtBox_TextChanged(object sender, EventArgs e)
        {
            MsgIndicator.Visible = true;
            int Count = 0;
            if (!arabicMsgRadioBtn.Checked)
            {
                Count = Utilities.charCount(arabicMsgtxtBox.Text);
                // charCount can exceed Text.Length; once it reaches 250, the text is cut to 250
                // minus that excess. Example: 240 characters counting as 260 are cut to 250 - 20 =
                // 230.
                if (Count >= 250 && arabicMsgtxtBox.Text.Length <= 250)
                {
                    arabicMsgtxtBox.Text = arabicMsgtxtBox.Text.Substring(0, 250 - (Count - arabicMsgtxtBox.Text.Length));
                }
                Count = Utilities.charCount(arabicMsgtxtBox.Text);
            }
            else
            {
                Count = arabicMsgtxtBox.Text.Length;
            }
            charIndicator.Text = "No Of Characters :" + Count;
            
            // Each character becomes four hex digits in ConvertToUnicode, and the length of a
            // message already set is added.
            int UnicodeLength = (Count * 4) + Utilities.UnicodeMessageLength;
            

            // Up to 280 digits make one message; beyond that, parts of 268 are counted, rounded
            // up. Example: 71 characters give 284, which is 1 part with 16 left over, so 2. An
            // empty box with no stored length falls to the else branch and yields 0.
            if (UnicodeLength <= 280  && UnicodeLength != 0)
            {
                Utilities.UnicodeMessageCount = 1;
                MsgIndicator.Text = "Message Count : 1";
            }
            else
            {
                int rem = UnicodeLength % 268;
                int Splits = UnicodeLength / 268;
                if (rem != 0)
                {
                    Splits = Splits + 1;
                }
                MsgIndicator.Text = "Message Count : " + Splits;
                Utilities.UnicodeMessageCount = Splits;

            }

        }

        private void unicodeData_Load(object sender, EventArgs e)
        {
            // UnicodeMessageLength is not reset here, so a message set earlier still adds to the
            // counts.
            Utilities.UnicodeMessageCount = 0;
            Utilities.UnicodeMessage = "";
            arabicMsgtxtBox.RightToLeft = RightToLeft.No;
            arabicMsgtxtBox.ScrollBars = ScrollBars.Vertical;
            if (arabicMsgRadioBtn.Checked) label1.Text = "Type Arabic Message"; else label1.Text = "Type Normal Message";
           
        }
        

        private void convertbtn_Click(object sender, EventArgs e)
        {
            if (arabicMsgtxtBox.Text == "")
            {
                MessageBox.Show("Please Enter Message.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                unicodetxtBox.Text = ConvertToUnicode(arabicMsgtxtBox.Text);
                unicodeLen.Text = "Unicode Message Length :" + unicodetxtBox.Text.Length;
            }

        }

        public string ConvertToUnicode(string unicodeString)
    {        
        StringBuilder sb = new StringBuilder();
        char[] charArray = unicodeString.ToCharArray();
        for (int i = 0; i < charArray.Length; i++)
        {
            string hexOutput;
            // A char is one UTF-16 unit of at most FFFF, so the padding below always yields four
            // digits. Example: 'A' is 65, "41", padded to "0041"; alef U+0627 gives "0627".
            int indexNum = Convert.ToInt32(charArray[i]);
            hexOutput = indexNum.ToString("X");
            if (hexOutput.Length == 1)
                hexOutput = "000" + hexOutput;
            else
            {
                if (hexOutput.Length == 2)
                    hexOutput = "00" + hexOutput;
                else
                {
                    if (hexOutput.Length == 3)
                        hexOutput = "0" + hexOutput;
                }
            }
            sb.Append(hexOutput);
        }       
        return sb.ToString();
    }

        private void setUnicodeMessage_Click(object sender, EventArgs e)
        {
            // Cleared first, so a failed attempt leaves no earlier message behind.
            Utilities.UnicodeMessage = "";
            if (unicodetxtBox.Text != "")
            {
                Utilities.UnicodeMessage = unicodetxtBox.Text;
                Utilities.UnicodeMessageLength = unicodetxtBox.Text.Length;
                Close();
            }
            else
            {
                MessageBox.Show("Please Enter Message And Click Convert Button To Convert It Into Unicode Message.", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void resetbtn_Click(object sender, EventArgs e)
        {
            Utilities.UnicodeMessageCount = 0;
            Utilities.UnicodeMessage = "";
            Utilities.UnicodeMessageLength = 0;
            defaultMsgRadioBtn.Checked = true;
            arabicMsgtxtBox.RightToLeft = RightToLeft.No;
            arabicMsgtxtBox.ScrollBars = ScrollBars.Vertical;
            // This fires TextChanged, which shows MsgIndicator and recomputes 0 from the values
            // zeroed above; MsgIndicator is hidden only afterwards.
            arabicMsgtxtBox.Text = "";
            unicodetxtBox.Text = "";
            unicodeLen.Text = "Unicode Message Length :";
            MsgIndicator.Visible = false;
            charIndicator.Text = "Number Of Characters : 0";
        }

        private void defaultMsgRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            // A switch fires this for the button being unchecked too, so only the checked button
            // acts.
            if (defaultMsgRadioBtn.Checked)
            {
                label1.Text = "Type Normal Message";
                arabicMsgtxtBox.Text = "";
                arabicMsgtxtBox.ScrollBars = ScrollBars.None;
                unicodetxtBox.Text = "";
                unicodeLen.Text = "Unicode Message Length :";
                arabicMsgtxtBox.RightToLeft = RightToLeft.No;
                arabicMsgtxtBox.ScrollBars = ScrollBars.Vertical;
            }
         
        }

        private void arabicMsgRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (arabicMsgRadioBtn.Checked)
            {
                label1.Text = "Type Arabic Message";
                arabicMsgtxtBox.Text = "";
                unicodetxtBox.Text = "";
                arabicMsgtxtBox.ScrollBars = ScrollBars.None;
                unicodeLen.Text = "Unicode Message Length :";
                arabicMsgtxtBox.RightToLeft = RightToLeft.Yes;
                arabicMsgtxtBox.ScrollBars = ScrollBars.Vertical;
            }
        }

        
        
        
    }
}
