/*
 * Small borderless wait dialog. Loading it starts a background worker that calls
 * SendSMS.GetPreview with PrevMsg; when the work ends, it reports any error in a message box and
 * closes itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NormeLia
{
    public partial class Processing : Form
    {
        /// <summary>
        /// Message text for the preview; set it before the form is shown, since Load starts the
        /// work at once.
        /// </summary>
        public string PrevMsg;
        public Processing()
        {
            InitializeComponent();
        }

        public void ChangeStatus()
        {            
            PicProcess.Visible = true;
            label1.Visible = true;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {           
            if (e.Error != null)
                MessageBox.Show("Error:" + e.Error.Message, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Closes whether the work failed or not.
            this.Close();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            SendSMS SMS = new SendSMS();                        
            SMS.GetPreview(PrevMsg);                      
          
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }
        delegate void EmptyDelegate();

        private void Processing_Load(object sender, EventArgs e)
        {
            this.backgroundWorker1.RunWorkerAsync();
        }
    }
}
