namespace NormeLia
{
    partial class unicodeData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.unicode = new System.Windows.Forms.GroupBox();
            this.arabicMsgtxtBox = new System.Windows.Forms.TextBox();
            this.arabicMsgRadioBtn = new System.Windows.Forms.RadioButton();
            this.defaultMsgRadioBtn = new System.Windows.Forms.RadioButton();
            this.unicodeLen = new System.Windows.Forms.Label();
            this.MsgIndicator = new System.Windows.Forms.Label();
            this.setUnicodeMessage = new System.Windows.Forms.Button();
            this.resetbtn = new System.Windows.Forms.Button();
            this.unicodetxtBox = new System.Windows.Forms.RichTextBox();
            this.convertbtn = new System.Windows.Forms.Button();
            this.charIndicator = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.unicode.SuspendLayout();
            this.SuspendLayout();
            // 
            // unicode
            // 
            this.unicode.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.unicode.Controls.Add(this.arabicMsgtxtBox);
            this.unicode.Controls.Add(this.arabicMsgRadioBtn);
            this.unicode.Controls.Add(this.defaultMsgRadioBtn);
            this.unicode.Controls.Add(this.unicodeLen);
            this.unicode.Controls.Add(this.MsgIndicator);
            this.unicode.Controls.Add(this.setUnicodeMessage);
            this.unicode.Controls.Add(this.resetbtn);
            this.unicode.Controls.Add(this.unicodetxtBox);
            this.unicode.Controls.Add(this.convertbtn);
            this.unicode.Controls.Add(this.charIndicator);
            this.unicode.Controls.Add(this.label3);
            this.unicode.Controls.Add(this.label1);
            this.unicode.Location = new System.Drawing.Point(11, 4);
            this.unicode.Name = "unicode";
            this.unicode.Size = new System.Drawing.Size(438, 417);
            this.unicode.TabIndex = 0;
            this.unicode.TabStop = false;
            this.unicode.Text = "Unicode Converter";
            // 
            // arabicMsgtxtBox
            // 
            this.arabicMsgtxtBox.Location = new System.Drawing.Point(24, 71);
            this.arabicMsgtxtBox.MaxLength = 250;
            this.arabicMsgtxtBox.Multiline = true;
            this.arabicMsgtxtBox.Name = "arabicMsgtxtBox";
            this.arabicMsgtxtBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.arabicMsgtxtBox.Size = new System.Drawing.Size(388, 96);
            this.arabicMsgtxtBox.TabIndex = 0;
            this.arabicMsgtxtBox.TextChanged += new System.EventHandler(this.arabicMsgtxtBox_TextChanged);
            // 
            // arabicMsgRadioBtn
            // 
            this.arabicMsgRadioBtn.AutoSize = true;
            this.arabicMsgRadioBtn.Location = new System.Drawing.Point(292, 29);
            this.arabicMsgRadioBtn.Name = "arabicMsgRadioBtn";
            this.arabicMsgRadioBtn.Size = new System.Drawing.Size(106, 17);
            this.arabicMsgRadioBtn.TabIndex = 2;
            this.arabicMsgRadioBtn.Text = "Arabic Messsage";
            this.arabicMsgRadioBtn.UseVisualStyleBackColor = true;
            this.arabicMsgRadioBtn.CheckedChanged += new System.EventHandler(this.arabicMsgRadioBtn_CheckedChanged);
            // 
            // defaultMsgRadioBtn
            // 
            this.defaultMsgRadioBtn.AutoSize = true;
            this.defaultMsgRadioBtn.Checked = true;
            this.defaultMsgRadioBtn.Location = new System.Drawing.Point(177, 29);
            this.defaultMsgRadioBtn.Name = "defaultMsgRadioBtn";
            this.defaultMsgRadioBtn.Size = new System.Drawing.Size(104, 17);
            this.defaultMsgRadioBtn.TabIndex = 1;
            this.defaultMsgRadioBtn.TabStop = true;
            this.defaultMsgRadioBtn.Text = "Normal Message";
            this.defaultMsgRadioBtn.UseVisualStyleBackColor = true;
            this.defaultMsgRadioBtn.CheckedChanged += new System.EventHandler(this.defaultMsgRadioBtn_CheckedChanged);
            // 
            // unicodeLen
            // 
            this.unicodeLen.AutoSize = true;
            this.unicodeLen.Location = new System.Drawing.Point(21, 353);
            this.unicodeLen.Name = "unicodeLen";
            this.unicodeLen.Size = new System.Drawing.Size(135, 13);
            this.unicodeLen.TabIndex = 6;
            this.unicodeLen.Text = "Unicode Message Length :";
            // 
            // MsgIndicator
            // 
            this.MsgIndicator.AutoSize = true;
            this.MsgIndicator.Location = new System.Drawing.Point(21, 181);
            this.MsgIndicator.Name = "MsgIndicator";
            this.MsgIndicator.Size = new System.Drawing.Size(113, 13);
            this.MsgIndicator.TabIndex = 5;
            this.MsgIndicator.Text = "Number  Of Message :";
            this.MsgIndicator.Visible = false;
            // 
            // setUnicodeMessage
            // 
            this.setUnicodeMessage.BackColor = System.Drawing.Color.FromArgb(166, 194, 205);
            this.setUnicodeMessage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(72, 111, 140);
            this.setUnicodeMessage.FlatAppearance.BorderSize = 2;
            this.setUnicodeMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setUnicodeMessage.Location = new System.Drawing.Point(299, 384);
            this.setUnicodeMessage.Name = "setUnicodeMessage";
            this.setUnicodeMessage.Size = new System.Drawing.Size(111, 27);
            this.setUnicodeMessage.TabIndex = 7;
            this.setUnicodeMessage.Text = "Set As Message";
            this.setUnicodeMessage.UseVisualStyleBackColor = false;
            this.setUnicodeMessage.Click += new System.EventHandler(this.setUnicodeMessage_Click);
            // 
            // resetbtn
            // 
            this.resetbtn.BackColor = System.Drawing.Color.FromArgb(166, 194, 205);
            this.resetbtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(72, 111, 140);
            this.resetbtn.FlatAppearance.BorderSize = 2;
            this.resetbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resetbtn.Location = new System.Drawing.Point(205, 384);
            this.resetbtn.Name = "resetbtn";
            this.resetbtn.Size = new System.Drawing.Size(79, 27);
            this.resetbtn.TabIndex = 6;
            this.resetbtn.Text = "Reset";
            this.resetbtn.UseVisualStyleBackColor = false;
            this.resetbtn.Click += new System.EventHandler(this.resetbtn_Click);
            // 
            // unicodetxtBox
            // 
            this.unicodetxtBox.Location = new System.Drawing.Point(24, 245);
            this.unicodetxtBox.Name = "unicodetxtBox";
            this.unicodetxtBox.ReadOnly = true;
            this.unicodetxtBox.Size = new System.Drawing.Size(388, 96);
            this.unicodetxtBox.TabIndex = 4;
            this.unicodetxtBox.Text = "";
            // 
            // convertbtn
            // 
            this.convertbtn.BackColor = System.Drawing.Color.FromArgb(166, 194, 205);
            this.convertbtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(72, 111, 140);
            this.convertbtn.FlatAppearance.BorderSize = 2;
            this.convertbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.convertbtn.Location = new System.Drawing.Point(117, 384);
            this.convertbtn.Name = "convertbtn";
            this.convertbtn.Size = new System.Drawing.Size(71, 27);
            this.convertbtn.TabIndex = 5;
            this.convertbtn.Text = "Convert";
            this.convertbtn.UseVisualStyleBackColor = false;
            this.convertbtn.Click += new System.EventHandler(this.convertbtn_Click);
            // 
            // charIndicator
            // 
            this.charIndicator.AutoSize = true;
            this.charIndicator.Location = new System.Drawing.Point(275, 181);
            this.charIndicator.Name = "charIndicator";
            this.charIndicator.Size = new System.Drawing.Size(127, 13);
            this.charIndicator.TabIndex = 3;
            this.charIndicator.Text = "Number Of Characters : 0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 219);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Unicode Message";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Type Message";
            // 
            // unicodeData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 436);
            this.Controls.Add(this.unicode);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(470, 470);
            this.Name = "unicodeData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Unicode Message";
            this.Load += new System.EventHandler(this.unicodeData_Load);
            this.unicode.ResumeLayout(false);
            this.unicode.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox unicode;
        private System.Windows.Forms.Button resetbtn;
        private System.Windows.Forms.RichTextBox unicodetxtBox;
        private System.Windows.Forms.Button convertbtn;
        private System.Windows.Forms.Label charIndicator;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button setUnicodeMessage;
        private System.Windows.Forms.Label MsgIndicator;
        private System.Windows.Forms.Label unicodeLen;
        private System.Windows.Forms.RadioButton arabicMsgRadioBtn;
        private System.Windows.Forms.RadioButton defaultMsgRadioBtn;
        private System.Windows.Forms.TextBox arabicMsgtxtBox;
    }
}
