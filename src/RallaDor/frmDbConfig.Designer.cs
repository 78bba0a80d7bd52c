namespace RallaDor
{
    partial class frmDbConfig
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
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

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDbConfig));
            cmdCancel = new System.Windows.Forms.Button();
            fraDbConfig = new System.Windows.Forms.GroupBox();
            grpDatabaseType = new System.Windows.Forms.GroupBox();
            rdoOracle = new System.Windows.Forms.RadioButton();
            rdoSqlServer = new System.Windows.Forms.RadioButton();
            txtDSN = new System.Windows.Forms.TextBox();
            txtPassword = new System.Windows.Forms.TextBox();
            lblServer = new System.Windows.Forms.Label();
            txtUser = new System.Windows.Forms.TextBox();
            lblUser = new System.Windows.Forms.Label();
            lblPass = new System.Windows.Forms.Label();
            cmdSave = new System.Windows.Forms.Button();
            cmdTestConnection = new System.Windows.Forms.Button();
            fraDbConfig.SuspendLayout();
            grpDatabaseType.SuspendLayout();
            SuspendLayout();
            // 
            // cmdCancel
            // 
            cmdCancel.Location = new System.Drawing.Point(426, 247);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(75, 23);
            cmdCancel.TabIndex = 19;
            cmdCancel.Text = "Close";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += cmdCancel_Click;
            // 
            // fraDbConfig
            // 
            fraDbConfig.Controls.Add(grpDatabaseType);
            fraDbConfig.Controls.Add(txtDSN);
            fraDbConfig.Controls.Add(txtPassword);
            fraDbConfig.Controls.Add(lblServer);
            fraDbConfig.Controls.Add(txtUser);
            fraDbConfig.Controls.Add(lblUser);
            fraDbConfig.Controls.Add(lblPass);
            fraDbConfig.Location = new System.Drawing.Point(12, 12);
            fraDbConfig.Name = "fraDbConfig";
            fraDbConfig.Size = new System.Drawing.Size(493, 226);
            fraDbConfig.TabIndex = 20;
            fraDbConfig.TabStop = false;
            fraDbConfig.Text = "Database Configuration";
            // 
            // grpDatabaseType
            // 
            grpDatabaseType.Controls.Add(rdoOracle);
            grpDatabaseType.Controls.Add(rdoSqlServer);
            grpDatabaseType.Location = new System.Drawing.Point(19, 166);
            grpDatabaseType.Name = "grpDatabaseType";
            grpDatabaseType.Size = new System.Drawing.Size(236, 43);
            grpDatabaseType.TabIndex = 46;
            grpDatabaseType.TabStop = false;
            grpDatabaseType.Text = "Database Type";
            // 
            // rdoOracle
            // 
            rdoOracle.AutoSize = true;
            rdoOracle.Location = new System.Drawing.Point(129, 18);
            rdoOracle.Name = "rdoOracle";
            rdoOracle.Size = new System.Drawing.Size(56, 17);
            rdoOracle.TabIndex = 1;
            rdoOracle.Text = "Oracle";
            rdoOracle.UseVisualStyleBackColor = true;
            // 
            // rdoSqlServer
            // 
            rdoSqlServer.AutoSize = true;
            rdoSqlServer.Checked = true;
            rdoSqlServer.Location = new System.Drawing.Point(20, 18);
            rdoSqlServer.Name = "rdoSqlServer";
            rdoSqlServer.Size = new System.Drawing.Size(74, 17);
            rdoSqlServer.TabIndex = 0;
            rdoSqlServer.TabStop = true;
            rdoSqlServer.Text = "Sql Server";
            rdoSqlServer.UseVisualStyleBackColor = true;
            // 
            // txtDSN
            // 
            txtDSN.AcceptsReturn = true;
            txtDSN.BackColor = System.Drawing.SystemColors.Window;
            txtDSN.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtDSN.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtDSN.ForeColor = System.Drawing.SystemColors.WindowText;
            txtDSN.Location = new System.Drawing.Point(89, 31);
            txtDSN.MaxLength = 0;
            txtDSN.Multiline = true;
            txtDSN.Name = "txtDSN";
            txtDSN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtDSN.Size = new System.Drawing.Size(388, 55);
            txtDSN.TabIndex = 40;
            txtDSN.DoubleClick += txtDSN_DoubleClick;
            // 
            // txtPassword
            // 
            txtPassword.AcceptsReturn = true;
            txtPassword.BackColor = System.Drawing.SystemColors.Window;
            txtPassword.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtPassword.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPassword.ForeColor = System.Drawing.SystemColors.WindowText;
            txtPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtPassword.Location = new System.Drawing.Point(89, 125);
            txtPassword.MaxLength = 0;
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtPassword.Size = new System.Drawing.Size(198, 20);
            txtPassword.TabIndex = 42;
            // 
            // lblServer
            // 
            lblServer.BackColor = System.Drawing.SystemColors.Control;
            lblServer.Cursor = System.Windows.Forms.Cursors.Default;
            lblServer.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblServer.ForeColor = System.Drawing.SystemColors.ControlText;
            lblServer.Location = new System.Drawing.Point(16, 31);
            lblServer.Name = "lblServer";
            lblServer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblServer.Size = new System.Drawing.Size(76, 55);
            lblServer.TabIndex = 45;
            lblServer.Text = "DSN";
            // 
            // txtUser
            // 
            txtUser.AcceptsReturn = true;
            txtUser.BackColor = System.Drawing.SystemColors.Window;
            txtUser.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtUser.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtUser.ForeColor = System.Drawing.SystemColors.WindowText;
            txtUser.Location = new System.Drawing.Point(89, 95);
            txtUser.MaxLength = 0;
            txtUser.Name = "txtUser";
            txtUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtUser.Size = new System.Drawing.Size(198, 20);
            txtUser.TabIndex = 41;
            // 
            // lblUser
            // 
            lblUser.BackColor = System.Drawing.SystemColors.Control;
            lblUser.Cursor = System.Windows.Forms.Cursors.Default;
            lblUser.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblUser.ForeColor = System.Drawing.SystemColors.ControlText;
            lblUser.Location = new System.Drawing.Point(16, 95);
            lblUser.Name = "lblUser";
            lblUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblUser.Size = new System.Drawing.Size(57, 17);
            lblUser.TabIndex = 43;
            lblUser.Text = "User Name";
            // 
            // lblPass
            // 
            lblPass.BackColor = System.Drawing.SystemColors.Control;
            lblPass.Cursor = System.Windows.Forms.Cursors.Default;
            lblPass.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblPass.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPass.Location = new System.Drawing.Point(16, 128);
            lblPass.Name = "lblPass";
            lblPass.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblPass.Size = new System.Drawing.Size(57, 17);
            lblPass.TabIndex = 44;
            lblPass.Text = "Password";
            // 
            // cmdSave
            // 
            cmdSave.Location = new System.Drawing.Point(345, 247);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new System.Drawing.Size(75, 23);
            cmdSave.TabIndex = 22;
            cmdSave.Text = "Save";
            cmdSave.UseVisualStyleBackColor = true;
            cmdSave.Click += cmdSave_Click;
            // 
            // cmdTestConnection
            // 
            cmdTestConnection.Location = new System.Drawing.Point(13, 248);
            cmdTestConnection.Name = "cmdTestConnection";
            cmdTestConnection.Size = new System.Drawing.Size(178, 23);
            cmdTestConnection.TabIndex = 21;
            cmdTestConnection.Text = "Test Database Connectivity";
            cmdTestConnection.UseVisualStyleBackColor = true;
            cmdTestConnection.Click += cmdTestConnection_Click;
            // 
            // frmDbConfig
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(517, 279);
            Controls.Add(cmdSave);
            Controls.Add(cmdTestConnection);
            Controls.Add(fraDbConfig);
            Controls.Add(cmdCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDbConfig";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Database Configuration";
            FormClosing += frmDbConfig_FormClosing;
            Load += frmDbConfig_Load;
            fraDbConfig.ResumeLayout(false);
            fraDbConfig.PerformLayout();
            grpDatabaseType.ResumeLayout(false);
            grpDatabaseType.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        internal System.Windows.Forms.Button cmdCancel;
        internal System.Windows.Forms.GroupBox fraDbConfig;
        internal System.Windows.Forms.GroupBox grpDatabaseType;
        internal System.Windows.Forms.RadioButton rdoOracle;
        internal System.Windows.Forms.RadioButton rdoSqlServer;
        public System.Windows.Forms.TextBox txtDSN;
        public System.Windows.Forms.TextBox txtPassword;
        public System.Windows.Forms.Label lblServer;
        public System.Windows.Forms.TextBox txtUser;
        public System.Windows.Forms.Label lblUser;
        public System.Windows.Forms.Label lblPass;
        internal System.Windows.Forms.Button cmdSave;
        internal System.Windows.Forms.Button cmdTestConnection;
    }
}
