/*
 * Shows and edits the signed-in user's profile in a fixed tool window. On load, and again on each
 * click of the tab control, the form resets the password boxes and calls GetUserDetails. That
 * method splits a '|' separated string from Utilities.GetUserDetails into the old* fields and the
 * text boxes. Save validates the input, encrypts the typed current password with encdecObj, and
 * sends it with the edited values to Utilities.UpdateUserDetails. The reply is parsed into the
 * upd* fields, and only a status of "1701" refreshes Utilities.passwd, Utilities.EncryptedPwd and
 * the boxes. The checkbox decides whether the typed new password or the stored oldPwd is sent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Web;

namespace NormeLia
{
    public partial class UserProfile : Form
    {
        /// <summary>
        /// One tooltip instance serves every control; the hover handlers re-set their control's
        /// text on each hover, so those tips are attached on the first hover rather than at
        /// construction.
        /// </summary>
        ToolTip tooltiptab = new ToolTip();
        /// <summary>
        /// Used both to produce the verifyPwd sent on save and to rebuild Utilities.EncryptedPwd
        /// after a successful update, each time with this object's own sKy and sIV.
        /// </summary>
        EncryptDecrypt encdecObj = new EncryptDecrypt();

        public UserProfile()
        {
            // Must run before the SetToolTip calls, because lblUser and checkBox1 are null until
            // InitializeComponent creates them.
            InitializeComponent();
            tooltiptab.SetToolTip(this.lblUser, "UserName");
            tooltiptab.SetToolTip(this.checkBox1, "Please Click to Change Password");
        }

        /// <summary>
        /// Loads the stored profile and fills the form; called from both UserProfile_Load and
        /// UserProfileTab_Click. Example: the reply "pw|Co|Cn|Em|Mo|Dl|1##x" yields oldPwd "pw",
        /// oldusercomp "Co", oldusercontact "Cn", olduserEmail "Em", oldusermobile "Mo", olduserDLR
        /// "Dl" and testDLR "1". Because the DLR flag is "1", the DLR row is shown.
        /// </summary>
        public void GetUserDetails()
        {
            string response = Utilities.GetUserDetails();            
            
            try
            {
                // Everything from the last "##" onward is dropped; a reply without "##" is parsed
                // whole.
                if (response.Contains("##"))
                {
                    response1 = response.Substring(0, response.LastIndexOf("##"));
          
                }
                else
                {
                    response1 = response;
                }

                // A reply with no '|' leaves every field and box as it was and shows no message.
                // With fewer than six '|', IndexOf returns -1, Substring throws
                // ArgumentOutOfRangeException, and the catch reports it after some fields may
                // already be set.
                if (response1.Contains("|"))
                {
                    // Each pair of lines takes the text before the next '|', then cuts that text
                    // plus its separator (Length + 1). The order is password, company, contact,
                    // email, mobile, DLR; email comes before mobile.
                    oldPwd = response1.Substring(0, response1.IndexOf("|"));
                    response1=response1.Substring(oldPwd.Length+1);
                    oldusercomp = response1.Substring(0, response1.IndexOf("|"));
                    response1 = response1.Substring(oldusercomp.Length + 1);
                    oldusercontact = response1.Substring(0, response1.IndexOf("|"));
                    response1 = response1.Substring(oldusercontact.Length + 1);
                    olduserEmail = response1.Substring(0, response1.IndexOf("|"));
                    response1 = response1.Substring(olduserEmail.Length + 1);
                    oldusermobile = response1.Substring(0, response1.IndexOf("|"));
                    response1 = response1.Substring(oldusermobile.Length + 1);
                    olduserDLR = response1.Substring(0, response1.IndexOf("|"));
                    response1 = response1.Substring(olduserDLR.Length + 1);                    
                    // The remainder after the sixth '|' is the DLR flag. It is kept because
                    // BtnSave_Click reads testDLR later to decide whether txtDLR's text is sent.
                    testDLR = response1;
                    lblUser.Text = Utilities.UserId;
                    txtcomp.Text = oldusercomp;
                    txtcontact.Text = oldusercontact;
                    txtmobile.Text = oldusermobile;
                    txtemail.Text = olduserEmail;
                    // Only the exact string "1" shows the DLR row. Any other value hides it and
                    // leaves txtDLR's previous text in place.
                    if (testDLR == "1")
                    {
                        lbldlr.Visible = true;
                        txtDLR.Visible = true;
                        txtDLR.Text = olduserDLR;                        
                    }
                    else
                    {
                        lbldlr.Visible = false;
                        txtDLR.Visible = false;
                    }                                        
                }
            }
            catch (Exception ex)
            {
                // Any parse or UI exception ends here, so the form still opens after a bad reply,
                // with whatever fields were set before the throw.
                MessageBox.Show("Error:"+ex.Message+ex.StackTrace, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                        
        }

        
        /// <summary>
        /// components is only non-null if designer-added components were assigned to it, hence the
        /// check; base.Dispose then disposes the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

      
        /// <summary>
        /// Builds the control tree and wires the events this form relies on: Load to
        /// UserProfile_Load, the tab control's Click to UserProfileTab_Click, the checkbox to
        /// checkBox1_CheckedChanged and Save to BtnSave_Click. The three password boxes mask input
        /// with '*' and cap it at 8 characters. txtDLR and lbldlr start hidden until a DLR flag of
        /// "1" shows them. Layout is suspended on the parents first and resumed at the end, so the
        /// controls are not laid out one by one as they are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.UserProfileTab = new System.Windows.Forms.TabControl();
            this.userProf = new System.Windows.Forms.TabPage();
            this.grpUserProfile = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.BtnSave = new System.Windows.Forms.Button();
            this.txtDLR = new System.Windows.Forms.TextBox();
            this.txtemail = new System.Windows.Forms.TextBox();
            this.txtmobile = new System.Windows.Forms.TextBox();
            this.txtcontact = new System.Windows.Forms.TextBox();
            this.txtcomp = new System.Windows.Forms.TextBox();
            this.txtnewconfrmpwd = new System.Windows.Forms.TextBox();
            this.txtnewPwd = new System.Windows.Forms.TextBox();
            this.txtOldPwd = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.lbldlr = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblMobile = new System.Windows.Forms.Label();
            this.lblContact = new System.Windows.Forms.Label();
            this.lblcomp = new System.Windows.Forms.Label();
            this.lblconfrmpwd = new System.Windows.Forms.Label();
            this.lblnewpwd = new System.Windows.Forms.Label();
            this.lblpaaswd = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.UserProfileTab.SuspendLayout();
            this.userProf.SuspendLayout();
            this.grpUserProfile.SuspendLayout();
            this.SuspendLayout();
            // 
            // UserProfileTab
            // 
            this.UserProfileTab.Controls.Add(this.userProf);
            this.UserProfileTab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UserProfileTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserProfileTab.Location = new System.Drawing.Point(3, 3);
            this.UserProfileTab.Name = "UserProfileTab";
            this.UserProfileTab.SelectedIndex = 0;
            this.UserProfileTab.Size = new System.Drawing.Size(551, 382);
            this.UserProfileTab.TabIndex = 0;
            this.UserProfileTab.Click += new System.EventHandler(this.UserProfileTab_Click);
            // 
            // userProf
            // 
            this.userProf.Controls.Add(this.grpUserProfile);
            this.userProf.Location = new System.Drawing.Point(4, 24);
            this.userProf.Name = "userProf";
            this.userProf.Padding = new System.Windows.Forms.Padding(3);
            this.userProf.Size = new System.Drawing.Size(543, 354);
            this.userProf.TabIndex = 1;
            this.userProf.Text = "Profile";
            this.userProf.UseVisualStyleBackColor = true;
            // 
            // grpUserProfile
            // 
            this.grpUserProfile.Controls.Add(this.checkBox1);
            this.grpUserProfile.Controls.Add(this.BtnSave);
            this.grpUserProfile.Controls.Add(this.txtDLR);
            this.grpUserProfile.Controls.Add(this.txtemail);
            this.grpUserProfile.Controls.Add(this.txtmobile);
            this.grpUserProfile.Controls.Add(this.txtcontact);
            this.grpUserProfile.Controls.Add(this.txtcomp);
            this.grpUserProfile.Controls.Add(this.txtnewconfrmpwd);
            this.grpUserProfile.Controls.Add(this.txtnewPwd);
            this.grpUserProfile.Controls.Add(this.txtOldPwd);
            this.grpUserProfile.Controls.Add(this.lblUser);
            this.grpUserProfile.Controls.Add(this.lbldlr);
            this.grpUserProfile.Controls.Add(this.lblEmail);
            this.grpUserProfile.Controls.Add(this.lblMobile);
            this.grpUserProfile.Controls.Add(this.lblContact);
            this.grpUserProfile.Controls.Add(this.lblcomp);
            this.grpUserProfile.Controls.Add(this.lblconfrmpwd);
            this.grpUserProfile.Controls.Add(this.lblnewpwd);
            this.grpUserProfile.Controls.Add(this.lblpaaswd);
            this.grpUserProfile.Controls.Add(this.lblUserName);
            this.grpUserProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpUserProfile.Location = new System.Drawing.Point(12, 12);
            this.grpUserProfile.Name = "grpUserProfile";
            this.grpUserProfile.Size = new System.Drawing.Size(517, 327);
            this.grpUserProfile.TabIndex = 0;
            this.grpUserProfile.TabStop = false;
            this.grpUserProfile.Text = "User Profile";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(193, 82);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 19;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // BtnSave
            // 
            this.BtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSave.Location = new System.Drawing.Point(223, 293);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(75, 23);
            this.BtnSave.TabIndex = 18;
            this.BtnSave.Text = "Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // txtDLR
            // 
            this.txtDLR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDLR.Location = new System.Drawing.Point(223, 260);
            this.txtDLR.MaxLength = 200;
            this.txtDLR.Name = "txtDLR";
            this.txtDLR.Size = new System.Drawing.Size(242, 20);
            this.txtDLR.TabIndex = 17;
            this.txtDLR.Visible = false;
            // 
            // txtemail
            // 
            this.txtemail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtemail.Location = new System.Drawing.Point(223, 231);
            this.txtemail.MaxLength = 100;
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(242, 20);
            this.txtemail.TabIndex = 16;
            this.txtemail.MouseHover += new System.EventHandler(this.txtemail_MouseHover);
            // 
            // txtmobile
            // 
            this.txtmobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmobile.Location = new System.Drawing.Point(223, 200);
            this.txtmobile.MaxLength = 25;
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(242, 20);
            this.txtmobile.TabIndex = 15;
            this.txtmobile.TextChanged += new System.EventHandler(this.txtmobile_TextChanged);
            // 
            // txtcontact
            // 
            this.txtcontact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcontact.Location = new System.Drawing.Point(223, 170);
            this.txtcontact.MaxLength = 80;
            this.txtcontact.Name = "txtcontact";
            this.txtcontact.Size = new System.Drawing.Size(242, 20);
            this.txtcontact.TabIndex = 14;
            this.txtcontact.MouseHover += new System.EventHandler(this.txtcontact_MouseHover);
            // 
            // txtcomp
            // 
            this.txtcomp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcomp.Location = new System.Drawing.Point(223, 140);
            this.txtcomp.MaxLength = 100;
            this.txtcomp.Name = "txtcomp";
            this.txtcomp.Size = new System.Drawing.Size(242, 20);
            this.txtcomp.TabIndex = 13;
            this.txtcomp.MouseHover += new System.EventHandler(this.txtcomp_MouseHover);
            // 
            // txtnewconfrmpwd
            // 
            this.txtnewconfrmpwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnewconfrmpwd.Location = new System.Drawing.Point(223, 111);
            this.txtnewconfrmpwd.MaxLength = 8;
            this.txtnewconfrmpwd.Name = "txtnewconfrmpwd";
            this.txtnewconfrmpwd.PasswordChar = '*';
            this.txtnewconfrmpwd.Size = new System.Drawing.Size(242, 20);
            this.txtnewconfrmpwd.TabIndex = 12;
            this.txtnewconfrmpwd.MouseHover += new System.EventHandler(this.txtnewconfrmpwd_MouseHover);
            // 
            // txtnewPwd
            // 
            this.txtnewPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnewPwd.Location = new System.Drawing.Point(223, 78);
            this.txtnewPwd.MaxLength = 8;
            this.txtnewPwd.Name = "txtnewPwd";
            this.txtnewPwd.PasswordChar = '*';
            this.txtnewPwd.Size = new System.Drawing.Size(242, 20);
            this.txtnewPwd.TabIndex = 11;
            this.txtnewPwd.MouseHover += new System.EventHandler(this.txtnewPwd_MouseHover);
            // 
            // txtOldPwd
            // 
            this.txtOldPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOldPwd.Location = new System.Drawing.Point(223, 47);
            this.txtOldPwd.MaxLength = 8;
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.PasswordChar = '*';
            this.txtOldPwd.Size = new System.Drawing.Size(242, 20);
            this.txtOldPwd.TabIndex = 10;
            this.txtOldPwd.MouseHover += new System.EventHandler(this.txtOldPwd_MouseHover);
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.Location = new System.Drawing.Point(220, 28);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(59, 13);
            this.lblUser.TabIndex = 9;
            this.lblUser.Text = "user_name";
            // 
            // lbldlr
            // 
            this.lbldlr.AutoSize = true;
            this.lbldlr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldlr.Location = new System.Drawing.Point(66, 267);
            this.lbldlr.Name = "lbldlr";
            this.lbldlr.Size = new System.Drawing.Size(63, 13);
            this.lbldlr.TabIndex = 8;
            this.lbldlr.Text = "DLR URL : ";
            this.lbldlr.Visible = false;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(66, 238);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(50, 13);
            this.lblEmail.TabIndex = 7;
            this.lblEmail.Text = "EmailId : ";
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.Location = new System.Drawing.Point(66, 207);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(87, 13);
            this.lblMobile.TabIndex = 6;
            this.lblMobile.Text = "Mobile Number : ";
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContact.Location = new System.Drawing.Point(66, 177);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(89, 13);
            this.lblContact.TabIndex = 5;
            this.lblContact.Text = "Contact Person : ";
            // 
            // lblcomp
            // 
            this.lblcomp.AutoSize = true;
            this.lblcomp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcomp.Location = new System.Drawing.Point(66, 147);
            this.lblcomp.Name = "lblcomp";
            this.lblcomp.Size = new System.Drawing.Size(60, 13);
            this.lblcomp.TabIndex = 4;
            this.lblcomp.Text = "Company : ";
            // 
            // lblconfrmpwd
            // 
            this.lblconfrmpwd.AutoSize = true;
            this.lblconfrmpwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblconfrmpwd.Location = new System.Drawing.Point(66, 118);
            this.lblconfrmpwd.Name = "lblconfrmpwd";
            this.lblconfrmpwd.Size = new System.Drawing.Size(125, 13);
            this.lblconfrmpwd.TabIndex = 3;
            this.lblconfrmpwd.Text = "Confirm New Password : ";
            // 
            // lblnewpwd
            // 
            this.lblnewpwd.AutoSize = true;
            this.lblnewpwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnewpwd.Location = new System.Drawing.Point(66, 85);
            this.lblnewpwd.Name = "lblnewpwd";
            this.lblnewpwd.Size = new System.Drawing.Size(87, 13);
            this.lblnewpwd.TabIndex = 2;
            this.lblnewpwd.Text = "New Password : ";
            // 
            // lblpaaswd
            // 
            this.lblpaaswd.AutoSize = true;
            this.lblpaaswd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpaaswd.Location = new System.Drawing.Point(66, 55);
            this.lblpaaswd.Name = "lblpaaswd";
            this.lblpaaswd.Size = new System.Drawing.Size(62, 13);
            this.lblpaaswd.TabIndex = 1;
            this.lblpaaswd.Text = "Password : ";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.Location = new System.Drawing.Point(66, 28);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(66, 13);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "UserName : ";
            // 
            // UserProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 387);
            this.Controls.Add(this.UserProfileTab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "UserProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Profile";
            this.Load += new System.EventHandler(this.UserProfile_Load);
            this.UserProfileTab.ResumeLayout(false);
            this.userProf.ResumeLayout(false);
            this.grpUserProfile.ResumeLayout(false);
            this.grpUserProfile.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created in InitializeComponent; all are null before it runs.
        /// </summary>
        private TabControl UserProfileTab;
        private TabPage userProf;
        private GroupBox grpUserProfile;
        private Label lblUser;
        private Label lbldlr;
        private Label lblEmail;
        private Label lblMobile;
        private Label lblContact;
        private Label lblcomp;
        private Label lblconfrmpwd;
        private Label lblnewpwd;
        private Label lblpaaswd;
        private Label lblUserName;
        private TextBox txtDLR;
        private TextBox txtemail;
        private TextBox txtmobile;
        private TextBox txtcontact;
        private TextBox txtcomp;
        private TextBox txtnewconfrmpwd;
        private TextBox txtnewPwd;
        private TextBox txtOldPwd;
        private Button BtnSave;
        private CheckBox checkBox1;
         
        /// <summary>
        /// Shared form state. old* hold the values parsed by GetUserDetails, new* hold what
        /// BtnSave_Click sends, and upd* hold the values parsed from the update reply. oldPwd and
        /// testDLR carry over from the last load into the next save.
        /// </summary>
        public string response1;
        public string response2;
        public string oldPwd;
        public string oldusercomp;
        public string oldusercontact;
        public string oldusermobile;
        public string olduserEmail;
        public string olduserDLR;
        public string newusercomp;
        public string newusercontact;
        public string newusermobile;
        public string newuserEmail;
        public string newuserDLR;
        public string newPwd;
        public string newConfrmPwd;
        public string testDLR;
        /// <summary>
        /// Checked for null in Dispose before it is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;        
        public string updDLR_resp;
        public String updatesuccess;
        public string updusercomp;
        public string updusercontact;
        public string updusermobile;
        public string upduserEmail;
        public string upduserDLR;
        public string updPwd;

      
        private void txtOldPwd_MouseHover(object sender, EventArgs e)
        {
            tooltiptab.SetToolTip(this.txtOldPwd, "Please Enter old Password");
        }

        private void txtnewPwd_MouseHover(object sender, EventArgs e)
        {
            // The 5–8 limit matches the boxes' MaxLength of 8 and the length checks in
            // BtnSave_Click.
            tooltiptab.SetToolTip(this.txtnewPwd, "Please Enter New Password. Password must be Minimum 5 Characters and Maximum 8 Characters");
        }

        private void txtnewconfrmpwd_MouseHover(object sender, EventArgs e)
        {
            this.tooltiptab.SetToolTip(this.txtnewconfrmpwd, "Please Re-Enter New Password. Password must be Minimum 5 Characters and Maximum 8 Characters");
        }

        private void txtcomp_MouseHover(object sender, EventArgs e)
        {
            this.tooltiptab.SetToolTip(this.txtcomp, "Please Enter Company Name");
        }

        private void txtcontact_MouseHover(object sender, EventArgs e)
        {
            this.tooltiptab.SetToolTip(this.txtcontact, "Please Enter Contact Person");
        }

        /// <summary>
        /// Unlike the others, this tip is set on TextChanged, so it is first attached when
        /// GetUserDetails fills txtmobile with a different value.
        /// </summary>
        private void txtmobile_TextChanged(object sender, EventArgs e)
        {
            this.tooltiptab.SetToolTip(this.txtmobile, "Please Enter Mobile Number");
        }

        private void txtemail_MouseHover(object sender, EventArgs e)
        {
            this.tooltiptab.SetToolTip(this.txtemail, "Please Enter EmailId");
        }

        /// <summary>
        /// Validates the form, sends one update request, and on success refreshes the form from the
        /// server's echoed values rather than from what was typed. The checked and unchecked
        /// branches differ only in the new-password checks, in check order, and in which password
        /// is sent as the new one.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
          string  verifyPwd;
            // Checked means the user is changing the password, so the new and confirm boxes are
            // validated and sent.
            if (checkBox1.Checked == true)
            {
                
                // The else-if chain stops at the first failure and shows one message, so the user
                // fixes problems one at a time.
                if (txtOldPwd.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Password", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (txtOldPwd.Text.Trim().Length < 5)
                {
                    MessageBox.Show("Password Must be Atleast 5 Characters", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    

                }
                else if (txtnewPwd.Text == "")
                {
                    MessageBox.Show("Please Enter New Password", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (txtnewPwd.Text.Trim().Length < 5)
                {
                    MessageBox.Show("New Password Must be Atleast 5 Characters", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);


                }
                else if (txtnewconfrmpwd.Text == "")
                {
                    MessageBox.Show("Please Enter Confirm password", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (txtcomp.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Company", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (txtcontact.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Contact Person", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (txtmobile.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Mobile Number", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (txtemail.Text == "")
                {
                    MessageBox.Show("Please Enter EmailId", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (Utilities.isEmail(txtemail.Text.Trim()) == false)
                {
                    MessageBox.Show("Please Enter Valid EmailId", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (Utilities.IsNumeric(txtmobile.Text.Trim()) == false)
                {
                    MessageBox.Show("Please Enter Valid Mobile Number", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (txtnewPwd.Text != txtnewconfrmpwd.Text)
                {
                    MessageBox.Show("New Password and Confirm Password should be same !!!", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The current password is sent only in this encrypted form; the new password
                    // goes as typed.
                    verifyPwd = encdecObj.EncryptRJ256(encdecObj.sKy, encdecObj.sIV, txtOldPwd.Text);

                    newPwd = txtnewPwd.Text;
                    newConfrmPwd = txtnewconfrmpwd.Text;
                    newusercomp = txtcomp.Text;
                    newusercontact = txtcontact.Text;
                    newusermobile = txtmobile.Text;
                    newuserEmail = txtemail.Text;
                    // testDLR comes from the last GetUserDetails call. When it is not "1", the
                    // hidden txtDLR's text is not sent and an empty string goes instead.
                    if (testDLR == "1")
                    {
                        newuserDLR = txtDLR.Text;                                                
                    }
                    else
                    {
                        newuserDLR = ""; 
                    }
                    // Both the DLR value from the last load and the edited one are sent, along
                    // with the verified current password and the new values.
                    string updUser = Utilities.UpdateUserDetails(verifyPwd, newPwd, newusercomp, newusercontact, newusermobile, newuserEmail, olduserDLR, newuserDLR);
                    try
                    {
                        // A reply without any '|' is treated as a rejected password rather than
                        // parsed.
                        if (updUser.Contains("|"))
                        {                            
                            // The reply has the shape
                            // password|company|contact|email|mobile|DLR|flag, then '#' and one
                            // more separator character, then a status. Email again comes before
                            // mobile.
                            updPwd = updUser.Substring(0,updUser.IndexOf("|"));
                            updUser = updUser.Substring(updPwd.Length + 1);
                            updusercomp = updUser.Substring(0,updUser.IndexOf("|"));
                            updUser = updUser.Substring(updusercomp.Length + 1);
                            updusercontact = updUser.Substring(0,updUser.IndexOf("|"));
                            updUser = updUser.Substring(updusercontact.Length + 1);
                            upduserEmail = updUser.Substring(0,updUser.IndexOf("|"));
                            updUser = updUser.Substring(upduserEmail.Length + 1);
                            updusermobile = updUser.Substring(0,updUser.IndexOf("|"));
                            updUser = updUser.Substring(updusermobile.Length + 1);
                            upduserDLR = updUser.Substring(0,updUser.IndexOf("|"));
                            updUser = updUser.Substring(upduserDLR.Length + 1);
                            // Example: after the DLR field is cut, "1##1701" has its first '#' at
                            // index 1, so updDLR_resp is "1". Substring(1 + 2) skips the '#' and
                            // the next character, leaving "1701".
                            updDLR_resp = updUser.Substring(0, updUser.IndexOf("#"));
                            updUser = updUser.Substring(updDLR_resp.Length+2);
                            updatesuccess = updUser;
                            // Only this exact status counts as success; any other text is shown to
                            // the user in the error message.
                            if (updatesuccess=="1701")
                            {
                                MessageBox.Show("Your Details are successfully updated", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // These shared values are updated to the password the server
                                // echoed back, so later code that reads Utilities.passwd or
                                // Utilities.EncryptedPwd sees the new one.
                                Utilities.passwd = updPwd;
                                Utilities.EncryptedPwd = encdecObj.EncryptRJ256(encdecObj.sKy, encdecObj.sIV, updPwd);
                                lblUser.Text = Utilities.UserId;
                                // The password boxes are cleared, but checkBox1 stays checked and
                                // the new-password boxes stay enabled.
                                txtnewPwd.Text = "";
                                txtOldPwd.Text = "";
                                txtnewconfrmpwd.Text = "";
                                txtcomp.Text = updusercomp;
                                txtcontact.Text = updusercontact;
                                txtmobile.Text = updusermobile;
                                txtemail.Text = upduserEmail;
                                // Visibility now follows the flag in the update reply. testDLR
                                // keeps its value from the last load until GetUserDetails runs
                                // again.
                                if (updDLR_resp == "1")
                                {
                                    lbldlr.Visible = true;
                                    txtDLR.Visible = true;
                                    txtDLR.Text = upduserDLR;                                    
                                }
                                else
                                {
                                    lbldlr.Visible = false;
                                    txtDLR.Visible = false;
                                }
                               
                            }
                            else
                            {
                                MessageBox.Show("There is an Error while updating Details "+updatesuccess, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Could not Update User Details , Invalid Password !!!" , Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches the ArgumentOutOfRangeException raised when the reply has '|'
                        // but too few separators or no '#'.
                        MessageBox.Show("Error:"+ex.Message+ex.StackTrace, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }                   

                }

            }
            else
            {
                // No new-password checks are done in this branch. The mobile number is checked for
                // digits before the email checks, the reverse of the checked branch.
                if (txtOldPwd.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Password", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (txtOldPwd.Text.Trim().Length < 5)
                {
                    MessageBox.Show("Password Must be Atleast 5 Characters", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    

                }               
                else if (txtcomp.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Company", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (txtcontact.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Contact Person", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (txtmobile.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Mobile Number", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (Utilities.IsNumeric(txtmobile.Text.Trim()) == false)
                {
                    MessageBox.Show("Please Enter Valid Mobile Number", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (txtemail.Text == "")
                {
                    MessageBox.Show("Please Enter EmailId", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (Utilities.isEmail(txtemail.Text.Trim()) == false)
                {
                    MessageBox.Show("Please Enter Valid EmailId", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    verifyPwd = encdecObj.EncryptRJ256(encdecObj.sKy, encdecObj.sIV, txtOldPwd.Text);

                    // The password from the last GetUserDetails call is sent as the new password,
                    // so the stored password is resent unchanged. Anything left in the disabled
                    // new-password boxes is ignored.
                    newPwd = oldPwd;
                    newConfrmPwd = oldPwd;
                    newusercomp = txtcomp.Text;
                    newusercontact = txtcontact.Text;
                    newusermobile = txtmobile.Text;
                    newuserEmail = txtemail.Text;
                    if (testDLR == "1")
                    {
                        newuserDLR = txtDLR.Text;
                    }
                    else
                    {
                        newuserDLR = "";
                    }
                    string updUser =Utilities.UpdateUserDetails(verifyPwd, newPwd, newusercomp, newusercontact, newusermobile, newuserEmail, olduserDLR, newuserDLR);                   
                    try
                    {
                        // Same reply format, parsing and error handling as the checked branch.
                        if (updUser.Contains("|"))
                        {
                            updPwd = updUser.Substring(0, updUser.IndexOf("|"));
                            updUser = updUser.Substring(updPwd.Length +1);
                            updusercomp = updUser.Substring(0, updUser.IndexOf("|"));
                            updUser = updUser.Substring(updusercomp.Length + 1);
                            updusercontact = updUser.Substring(0, updUser.IndexOf("|"));
                            updUser = updUser.Substring(updusercontact.Length + 1);
                            upduserEmail = updUser.Substring(0, updUser.IndexOf("|"));
                            updUser = updUser.Substring(upduserEmail.Length + 1);
                            updusermobile = updUser.Substring(0, updUser.IndexOf("|"));
                            updUser = updUser.Substring(updusermobile.Length + 1);
                            upduserDLR = updUser.Substring(0, updUser.IndexOf("|"));
                            updUser = updUser.Substring(upduserDLR.Length + 1);
                            updDLR_resp = updUser.Substring(0, updUser.IndexOf("#"));
                            updUser = updUser.Substring(updDLR_resp.Length + 2);
                            updatesuccess = updUser;
                            // Success handling is the same as in the checked branch, including
                            // updating Utilities.passwd and Utilities.EncryptedPwd from the echoed
                            // password.
                            if (updatesuccess=="1701")
                            {
                                MessageBox.Show("Your Details are successfully updated", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Utilities.passwd = updPwd;
                                Utilities.EncryptedPwd = encdecObj.EncryptRJ256(encdecObj.sKy, encdecObj.sIV, updPwd);
                                lblUser.Text = Utilities.UserId;
                                txtnewPwd.Text = "";
                                txtOldPwd.Text = "";
                                txtnewconfrmpwd.Text = "";
                                txtcomp.Text = updusercomp;
                                txtcontact.Text = updusercontact;
                                txtmobile.Text = updusermobile;
                                txtemail.Text = upduserEmail;
                                if (updDLR_resp == "1")
                                {
                                    lbldlr.Visible = true;
                                    txtDLR.Visible = true;
                                    txtDLR.Text = upduserDLR;
                                }
                                else
                                {
                                    lbldlr.Visible = false;
                                    txtDLR.Visible = false;
                                }
                                
                            }
                            else
                            {
                                MessageBox.Show("There is an Error while updating Details " + updatesuccess,Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Could not Update User Details , Invalid Password !!!", Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error:"+ex.Message+ex.StackTrace, Utilities.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                   
                }

            }

        }

        /// <summary>
        /// Runs once before the form is first shown. It resets the password inputs, then loads the
        /// profile, so stale passwords never carry into a fresh view.
        /// </summary>
        private void UserProfile_Load(object sender, EventArgs e)
        {
            // This raises CheckedChanged only if the value actually changes; the explicit Enabled
            // = false lines below also cover the case where it was already unchecked.
            checkBox1.Checked = false;
            txtnewPwd.Text = "";
            txtOldPwd.Text = "";
            txtnewconfrmpwd.Text = "";
            txtnewPwd.Enabled = false;
            txtnewconfrmpwd.Enabled = false;            
            GetUserDetails();
        
        }

        /// <summary>
        /// Clicking anywhere on the tab control discards unsaved password input and reloads the
        /// profile from the server, overwriting any unsaved edits to the other boxes.
        /// </summary>
        private void UserProfileTab_Click(object sender, EventArgs e)
        {
            checkBox1.Checked = false;
            txtOldPwd.Text = "";
            txtnewPwd.Text = "";
            txtnewconfrmpwd.Text = "";
            txtnewPwd.Enabled = false;
            txtnewconfrmpwd.Enabled = false;           
            GetUserDetails();
        }

        /// <summary>
        /// Enables or disables the new-password and confirm boxes to match the checkbox, which also
        /// picks the branch BtnSave_Click takes.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                txtnewPwd.Enabled = true;
                txtnewconfrmpwd.Enabled = true;
            }
            else
            {
                // Disabling does not clear the boxes. Their text stays, but the unchecked save
                // branch never reads it.
                txtnewPwd.Enabled = false;
                txtnewconfrmpwd.Enabled = false;
            }
        }

    }
}
