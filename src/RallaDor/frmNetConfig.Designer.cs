namespace RallaDor
{
    partial class frmNetConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNetConfig));
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.grpNetMain = new System.Windows.Forms.GroupBox();
            this.txtProxyPWD = new System.Windows.Forms.TextBox();
            this.lblProxyPWD = new System.Windows.Forms.Label();
            this.txtProxyUID = new System.Windows.Forms.TextBox();
            this.lblProxyUID = new System.Windows.Forms.Label();
            this.txtProxyServerPort = new System.Windows.Forms.TextBox();
            this.lblProxyServerPort = new System.Windows.Forms.Label();
            this.txtProxyServer = new System.Windows.Forms.TextBox();
            this.lblProxyServer = new System.Windows.Forms.Label();
            this.chkProxyApplicable = new System.Windows.Forms.CheckBox();
            this.txtGogleApiKey = new System.Windows.Forms.TextBox();
            this.lblGogleApiKey = new System.Windows.Forms.Label();
            this.chkBypassProxyOnLocal = new System.Windows.Forms.CheckBox();
            this.grpTestApiKey = new System.Windows.Forms.GroupBox();
            this.txtFeedback = new System.Windows.Forms.TextBox();
            this.lblFeedback = new System.Windows.Forms.Label();
            this.cmdTestApiKey = new System.Windows.Forms.Button();
            this.txtLongitute = new System.Windows.Forms.TextBox();
            this.lblLongitute = new System.Windows.Forms.Label();
            this.txtLatitute = new System.Windows.Forms.TextBox();
            this.lblLatitute = new System.Windows.Forms.Label();
            this.grpNetMain.SuspendLayout();
            this.grpTestApiKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(469, 316);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 8;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(550, 316);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // grpNetMain
            // 
            this.grpNetMain.Controls.Add(this.grpTestApiKey);
            this.grpNetMain.Controls.Add(this.chkBypassProxyOnLocal);
            this.grpNetMain.Controls.Add(this.txtProxyPWD);
            this.grpNetMain.Controls.Add(this.lblProxyPWD);
            this.grpNetMain.Controls.Add(this.txtProxyUID);
            this.grpNetMain.Controls.Add(this.lblProxyUID);
            this.grpNetMain.Controls.Add(this.txtProxyServerPort);
            this.grpNetMain.Controls.Add(this.lblProxyServerPort);
            this.grpNetMain.Controls.Add(this.txtProxyServer);
            this.grpNetMain.Controls.Add(this.lblProxyServer);
            this.grpNetMain.Controls.Add(this.chkProxyApplicable);
            this.grpNetMain.Controls.Add(this.txtGogleApiKey);
            this.grpNetMain.Controls.Add(this.lblGogleApiKey);
            this.grpNetMain.Location = new System.Drawing.Point(14, 6);
            this.grpNetMain.Name = "grpNetMain";
            this.grpNetMain.Size = new System.Drawing.Size(615, 298);
            this.grpNetMain.TabIndex = 6;
            this.grpNetMain.TabStop = false;
            // 
            // txtProxyPWD
            // 
            this.txtProxyPWD.Location = new System.Drawing.Point(14, 248);
            this.txtProxyPWD.MaxLength = 128;
            this.txtProxyPWD.Name = "txtProxyPWD";
            this.txtProxyPWD.PasswordChar = '*';
            this.txtProxyPWD.Size = new System.Drawing.Size(240, 20);
            this.txtProxyPWD.TabIndex = 10;
            // 
            // lblProxyPWD
            // 
            this.lblProxyPWD.AutoSize = true;
            this.lblProxyPWD.Location = new System.Drawing.Point(14, 232);
            this.lblProxyPWD.Name = "lblProxyPWD";
            this.lblProxyPWD.Size = new System.Drawing.Size(122, 13);
            this.lblProxyPWD.TabIndex = 9;
            this.lblProxyPWD.Text = "Proxy Server Password :";
            // 
            // txtProxyUID
            // 
            this.txtProxyUID.Location = new System.Drawing.Point(14, 199);
            this.txtProxyUID.MaxLength = 128;
            this.txtProxyUID.Name = "txtProxyUID";
            this.txtProxyUID.Size = new System.Drawing.Size(240, 20);
            this.txtProxyUID.TabIndex = 8;
            // 
            // lblProxyUID
            // 
            this.lblProxyUID.AutoSize = true;
            this.lblProxyUID.Location = new System.Drawing.Point(14, 183);
            this.lblProxyUID.Name = "lblProxyUID";
            this.lblProxyUID.Size = new System.Drawing.Size(107, 13);
            this.lblProxyUID.TabIndex = 7;
            this.lblProxyUID.Text = "Proxy Server UserId :";
            // 
            // txtProxyServerPort
            // 
            this.txtProxyServerPort.Location = new System.Drawing.Point(505, 123);
            this.txtProxyServerPort.MaxLength = 10;
            this.txtProxyServerPort.Name = "txtProxyServerPort";
            this.txtProxyServerPort.Size = new System.Drawing.Size(84, 20);
            this.txtProxyServerPort.TabIndex = 6;
            // 
            // lblProxyServerPort
            // 
            this.lblProxyServerPort.AutoSize = true;
            this.lblProxyServerPort.Location = new System.Drawing.Point(505, 107);
            this.lblProxyServerPort.Name = "lblProxyServerPort";
            this.lblProxyServerPort.Size = new System.Drawing.Size(95, 13);
            this.lblProxyServerPort.TabIndex = 5;
            this.lblProxyServerPort.Text = "Proxy Server Port :";
            // 
            // txtProxyServer
            // 
            this.txtProxyServer.Location = new System.Drawing.Point(14, 123);
            this.txtProxyServer.MaxLength = 128;
            this.txtProxyServer.Name = "txtProxyServer";
            this.txtProxyServer.Size = new System.Drawing.Size(485, 20);
            this.txtProxyServer.TabIndex = 4;
            // 
            // lblProxyServer
            // 
            this.lblProxyServer.AutoSize = true;
            this.lblProxyServer.Location = new System.Drawing.Point(14, 107);
            this.lblProxyServer.Name = "lblProxyServer";
            this.lblProxyServer.Size = new System.Drawing.Size(129, 13);
            this.lblProxyServer.TabIndex = 3;
            this.lblProxyServer.Text = "Proxy Server IP/Address :";
            // 
            // chkProxyApplicable
            // 
            this.chkProxyApplicable.AutoSize = true;
            this.chkProxyApplicable.Location = new System.Drawing.Point(14, 74);
            this.chkProxyApplicable.Name = "chkProxyApplicable";
            this.chkProxyApplicable.Size = new System.Drawing.Size(104, 17);
            this.chkProxyApplicable.TabIndex = 2;
            this.chkProxyApplicable.Text = "Proxy Applicable";
            this.chkProxyApplicable.UseVisualStyleBackColor = true;
            // 
            // txtGogleApiKey
            // 
            this.txtGogleApiKey.Location = new System.Drawing.Point(14, 36);
            this.txtGogleApiKey.MaxLength = 250;
            this.txtGogleApiKey.Name = "txtGogleApiKey";
            this.txtGogleApiKey.Size = new System.Drawing.Size(580, 20);
            this.txtGogleApiKey.TabIndex = 1;
            // 
            // lblGogleApiKey
            // 
            this.lblGogleApiKey.AutoSize = true;
            this.lblGogleApiKey.Location = new System.Drawing.Point(14, 20);
            this.lblGogleApiKey.Name = "lblGogleApiKey";
            this.lblGogleApiKey.Size = new System.Drawing.Size(49, 13);
            this.lblGogleApiKey.TabIndex = 0;
            this.lblGogleApiKey.Text = "Api Key :";
            // 
            // chkBypassProxyOnLocal
            // 
            this.chkBypassProxyOnLocal.AutoSize = true;
            this.chkBypassProxyOnLocal.Location = new System.Drawing.Point(17, 155);
            this.chkBypassProxyOnLocal.Name = "chkBypassProxyOnLocal";
            this.chkBypassProxyOnLocal.Size = new System.Drawing.Size(106, 17);
            this.chkBypassProxyOnLocal.TabIndex = 12;
            this.chkBypassProxyOnLocal.Text = "Bypass On Local";
            this.chkBypassProxyOnLocal.UseVisualStyleBackColor = true;
            // 
            // grpTestApiKey
            // 
            this.grpTestApiKey.Controls.Add(this.txtFeedback);
            this.grpTestApiKey.Controls.Add(this.lblFeedback);
            this.grpTestApiKey.Controls.Add(this.cmdTestApiKey);
            this.grpTestApiKey.Controls.Add(this.txtLongitute);
            this.grpTestApiKey.Controls.Add(this.lblLongitute);
            this.grpTestApiKey.Controls.Add(this.txtLatitute);
            this.grpTestApiKey.Controls.Add(this.lblLatitute);
            this.grpTestApiKey.Location = new System.Drawing.Point(288, 151);
            this.grpTestApiKey.Name = "grpTestApiKey";
            this.grpTestApiKey.Size = new System.Drawing.Size(312, 136);
            this.grpTestApiKey.TabIndex = 13;
            this.grpTestApiKey.TabStop = false;
            this.grpTestApiKey.Text = "Test Api Key";
            // 
            // txtFeedback
            // 
            this.txtFeedback.Location = new System.Drawing.Point(15, 109);
            this.txtFeedback.MaxLength = 200;
            this.txtFeedback.Name = "txtFeedback";
            this.txtFeedback.Size = new System.Drawing.Size(286, 20);
            this.txtFeedback.TabIndex = 15;
            // 
            // lblFeedback
            // 
            this.lblFeedback.AutoSize = true;
            this.lblFeedback.Location = new System.Drawing.Point(15, 93);
            this.lblFeedback.Name = "lblFeedback";
            this.lblFeedback.Size = new System.Drawing.Size(61, 13);
            this.lblFeedback.TabIndex = 14;
            this.lblFeedback.Text = "Feedback :";
            // 
            // cmdTestApiKey
            // 
            this.cmdTestApiKey.Location = new System.Drawing.Point(111, 67);
            this.cmdTestApiKey.Name = "cmdTestApiKey";
            this.cmdTestApiKey.Size = new System.Drawing.Size(100, 23);
            this.cmdTestApiKey.TabIndex = 13;
            this.cmdTestApiKey.Text = "Test";
            this.cmdTestApiKey.UseVisualStyleBackColor = true;
            this.cmdTestApiKey.Click += new System.EventHandler(this.cmdTestApiKey_Click);
            // 
            // txtLongitute
            // 
            this.txtLongitute.Location = new System.Drawing.Point(175, 36);
            this.txtLongitute.MaxLength = 20;
            this.txtLongitute.Name = "txtLongitute";
            this.txtLongitute.Size = new System.Drawing.Size(125, 20);
            this.txtLongitute.TabIndex = 12;
            this.txtLongitute.Text = "77.277520";
            // 
            // lblLongitute
            // 
            this.lblLongitute.AutoSize = true;
            this.lblLongitute.Location = new System.Drawing.Point(175, 20);
            this.lblLongitute.Name = "lblLongitute";
            this.lblLongitute.Size = new System.Drawing.Size(54, 13);
            this.lblLongitute.TabIndex = 11;
            this.lblLongitute.Text = "Longitute:";
            // 
            // txtLatitute
            // 
            this.txtLatitute.Location = new System.Drawing.Point(15, 36);
            this.txtLatitute.MaxLength = 20;
            this.txtLatitute.Name = "txtLatitute";
            this.txtLatitute.Size = new System.Drawing.Size(125, 20);
            this.txtLatitute.TabIndex = 10;
            this.txtLatitute.Text = "28.537034";
            // 
            // lblLatitute
            // 
            this.lblLatitute.AutoSize = true;
            this.lblLatitute.Location = new System.Drawing.Point(15, 20);
            this.lblLatitute.Name = "lblLatitute";
            this.lblLatitute.Size = new System.Drawing.Size(45, 13);
            this.lblLatitute.TabIndex = 9;
            this.lblLatitute.Text = "Latitute:";
            // 
            // frmNetConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 348);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.grpNetMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmNetConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Net Configurations";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNetConfig_FormClosing);
            this.Load += new System.EventHandler(this.frmNetConfig_Load);
            this.grpNetMain.ResumeLayout(false);
            this.grpNetMain.PerformLayout();
            this.grpTestApiKey.ResumeLayout(false);
            this.grpTestApiKey.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.GroupBox grpNetMain;
        private System.Windows.Forms.TextBox txtProxyPWD;
        private System.Windows.Forms.Label lblProxyPWD;
        private System.Windows.Forms.TextBox txtProxyUID;
        private System.Windows.Forms.Label lblProxyUID;
        private System.Windows.Forms.TextBox txtProxyServerPort;
        private System.Windows.Forms.Label lblProxyServerPort;
        private System.Windows.Forms.TextBox txtProxyServer;
        private System.Windows.Forms.Label lblProxyServer;
        private System.Windows.Forms.CheckBox chkProxyApplicable;
        private System.Windows.Forms.TextBox txtGogleApiKey;
        private System.Windows.Forms.Label lblGogleApiKey;
        private System.Windows.Forms.GroupBox grpTestApiKey;
        private System.Windows.Forms.TextBox txtFeedback;
        private System.Windows.Forms.Label lblFeedback;
        private System.Windows.Forms.Button cmdTestApiKey;
        private System.Windows.Forms.TextBox txtLongitute;
        private System.Windows.Forms.Label lblLongitute;
        private System.Windows.Forms.TextBox txtLatitute;
        private System.Windows.Forms.Label lblLatitute;
        private System.Windows.Forms.CheckBox chkBypassProxyOnLocal;
    }
}
