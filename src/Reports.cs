using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Text;

namespace NormeLia
{
    public partial class Reports : Form
    {
        #region Declarations
        //Credit Details
        public static int creditTabCount;
        public static DataTable dtSource = new DataTable();
        public static int ErrorFlag;
        public string XmlString;

        public static int RecordId;
        string vHeaders = "Content-Type: application/x-www-form-urlencoded\n\r";
        string cPostData;
        string cParamName = "username=";       /*--- Don't change this name: this is used in .php files also.. */
        string cParamPasswd = "password=";    /*--- Don't change this name: this is used in .php files also.. */
        string cSeparator = "&";
        byte[] vPost;
        public int count = 0;
        string oEmpty = "";

        string smsRptURL, smsSumURL;

        DataSet ds = null;
        #endregion

        #region Reports Form
        public Reports()
        {
            InitializeComponent();
            tooltiptab.SetToolTip(ddCreditFrom, "Please Select Start Date");
            tooltiptab.SetToolTip(ddCreditTo, "Please Select End Date");
        }
        ToolTip tooltiptab = new ToolTip();
        /// <summary>
        /// This method is used to get the credit level and balance level
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Reports_Load(object sender, EventArgs e)
        {
            try
            {
                nextBtn.Enabled = false;
                prevBtn.Enabled = false;
                lastRecordBtn.Enabled = false;
                firstRecordBtn.Enabled = false;
                lblCnt.Text = "0";
                // Both pickers are capped at the current time, so no future date can be searched.
                // The tab click resets this cap each time because the form can stay open past
                // midnight.
                ddCreditTo.MaxDate = DateTime.Now;
                ddCreditFrom.MaxDate = DateTime.Now;
                string CreditResult = Utilities.getCreditDetails();
                // The server reply is expected as "overdraft|balance", split at the first '|'.
                // Without a '|' the labels keep their previous text.
                if (CreditResult.Contains("|"))
                {
                    string overdraftVal = CreditResult.Substring(0, CreditResult.IndexOf('|'));
                    // Skips the overdraft part and the separator, so everything after the first
                    // '|', including any later '|', becomes the balance.
                    CreditResult = CreditResult.Substring(overdraftVal.Length + 1);
                    lbloverdraftVal.Text = overdraftVal;
                    lblBalVal.Text = CreditResult;
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("Error:" + Exp.Message + Exp.StackTrace, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Generating Tableheaders
        /// <summary>
        /// This method is uded to generate the Headers of the Credit Details Table
        /// </summary>
        /// <returns>Datatable</returns>
        public DataTable getDataTable()
        {
            // Builds one page of at most 20 rows from ds.Tables[0], starting at RecordId. ds must
            // already hold a table from a search, or this throws. lblCnt always shows the full row
            // count, not the page size.
            lblCnt.Text = ds.Tables[0].Rows.Count.ToString();
            DataTable dt = new DataTable();
            for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
            {
                DataColumn dc = new DataColumn(ds.Tables[0].Columns[i].ToString());
                dt.Columns.Add(dc);
            }
            // When there are fewer than 20 rows, the Last button sets RecordId below zero (for
            // example 12 - 20 = -8). Clamping it here shows the first page instead of failing on a
            // negative row index.
            if (RecordId < 0)
                RecordId = 0;
            int cnt;
            // The page end is capped at the row count. With 45 rows and RecordId 40, cnt is 45 and
            // the page holds 5 rows.
            if ((RecordId + 20) <= ds.Tables[0].Rows.Count)
            {
                cnt = RecordId + 20;
            }
            else
                cnt = ds.Tables[0].Rows.Count;

            // Cells are copied one by one into a new table that has the same column names, so the
            // grid binds to this page and never to the whole data set.
            for (int k = RecordId; k < cnt; k++)
            {
                DataRow dr = dt.NewRow();
                for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
                {
                    dr[i] = ds.Tables[0].Rows[k][i];
                }
                dt.Rows.Add(dr);

            }

            return dt;
        }
        #endregion

        #region Search Button
        /// <summary>
        /// This method is used to the search Overdraft Dertails
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearchCredt_Click(object sender, EventArgs e)
        {
            try
            {
                string from = ddCreditFrom.Value.ToShortDateString();
                string to = ddCreditTo.Value.ToShortDateString();
                // Only the dates are compared, as only the short date strings are sent to the
                // server; the pickers keep the time of day they were created with.
                int result = DateTime.Compare(ddCreditFrom.Value.Date, ddCreditTo.Value.Date);

                if (result > 0)
                {
                    MessageBox.Show("Please Enter FromDate Less than ToDate", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    string creditResult = Utilities.GetOverDraftDetails(from, to);
                    // An empty reply means no records. The grid is cleared and all navigation is
                    // disabled, because ds may still hold an earlier result.
                    if (creditResult == "")
                    {
                        MessageBox.Show("There are no Records to display!!!", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dgCreditDetails.DataSource = null;
                        lblCnt.Text = "0";
                        nextBtn.Enabled = false;
                        prevBtn.Enabled = false;
                        lastRecordBtn.Enabled = false;
                        firstRecordBtn.Enabled = false;
                        return;
                    }
                    StringReader XmlReader = new StringReader(creditResult); // Creating StringReader object to Read sring
                    ds = new DataSet("CreditDetails");
                    ds.ReadXml(XmlReader); // Read the creditResult
                    // RecordId is static and shared by every Reports instance, so a new search
                    // must reset it to the first page.
                    RecordId = 0;
                    dtSource = getDataTable();// Get the Complete datatable
                    dgCreditDetails.DataSource = dtSource; // setting the data to DataGridView
                    lblCnt.Text = ds.Tables[0].Rows.Count.ToString();
                    // The grid columns are addressed by position. The XML must give at least seven
                    // columns in this order, or an index exception reaches the catch below.
                    dgCreditDetails.Columns[0].Visible = false;
                    dgCreditDetails.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgCreditDetails.Columns[1].HeaderText = "Date";
                    dgCreditDetails.Columns[2].HeaderText = "Credit Adjusted (€)";
                    dgCreditDetails.Columns[3].Visible = false;
                    dgCreditDetails.Columns[4].HeaderText = "Overdraft Adjusted (€)";
                    dgCreditDetails.Columns[5].HeaderText = "Balance (€)";
                    dgCreditDetails.Columns[6].HeaderText = "Total Overdraft (€)";

                    // Next is enabled only when the result does not fit on one page.
                    nextBtn.Enabled = ds.Tables[0].Rows.Count > 20;
                    prevBtn.Enabled = false;
                    lastRecordBtn.Enabled = true;
                    firstRecordBtn.Enabled = true;
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("Error:" + Exp.Message + Exp.StackTrace, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region ReportTab
        /// <summary>
        /// This event is occurs when ever the Tab Is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportTab_Click(object sender, EventArgs e)
        {
            // Tabs are told apart by their caption text, so these strings must match the Text set
            // in the designer.
            if (ReportTab.SelectedTab.Text == "Credit Details")
            {
                ddCreditTo.MaxDate = DateTime.Now;
                ddCreditFrom.MaxDate = DateTime.Now;
                string CreditResult = Utilities.getCreditDetails();
                if (CreditResult.Contains("|"))
                {
                    string overdraftVal = CreditResult.Substring(0, CreditResult.IndexOf('|'));
                    CreditResult = CreditResult.Substring(overdraftVal.Length + 1);
                    lbloverdraftVal.Text = overdraftVal;
                    lblBalVal.Text = CreditResult;
                }
            }
            else if (ReportTab.SelectedTab.Text == "SMS Reports")
            {
                // The field names "username" and "password" are read by the server pages. The
                // values are URL-encoded so that '&' or '=' in them cannot split the form body.
                cPostData = cParamName + Utilities.URLEncode(Utilities.EncryptedUName) + cSeparator + cParamPasswd + Utilities.URLEncode(Utilities.EncryptedPwd);
                vPost = System.Text.Encoding.ASCII.GetBytes(cPostData);
                smsRptURL = Utilities.WebBrwserUrlPath + "allSmsReport.php";
                // An empty target frame loads the page into this control. The header string gives
                // the form-encoded content type that the posted body needs.
                webBrwserSumRpt.Navigate(smsRptURL, oEmpty, vPost, vHeaders);

            }
            else if (ReportTab.SelectedTab.Text == "SMS Summary")
            {
                smsSumURL = Utilities.WebBrwserUrlPath + "monthSummary.php";
                cPostData = cParamName + Utilities.URLEncode(Utilities.EncryptedUName) + cSeparator + cParamPasswd + Utilities.URLEncode(Utilities.EncryptedPwd);
                vPost = System.Text.Encoding.ASCII.GetBytes(cPostData);
                webBrwserSummry.Navigate(smsSumURL, oEmpty, vPost, vHeaders);
            }
        }
        #endregion

        #region Navigation Buttons
        /// <summary>
        /// This event is occurs when ever the last record button has been Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lastRecordBtn_Click(object sender, EventArgs e)
        {
            // Starts the last page exactly 20 rows before the end. With 45 rows this gives 25, so
            // the page shows rows 25 to 44 and overlaps the previous page rather than starting on
            // a multiple of 20.
            RecordId = ds.Tables[0].Rows.Count;
            RecordId = RecordId - 20;
            DataTable dt = getDataTable();// Get the Complete datatable
            dgCreditDetails.DataSource = dt; // setting the data to DataGridView
            nextBtn.Enabled = false;
            prevBtn.Enabled = true;
        }
        /// <summary>
        /// This event is occurs when ever the first record button has been Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void firstRecordBtn_Click(object sender, EventArgs e)
        {
            RecordId = 0;
            DataTable dt = getDataTable();// Get the Complete datatable
            dgCreditDetails.DataSource = dt; // setting the data to DataGridView
            prevBtn.Enabled = false;
            nextBtn.Enabled = ds.Tables[0].Rows.Count > 20;
        }

        /// <summary>
        /// This event is occurs when ever the next record button has been Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nextBtn_Click(object sender, EventArgs e)
        {
            prevBtn.Enabled = true;
            RecordId = RecordId + 20;
            // Next is disabled once the page after this one would start at or past the row count.
            // With 45 rows, moving to 20 leaves Next on (40 < 45); moving to 40 turns it off.
            if ((RecordId + 20) >= ds.Tables[0].Rows.Count)
            {
                nextBtn.Enabled = false;
            }
            DataTable dt = getDataTable();// Get the Complete datatable
            dgCreditDetails.DataSource = dt; // setting the data to DataGridView
        }

        /// <summary>
        /// This event is occurs when ever the prev record button has been Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void prevBtn_Click(object sender, EventArgs e)
        {
            nextBtn.Enabled = true;
            RecordId = RecordId - 20;
            // Prev is disabled on reaching the first page. A negative RecordId is clamped to 0 in
            // getDataTable.
            if (RecordId <= 0)
            {
                prevBtn.Enabled = false;
            }
            DataTable dt = getDataTable();
            dgCreditDetails.DataSource = dt;

        }
        #endregion
    }
}
