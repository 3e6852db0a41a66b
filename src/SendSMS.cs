using System.Windows.Forms;

namespace NormeLia
{
    class SendSMS
    {
        // Shows the message as it will be sent; the Processing splash waits for it to be closed.
        public void GetPreview(string PrevMsg)
        {
            MessageBox.Show(PrevMsg, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
