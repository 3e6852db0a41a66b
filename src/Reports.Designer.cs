namespace NormeLia
{
    partial class Reports
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportTab = new System.Windows.Forms.TabControl();
            this.Credit = new System.Windows.Forms.TabPage();
            this.lblCnt = new System.Windows.Forms.Label();
            this.lblTtlRec = new System.Windows.Forms.Label();
            this.lastRecordBtn = new System.Windows.Forms.Button();
            this.firstRecordBtn = new System.Windows.Forms.Button();
            this.prevBtn = new System.Windows.Forms.Button();
            this.nextBtn = new System.Windows.Forms.Button();
            this.dgCreditDetails = new System.Windows.Forms.DataGridView();
            this.lblshowCreditDetails = new System.Windows.Forms.Label();
            this.credtSearch = new System.Windows.Forms.GroupBox();
            this.ddCreditTo = new System.Windows.Forms.DateTimePicker();
            this.ddCreditFrom = new System.Windows.Forms.DateTimePicker();
            this.BtnSearchCredt = new System.Windows.Forms.Button();
            this.lblcrdtTo = new System.Windows.Forms.Label();
            this.lblcrdtfrom = new System.Windows.Forms.Label();
            this.grpcrdtstatus = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lbleurosymbl = new System.Windows.Forms.Label();
            this.lblBalVal = new System.Windows.Forms.Label();
            this.lbloverdraftVal = new System.Windows.Forms.Label();
            this.lblCrdtBal = new System.Windows.Forms.Label();
            this.lbloutstanding = new System.Windows.Forms.Label();
            this.smsReports = new System.Windows.Forms.TabPage();
            this.webBrwserSumRpt = new System.Windows.Forms.WebBrowser();
            this.smssum = new System.Windows.Forms.TabPage();
            this.webBrwserSummry = new System.Windows.Forms.WebBrowser();
            this.ReportTab.SuspendLayout();
            this.Credit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCreditDetails)).BeginInit();
            this.credtSearch.SuspendLayout();
            this.grpcrdtstatus.SuspendLayout();
            this.smsReports.SuspendLayout();
            this.smssum.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportTab
            // 
            this.ReportTab.Controls.Add(this.Credit);
            this.ReportTab.Controls.Add(this.smsReports);
            this.ReportTab.Controls.Add(this.smssum);
            this.ReportTab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ReportTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportTab.Location = new System.Drawing.Point(3, 3);
            this.ReportTab.Name = "ReportTab";
            this.ReportTab.SelectedIndex = 0;
            this.ReportTab.Size = new System.Drawing.Size(558, 382);
            this.ReportTab.TabIndex = 0;
            this.ReportTab.Click += new System.EventHandler(this.ReportTab_Click);
            // 
            // Credit
            // 
            this.Credit.Controls.Add(this.lblCnt);
            this.Credit.Controls.Add(this.lblTtlRec);
            this.Credit.Controls.Add(this.lastRecordBtn);
            this.Credit.Controls.Add(this.firstRecordBtn);
            this.Credit.Controls.Add(this.prevBtn);
            this.Credit.Controls.Add(this.nextBtn);
            this.Credit.Controls.Add(this.dgCreditDetails);
            this.Credit.Controls.Add(this.lblshowCreditDetails);
            this.Credit.Controls.Add(this.credtSearch);
            this.Credit.Controls.Add(this.grpcrdtstatus);
            this.Credit.Location = new System.Drawing.Point(4, 24);
            this.Credit.Name = "Credit";
            this.Credit.Padding = new System.Windows.Forms.Padding(3);
            this.Credit.Size = new System.Drawing.Size(550, 354);
            this.Credit.TabIndex = 0;
            this.Credit.Text = "Credit Details";
            this.Credit.UseVisualStyleBackColor = true;
            // 
            // lblCnt
            // 
            this.lblCnt.AutoSize = true;
            this.lblCnt.Location = new System.Drawing.Point(129, 329);
            this.lblCnt.Name = "lblCnt";
            this.lblCnt.Size = new System.Drawing.Size(41, 15);
            this.lblCnt.TabIndex = 50;
            this.lblCnt.Text = "label1";
            // 
            // lblTtlRec
            // 
            this.lblTtlRec.AutoSize = true;
            this.lblTtlRec.Location = new System.Drawing.Point(8, 328);
            this.lblTtlRec.Name = "lblTtlRec";
            this.lblTtlRec.Size = new System.Drawing.Size(127, 15);
            this.lblTtlRec.TabIndex = 49;
            this.lblTtlRec.Text = "Total No. of Records : ";
            // 
            // lastRecordBtn
            // 
            this.lastRecordBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lastRecordBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lastRecordBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastRecordBtn.Location = new System.Drawing.Point(500, 326);
            this.lastRecordBtn.Name = "lastRecordBtn";
            this.lastRecordBtn.Size = new System.Drawing.Size(43, 23);
            this.lastRecordBtn.TabIndex = 47;
            this.lastRecordBtn.Text = "Last";
            this.lastRecordBtn.UseVisualStyleBackColor = true;
            this.lastRecordBtn.Click += new System.EventHandler(this.lastRecordBtn_Click);
            // 
            // firstRecordBtn
            // 
            this.firstRecordBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.firstRecordBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.firstRecordBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.firstRecordBtn.Location = new System.Drawing.Point(362, 326);
            this.firstRecordBtn.Name = "firstRecordBtn";
            this.firstRecordBtn.Size = new System.Drawing.Size(43, 23);
            this.firstRecordBtn.TabIndex = 44;
            this.firstRecordBtn.Text = "First";
            this.firstRecordBtn.UseVisualStyleBackColor = true;
            this.firstRecordBtn.Click += new System.EventHandler(this.firstRecordBtn_Click);
            // 
            // prevBtn
            // 
            this.prevBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prevBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prevBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prevBtn.Location = new System.Drawing.Point(408, 326);
            this.prevBtn.Name = "prevBtn";
            this.prevBtn.Size = new System.Drawing.Size(43, 23);
            this.prevBtn.TabIndex = 45;
            this.prevBtn.Text = "<<";
            this.prevBtn.UseVisualStyleBackColor = true;
            this.prevBtn.Click += new System.EventHandler(this.prevBtn_Click);
            // 
            // nextBtn
            // 
            this.nextBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nextBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nextBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextBtn.Location = new System.Drawing.Point(454, 326);
            this.nextBtn.Name = "nextBtn";
            this.nextBtn.Size = new System.Drawing.Size(43, 23);
            this.nextBtn.TabIndex = 46;
            this.nextBtn.Text = ">>";
            this.nextBtn.UseVisualStyleBackColor = true;
            this.nextBtn.Click += new System.EventHandler(this.nextBtn_Click);
            // 
            // dgCreditDetails
            // 
            this.dgCreditDetails.AllowUserToAddRows = false;
            this.dgCreditDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCreditDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgCreditDetails.Location = new System.Drawing.Point(5, 139);
            this.dgCreditDetails.MultiSelect = false;
            this.dgCreditDetails.Name = "dgCreditDetails";
            this.dgCreditDetails.ReadOnly = true;
            this.dgCreditDetails.Size = new System.Drawing.Size(538, 182);
            this.dgCreditDetails.TabIndex = 11;
            // 
            // lblshowCreditDetails
            // 
            this.lblshowCreditDetails.AutoSize = true;
            this.lblshowCreditDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblshowCreditDetails.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblshowCreditDetails.Location = new System.Drawing.Point(3, 121);
            this.lblshowCreditDetails.Name = "lblshowCreditDetails";
            this.lblshowCreditDetails.Size = new System.Drawing.Size(94, 15);
            this.lblshowCreditDetails.TabIndex = 10;
            this.lblshowCreditDetails.Text = "Credit Details";
            // 
            // credtSearch
            // 
            this.credtSearch.Controls.Add(this.ddCreditTo);
            this.credtSearch.Controls.Add(this.ddCreditFrom);
            this.credtSearch.Controls.Add(this.BtnSearchCredt);
            this.credtSearch.Controls.Add(this.lblcrdtTo);
            this.credtSearch.Controls.Add(this.lblcrdtfrom);
            this.credtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.credtSearch.Location = new System.Drawing.Point(292, 15);
            this.credtSearch.Name = "credtSearch";
            this.credtSearch.Size = new System.Drawing.Size(225, 100);
            this.credtSearch.TabIndex = 9;
            this.credtSearch.TabStop = false;
            this.credtSearch.Text = " Search Category  ";
            // 
            // ddCreditTo
            // 
            this.ddCreditTo.CustomFormat = "";
            this.ddCreditTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddCreditTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ddCreditTo.Location = new System.Drawing.Point(79, 47);
            this.ddCreditTo.Name = "ddCreditTo";
            this.ddCreditTo.Size = new System.Drawing.Size(140, 20);
            this.ddCreditTo.TabIndex = 4;
            // 
            // ddCreditFrom
            // 
            this.ddCreditFrom.CustomFormat = "";
            this.ddCreditFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddCreditFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ddCreditFrom.Location = new System.Drawing.Point(79, 20);
            this.ddCreditFrom.Name = "ddCreditFrom";
            this.ddCreditFrom.Size = new System.Drawing.Size(140, 20);
            this.ddCreditFrom.TabIndex = 3;
            // 
            // BtnSearchCredt
            // 
            this.BtnSearchCredt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSearchCredt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSearchCredt.Location = new System.Drawing.Point(79, 73);
            this.BtnSearchCredt.Name = "BtnSearchCredt";
            this.BtnSearchCredt.Size = new System.Drawing.Size(57, 23);
            this.BtnSearchCredt.TabIndex = 2;
            this.BtnSearchCredt.Text = "Search";
            this.BtnSearchCredt.UseVisualStyleBackColor = true;
            this.BtnSearchCredt.Click += new System.EventHandler(this.BtnSearchCredt_Click);
            // 
            // lblcrdtTo
            // 
            this.lblcrdtTo.AutoSize = true;
            this.lblcrdtTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcrdtTo.Location = new System.Drawing.Point(7, 51);
            this.lblcrdtTo.Name = "lblcrdtTo";
            this.lblcrdtTo.Size = new System.Drawing.Size(46, 13);
            this.lblcrdtTo.TabIndex = 1;
            this.lblcrdtTo.Text = "Date To";
            // 
            // lblcrdtfrom
            // 
            this.lblcrdtfrom.AutoSize = true;
            this.lblcrdtfrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcrdtfrom.Location = new System.Drawing.Point(7, 24);
            this.lblcrdtfrom.Name = "lblcrdtfrom";
            this.lblcrdtfrom.Size = new System.Drawing.Size(56, 13);
            this.lblcrdtfrom.TabIndex = 0;
            this.lblcrdtfrom.Text = "Date From";
            // 
            // grpcrdtstatus
            // 
            this.grpcrdtstatus.Controls.Add(this.label4);
            this.grpcrdtstatus.Controls.Add(this.lbleurosymbl);
            this.grpcrdtstatus.Controls.Add(this.lblBalVal);
            this.grpcrdtstatus.Controls.Add(this.lbloverdraftVal);
            this.grpcrdtstatus.Controls.Add(this.lblCrdtBal);
            this.grpcrdtstatus.Controls.Add(this.lbloutstanding);
            this.grpcrdtstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpcrdtstatus.Location = new System.Drawing.Point(27, 15);
            this.grpcrdtstatus.Name = "grpcrdtstatus";
            this.grpcrdtstatus.Size = new System.Drawing.Size(244, 100);
            this.grpcrdtstatus.TabIndex = 8;
            this.grpcrdtstatus.TabStop = false;
            this.grpcrdtstatus.Text = " Credit Status  ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(135, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "€";
            // 
            // lbleurosymbl
            // 
            this.lbleurosymbl.AutoSize = true;
            this.lbleurosymbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbleurosymbl.Location = new System.Drawing.Point(103, 50);
            this.lbleurosymbl.Name = "lbleurosymbl";
            this.lbleurosymbl.Size = new System.Drawing.Size(13, 13);
            this.lbleurosymbl.TabIndex = 5;
            this.lbleurosymbl.Text = "€";
            // 
            // lblBalVal
            // 
            this.lblBalVal.AutoSize = true;
            this.lblBalVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalVal.Location = new System.Drawing.Point(114, 50);
            this.lblBalVal.Name = "lblBalVal";
            this.lblBalVal.Size = new System.Drawing.Size(51, 13);
            this.lblBalVal.TabIndex = 4;
            this.lblBalVal.Text = "Bal value";
            // 
            // lbloverdraftVal
            // 
            this.lbloverdraftVal.AutoSize = true;
            this.lbloverdraftVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbloverdraftVal.Location = new System.Drawing.Point(146, 24);
            this.lbloverdraftVal.Name = "lbloverdraftVal";
            this.lbloverdraftVal.Size = new System.Drawing.Size(52, 13);
            this.lbloverdraftVal.TabIndex = 3;
            this.lbloverdraftVal.Text = "OD value";
            // 
            // lblCrdtBal
            // 
            this.lblCrdtBal.AutoSize = true;
            this.lblCrdtBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrdtBal.Location = new System.Drawing.Point(6, 50);
            this.lblCrdtBal.Name = "lblCrdtBal";
            this.lblCrdtBal.Size = new System.Drawing.Size(85, 13);
            this.lblCrdtBal.TabIndex = 2;
            this.lblCrdtBal.Text = "Credit Balance : ";
            // 
            // lbloutstanding
            // 
            this.lbloutstanding.AutoSize = true;
            this.lbloutstanding.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbloutstanding.Location = new System.Drawing.Point(6, 24);
            this.lbloutstanding.Name = "lbloutstanding";
            this.lbloutstanding.Size = new System.Drawing.Size(120, 13);
            this.lbloutstanding.TabIndex = 1;
            this.lbloutstanding.Text = "Outstanding Overdraft : ";
            // 
            // smsReports
            // 
            this.smsReports.Controls.Add(this.webBrwserSumRpt);
            this.smsReports.Location = new System.Drawing.Point(4, 24);
            this.smsReports.Name = "smsReports";
            this.smsReports.Size = new System.Drawing.Size(550, 354);
            this.smsReports.TabIndex = 2;
            this.smsReports.Text = "SMS Reports";
            this.smsReports.UseVisualStyleBackColor = true;
            // 
            // webBrwserSumRpt
            // 
            this.webBrwserSumRpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrwserSumRpt.Location = new System.Drawing.Point(0, 0);
            this.webBrwserSumRpt.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrwserSumRpt.Name = "webBrwserSumRpt";
            this.webBrwserSumRpt.Size = new System.Drawing.Size(550, 354);
            this.webBrwserSumRpt.TabIndex = 0;
            // 
            // smssum
            // 
            this.smssum.Controls.Add(this.webBrwserSummry);
            this.smssum.Location = new System.Drawing.Point(4, 24);
            this.smssum.Name = "smssum";
            this.smssum.Size = new System.Drawing.Size(550, 354);
            this.smssum.TabIndex = 3;
            this.smssum.Text = "SMS Summary";
            this.smssum.UseVisualStyleBackColor = true;
            // 
            // webBrwserSummry
            // 
            this.webBrwserSummry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrwserSummry.Location = new System.Drawing.Point(0, 0);
            this.webBrwserSummry.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrwserSummry.Name = "webBrwserSummry";
            this.webBrwserSummry.Size = new System.Drawing.Size(550, 354);
            this.webBrwserSummry.TabIndex = 0;
            // 
            // Reports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 388);
            this.Controls.Add(this.ReportTab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Reports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reports";
            this.Load += new System.EventHandler(this.Reports_Load);
            this.ReportTab.ResumeLayout(false);
            this.Credit.ResumeLayout(false);
            this.Credit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCreditDetails)).EndInit();
            this.credtSearch.ResumeLayout(false);
            this.credtSearch.PerformLayout();
            this.grpcrdtstatus.ResumeLayout(false);
            this.grpcrdtstatus.PerformLayout();
            this.smsReports.ResumeLayout(false);
            this.smssum.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl ReportTab;
        private System.Windows.Forms.TabPage smsReports;
        private System.Windows.Forms.TabPage smssum;
        private System.Windows.Forms.WebBrowser webBrwserSummry;
        private System.Windows.Forms.WebBrowser webBrwserSumRpt;
        private System.Windows.Forms.TabPage Credit;
        private System.Windows.Forms.Label lblCnt;
        private System.Windows.Forms.Label lblTtlRec;
        private System.Windows.Forms.Button lastRecordBtn;
        private System.Windows.Forms.Button firstRecordBtn;
        private System.Windows.Forms.Button prevBtn;
        private System.Windows.Forms.Button nextBtn;
        private System.Windows.Forms.DataGridView dgCreditDetails;
        private System.Windows.Forms.Label lblshowCreditDetails;
        private System.Windows.Forms.GroupBox credtSearch;
        private System.Windows.Forms.DateTimePicker ddCreditTo;
        private System.Windows.Forms.DateTimePicker ddCreditFrom;
        private System.Windows.Forms.Button BtnSearchCredt;
        private System.Windows.Forms.Label lblcrdtTo;
        private System.Windows.Forms.Label lblcrdtfrom;
        private System.Windows.Forms.GroupBox grpcrdtstatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbleurosymbl;
        private System.Windows.Forms.Label lblBalVal;
        private System.Windows.Forms.Label lbloverdraftVal;
        private System.Windows.Forms.Label lblCrdtBal;
        private System.Windows.Forms.Label lbloutstanding;

    }
}
