namespace RallaDor
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.CmdFaceEnrollConfig = new System.Windows.Forms.Button();
            this.CmdFaceEnrollView = new System.Windows.Forms.Button();
            this.cmdConfigNet = new System.Windows.Forms.Button();
            this.cmdConfigDB = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.CmdTest = new System.Windows.Forms.Button();
            this.grpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.CmdFaceEnrollConfig);
            this.grpMain.Controls.Add(this.CmdFaceEnrollView);
            this.grpMain.Controls.Add(this.cmdConfigNet);
            this.grpMain.Controls.Add(this.cmdConfigDB);
            this.grpMain.Controls.Add(this.cmdClose);
            this.grpMain.Location = new System.Drawing.Point(12, 12);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(375, 225);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            // 
            // CmdFaceEnrollConfig
            // 
            this.CmdFaceEnrollConfig.Location = new System.Drawing.Point(6, 139);
            this.CmdFaceEnrollConfig.Name = "CmdFaceEnrollConfig";
            this.CmdFaceEnrollConfig.Size = new System.Drawing.Size(363, 23);
            this.CmdFaceEnrollConfig.TabIndex = 13;
            this.CmdFaceEnrollConfig.Text = "Face Enroll Config ...";
            this.CmdFaceEnrollConfig.UseVisualStyleBackColor = true;
            this.CmdFaceEnrollConfig.Click += new System.EventHandler(this.CmdFaceEnrollConfig_Click);
            // 
            // CmdFaceEnrollView
            // 
            this.CmdFaceEnrollView.Location = new System.Drawing.Point(6, 106);
            this.CmdFaceEnrollView.Name = "CmdFaceEnrollView";
            this.CmdFaceEnrollView.Size = new System.Drawing.Size(363, 23);
            this.CmdFaceEnrollView.TabIndex = 12;
            this.CmdFaceEnrollView.Text = "Face Enroll view ...";
            this.CmdFaceEnrollView.UseVisualStyleBackColor = true;
            this.CmdFaceEnrollView.Visible = false;
            this.CmdFaceEnrollView.Click += new System.EventHandler(this.CmdFaceEnrollView_Click);
            // 
            // cmdConfigNet
            // 
            this.cmdConfigNet.Location = new System.Drawing.Point(6, 74);
            this.cmdConfigNet.Name = "cmdConfigNet";
            this.cmdConfigNet.Size = new System.Drawing.Size(363, 23);
            this.cmdConfigNet.TabIndex = 10;
            this.cmdConfigNet.Text = "Net Configuration ...";
            this.cmdConfigNet.UseVisualStyleBackColor = true;
            this.cmdConfigNet.Click += new System.EventHandler(this.cmdConfigNet_Click);
            // 
            // cmdConfigDB
            // 
            this.cmdConfigDB.Location = new System.Drawing.Point(6, 40);
            this.cmdConfigDB.Name = "cmdConfigDB";
            this.cmdConfigDB.Size = new System.Drawing.Size(363, 23);
            this.cmdConfigDB.TabIndex = 8;
            this.cmdConfigDB.Text = "Database Configuration ...";
            this.cmdConfigDB.UseVisualStyleBackColor = true;
            this.cmdConfigDB.Click += new System.EventHandler(this.cmdConfigDB_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(6, 174);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(363, 23);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // CmdTest
            // 
            this.CmdTest.Location = new System.Drawing.Point(305, 235);
            this.CmdTest.Name = "CmdTest";
            this.CmdTest.Size = new System.Drawing.Size(29, 18);
            this.CmdTest.TabIndex = 1;
            this.CmdTest.Text = "T";
            this.CmdTest.UseVisualStyleBackColor = true;
            this.CmdTest.Visible = false;
            this.CmdTest.Click += new System.EventHandler(this.CmdTest_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 254);
            this.Controls.Add(this.CmdTest);
            this.Controls.Add(this.grpMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAVIOR Mobile Service Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.grpMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpMain;
        internal System.Windows.Forms.Button cmdConfigDB;
        internal System.Windows.Forms.Button cmdClose;
        internal System.Windows.Forms.Button cmdConfigNet;
        internal System.Windows.Forms.Button CmdFaceEnrollView;
        internal System.Windows.Forms.Button CmdFaceEnrollConfig;
        private System.Windows.Forms.Button CmdTest;
    }
}
