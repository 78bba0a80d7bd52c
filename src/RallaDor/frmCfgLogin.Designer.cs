namespace RallaDor
{
    partial class frmCfgLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCfgLogin));
            cmdCancel = new System.Windows.Forms.Button();
            cmdOK = new System.Windows.Forms.Button();
            grpLogin = new System.Windows.Forms.GroupBox();
            txtPwd = new System.Windows.Forms.TextBox();
            txtUid = new System.Windows.Forms.TextBox();
            lblPwd = new System.Windows.Forms.Label();
            lblUid = new System.Windows.Forms.Label();
            grpLogin.SuspendLayout();
            SuspendLayout();
            // 
            // cmdCancel
            // 
            cmdCancel.Location = new System.Drawing.Point(243, 120);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(75, 23);
            cmdCancel.TabIndex = 8;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += cmdCancel_Click;
            // 
            // cmdOK
            // 
            cmdOK.Location = new System.Drawing.Point(157, 120);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(75, 23);
            cmdOK.TabIndex = 7;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = true;
            cmdOK.Click += cmdOK_Click;
            // 
            // grpLogin
            // 
            grpLogin.Controls.Add(txtPwd);
            grpLogin.Controls.Add(txtUid);
            grpLogin.Controls.Add(lblPwd);
            grpLogin.Controls.Add(lblUid);
            grpLogin.Location = new System.Drawing.Point(12, 12);
            grpLogin.Name = "grpLogin";
            grpLogin.Size = new System.Drawing.Size(307, 100);
            grpLogin.TabIndex = 6;
            grpLogin.TabStop = false;
            // 
            // txtPwd
            // 
            txtPwd.Location = new System.Drawing.Point(80, 55);
            txtPwd.MaxLength = 25;
            txtPwd.Name = "txtPwd";
            txtPwd.PasswordChar = '*';
            txtPwd.Size = new System.Drawing.Size(206, 20);
            txtPwd.TabIndex = 3;
            // 
            // txtUid
            // 
            txtUid.Location = new System.Drawing.Point(80, 20);
            txtUid.MaxLength = 25;
            txtUid.Name = "txtUid";
            txtUid.Size = new System.Drawing.Size(206, 20);
            txtUid.TabIndex = 2;
            // 
            // lblPwd
            // 
            lblPwd.AutoSize = true;
            lblPwd.Location = new System.Drawing.Point(19, 59);
            lblPwd.Name = "lblPwd";
            lblPwd.Size = new System.Drawing.Size(53, 13);
            lblPwd.TabIndex = 1;
            lblPwd.Text = "Password";
            // 
            // lblUid
            // 
            lblUid.AutoSize = true;
            lblUid.Location = new System.Drawing.Point(19, 25);
            lblUid.Name = "lblUid";
            lblUid.Size = new System.Drawing.Size(41, 13);
            lblUid.TabIndex = 0;
            lblUid.Text = "User Id";
            // 
            // frmCfgLogin
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(333, 152);
            Controls.Add(cmdCancel);
            Controls.Add(cmdOK);
            Controls.Add(grpLogin);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCfgLogin";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Login";
            FormClosing += frmCfgLogin_FormClosing;
            Load += frmCfgLogin_Load;
            grpLogin.ResumeLayout(false);
            grpLogin.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.GroupBox grpLogin;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.TextBox txtUid;
        private System.Windows.Forms.Label lblPwd;
        private System.Windows.Forms.Label lblUid;
    }
}
