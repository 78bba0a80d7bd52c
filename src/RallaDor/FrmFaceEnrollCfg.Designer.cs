using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RallaDor
{
    partial class FrmFaceEnrollCfg : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private GroupBox GrpAerm;
        private Button CmdClose;

        private Label LblAermSvcUrl;
        private Label LblAermSvcImageCheckMethod;

        private TextBox TxtAermSvcImageCheckMethod;
        private TextBox TxtAermSvcUrl;
        private Button CmdSave;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFaceEnrollCfg));
            this.GrpAerm = new System.Windows.Forms.GroupBox();
            this.CmdClose = new System.Windows.Forms.Button();
            this.LblAermSvcUrl = new System.Windows.Forms.Label();
            this.LblAermSvcImageCheckMethod = new System.Windows.Forms.Label();
            this.TxtAermSvcUrl = new System.Windows.Forms.TextBox();
            this.TxtAermSvcImageCheckMethod = new System.Windows.Forms.TextBox();
            this.CmdSave = new System.Windows.Forms.Button();
            this.GrpAerm.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpAerm
            // 
            this.GrpAerm.Controls.Add(this.TxtAermSvcImageCheckMethod);
            this.GrpAerm.Controls.Add(this.TxtAermSvcUrl);
            this.GrpAerm.Controls.Add(this.LblAermSvcImageCheckMethod);
            this.GrpAerm.Controls.Add(this.LblAermSvcUrl);
            this.GrpAerm.Location = new System.Drawing.Point(12, 12);
            this.GrpAerm.Name = "GrpAerm";
            this.GrpAerm.Size = new System.Drawing.Size(776, 158);
            this.GrpAerm.TabIndex = 0;
            this.GrpAerm.TabStop = false;
            this.GrpAerm.Text = "Aerm Service Config";
            // 
            // CmdClose
            // 
            this.CmdClose.Location = new System.Drawing.Point(713, 180);
            this.CmdClose.Name = "CmdClose";
            this.CmdClose.Size = new System.Drawing.Size(75, 23);
            this.CmdClose.TabIndex = 1;
            this.CmdClose.Text = "Cancel";
            this.CmdClose.UseVisualStyleBackColor = true;
            this.CmdClose.Click += new System.EventHandler(this.CmdClose_Click);
            // 
            // LblAermSvcUrl
            // 
            this.LblAermSvcUrl.AutoSize = true;
            this.LblAermSvcUrl.Location = new System.Drawing.Point(17, 38);
            this.LblAermSvcUrl.Name = "LblAermSvcUrl";
            this.LblAermSvcUrl.Size = new System.Drawing.Size(86, 13);
            this.LblAermSvcUrl.TabIndex = 0;
            this.LblAermSvcUrl.Text = "Aerm Service Url";
            // 
            // LblAermSvcImageCheckMethod
            // 
            this.LblAermSvcImageCheckMethod.AutoSize = true;
            this.LblAermSvcImageCheckMethod.Location = new System.Drawing.Point(17, 74);
            this.LblAermSvcImageCheckMethod.Name = "LblAermSvcImageCheckMethod";
            this.LblAermSvcImageCheckMethod.Size = new System.Drawing.Size(193, 13);
            this.LblAermSvcImageCheckMethod.TabIndex = 1;
            this.LblAermSvcImageCheckMethod.Text = "Aerm Service Image Check Api Method";
            // 
            // TxtAermSvcUrl
            // 
            this.TxtAermSvcUrl.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAermSvcUrl.Location = new System.Drawing.Point(217, 37);
            this.TxtAermSvcUrl.MaxLength = 256;
            this.TxtAermSvcUrl.Name = "TxtAermSvcUrl";
            this.TxtAermSvcUrl.Size = new System.Drawing.Size(543, 21);
            this.TxtAermSvcUrl.TabIndex = 2;
            // 
            // TxtAermSvcImageCheckMethod
            // 
            this.TxtAermSvcImageCheckMethod.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtAermSvcImageCheckMethod.Location = new System.Drawing.Point(217, 69);
            this.TxtAermSvcImageCheckMethod.MaxLength = 128;
            this.TxtAermSvcImageCheckMethod.Name = "TxtAermSvcImageCheckMethod";
            this.TxtAermSvcImageCheckMethod.Size = new System.Drawing.Size(213, 21);
            this.TxtAermSvcImageCheckMethod.TabIndex = 3;
            // 
            // CmdSave
            // 
            this.CmdSave.Location = new System.Drawing.Point(623, 180);
            this.CmdSave.Name = "CmdSave";
            this.CmdSave.Size = new System.Drawing.Size(75, 23);
            this.CmdSave.TabIndex = 2;
            this.CmdSave.Text = "Save";
            this.CmdSave.UseVisualStyleBackColor = true;
            this.CmdSave.Click += new System.EventHandler(this.CmdSave_Click);
            // 
            // FrmFaceEnrollCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 213);
            this.Controls.Add(this.CmdSave);
            this.Controls.Add(this.CmdClose);
            this.Controls.Add(this.GrpAerm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmFaceEnrollCfg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Face Enroll configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFaceEnrollCfg_FormClosing);
            this.Load += new System.EventHandler(this.FrmFaceEnrollCfg_Load);
            this.GrpAerm.ResumeLayout(false);
            this.GrpAerm.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
