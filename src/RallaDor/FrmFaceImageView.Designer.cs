using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace RallaDor
{
    public partial class FrmFaceImageView : Form
    {
        private void FrmFaceImageView_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 shows or hides the Test button. The form sees the key before the focused control
            // because KeyPreview is set to true.
            if (e.KeyCode == Keys.F2)
            {
                CmdTest.Visible = !CmdTest.Visible;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when no container-owned component is added, so it is checked
            // first.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFaceImageView));
            this.GrpOptions = new System.Windows.Forms.GroupBox();
            this.ChkSaveImages = new System.Windows.Forms.CheckBox();
            this.TxtImageTag = new System.Windows.Forms.TextBox();
            this.LblImageTag = new System.Windows.Forms.Label();
            this.TxtSaveAs = new System.Windows.Forms.TextBox();
            this.CmdViewData = new System.Windows.Forms.Button();
            this.LblSaveAs = new System.Windows.Forms.Label();
            this.TxtReqid = new System.Windows.Forms.TextBox();
            this.LblReqid = new System.Windows.Forms.Label();
            this.CmdClose = new System.Windows.Forms.Button();
            this.GrpFaceImage = new System.Windows.Forms.GroupBox();
            this.PictureBoxFaceImage = new System.Windows.Forms.PictureBox();
            this.GrpThumbnail = new System.Windows.Forms.GroupBox();
            this.PictureBoxThumbnail = new System.Windows.Forms.PictureBox();
            this.CmdTest = new System.Windows.Forms.Button();
            this.GrpPhoto = new System.Windows.Forms.GroupBox();
            this.PictureBoxPhoto = new System.Windows.Forms.PictureBox();
            this.RtbHexData = new System.Windows.Forms.RichTextBox();
            this.CmsWriteToFile = new System.Windows.Forms.Button();
            this.pictureBoxQrCode = new System.Windows.Forms.PictureBox();
            this.GrpOptions.SuspendLayout();
            this.GrpFaceImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxFaceImage)).BeginInit();
            this.GrpThumbnail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxThumbnail)).BeginInit();
            this.GrpPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQrCode)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpOptions
            // 
            this.GrpOptions.Controls.Add(this.ChkSaveImages);
            this.GrpOptions.Controls.Add(this.TxtImageTag);
            this.GrpOptions.Controls.Add(this.LblImageTag);
            this.GrpOptions.Controls.Add(this.TxtSaveAs);
            this.GrpOptions.Controls.Add(this.CmdViewData);
            this.GrpOptions.Controls.Add(this.LblSaveAs);
            this.GrpOptions.Controls.Add(this.TxtReqid);
            this.GrpOptions.Controls.Add(this.LblReqid);
            this.GrpOptions.Location = new System.Drawing.Point(22, 28);
            this.GrpOptions.Name = "GrpOptions";
            this.GrpOptions.Size = new System.Drawing.Size(834, 99);
            this.GrpOptions.TabIndex = 0;
            this.GrpOptions.TabStop = false;
            // 
            // ChkSaveImages
            // 
            this.ChkSaveImages.AutoSize = true;
            this.ChkSaveImages.Location = new System.Drawing.Point(599, 66);
            this.ChkSaveImages.Name = "ChkSaveImages";
            this.ChkSaveImages.Size = new System.Drawing.Size(88, 17);
            this.ChkSaveImages.TabIndex = 8;
            this.ChkSaveImages.Text = "Save Images";
            this.ChkSaveImages.UseVisualStyleBackColor = true;
            // 
            // TxtImageTag
            // 
            this.TxtImageTag.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtImageTag.Location = new System.Drawing.Point(374, 63);
            this.TxtImageTag.Name = "TxtImageTag";
            this.TxtImageTag.Size = new System.Drawing.Size(209, 22);
            this.TxtImageTag.TabIndex = 7;
            this.TxtImageTag.Text = "PersonName";
            // 
            // LblImageTag
            // 
            this.LblImageTag.AutoSize = true;
            this.LblImageTag.Location = new System.Drawing.Point(371, 47);
            this.LblImageTag.Name = "LblImageTag";
            this.LblImageTag.Size = new System.Drawing.Size(55, 13);
            this.LblImageTag.TabIndex = 6;
            this.LblImageTag.Text = "ImageTag";
            // 
            // TxtSaveAs
            // 
            this.TxtSaveAs.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtSaveAs.Location = new System.Drawing.Point(24, 63);
            this.TxtSaveAs.Name = "TxtSaveAs";
            this.TxtSaveAs.Size = new System.Drawing.Size(323, 22);
            this.TxtSaveAs.TabIndex = 5;
            this.TxtSaveAs.Text = "D:\\Del\\Image.jpg";
            // 
            // CmdViewData
            // 
            this.CmdViewData.Location = new System.Drawing.Point(717, 62);
            this.CmdViewData.Name = "CmdViewData";
            this.CmdViewData.Size = new System.Drawing.Size(75, 23);
            this.CmdViewData.TabIndex = 2;
            this.CmdViewData.Text = "View Image";
            this.CmdViewData.UseVisualStyleBackColor = true;
            this.CmdViewData.Click += new System.EventHandler(this.CmdViewData_Click);
            // 
            // LblSaveAs
            // 
            this.LblSaveAs.AutoSize = true;
            this.LblSaveAs.Location = new System.Drawing.Point(21, 47);
            this.LblSaveAs.Name = "LblSaveAs";
            this.LblSaveAs.Size = new System.Drawing.Size(47, 13);
            this.LblSaveAs.TabIndex = 4;
            this.LblSaveAs.Text = "Save As";
            // 
            // TxtReqid
            // 
            this.TxtReqid.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtReqid.Location = new System.Drawing.Point(89, 20);
            this.TxtReqid.Name = "TxtReqid";
            this.TxtReqid.Size = new System.Drawing.Size(729, 22);
            this.TxtReqid.TabIndex = 1;
            // 
            // LblReqid
            // 
            this.LblReqid.AutoSize = true;
            this.LblReqid.Location = new System.Drawing.Point(21, 20);
            this.LblReqid.Name = "LblReqid";
            this.LblReqid.Size = new System.Drawing.Size(62, 13);
            this.LblReqid.TabIndex = 0;
            this.LblReqid.Text = "Request Id:";
            // 
            // CmdClose
            // 
            this.CmdClose.Location = new System.Drawing.Point(795, 494);
            this.CmdClose.Name = "CmdClose";
            this.CmdClose.Size = new System.Drawing.Size(75, 23);
            this.CmdClose.TabIndex = 1;
            this.CmdClose.Text = "Close";
            this.CmdClose.UseVisualStyleBackColor = true;
            this.CmdClose.Click += new System.EventHandler(this.CmdClose_Click);
            // 
            // GrpFaceImage
            // 
            this.GrpFaceImage.Controls.Add(this.PictureBoxFaceImage);
            this.GrpFaceImage.Location = new System.Drawing.Point(323, 133);
            this.GrpFaceImage.Name = "GrpFaceImage";
            this.GrpFaceImage.Size = new System.Drawing.Size(258, 306);
            this.GrpFaceImage.TabIndex = 2;
            this.GrpFaceImage.TabStop = false;
            this.GrpFaceImage.Text = "Face Image";
            // 
            // PictureBoxFaceImage
            // 
            this.PictureBoxFaceImage.Location = new System.Drawing.Point(24, 19);
            this.PictureBoxFaceImage.Name = "PictureBoxFaceImage";
            this.PictureBoxFaceImage.Size = new System.Drawing.Size(212, 264);
            this.PictureBoxFaceImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBoxFaceImage.TabIndex = 0;
            this.PictureBoxFaceImage.TabStop = false;
            // 
            // GrpThumbnail
            // 
            this.GrpThumbnail.Controls.Add(this.PictureBoxThumbnail);
            this.GrpThumbnail.Location = new System.Drawing.Point(598, 133);
            this.GrpThumbnail.Name = "GrpThumbnail";
            this.GrpThumbnail.Size = new System.Drawing.Size(121, 306);
            this.GrpThumbnail.TabIndex = 3;
            this.GrpThumbnail.TabStop = false;
            this.GrpThumbnail.Text = "Thumbnail";
            // 
            // PictureBoxThumbnail
            // 
            this.PictureBoxThumbnail.Location = new System.Drawing.Point(22, 20);
            this.PictureBoxThumbnail.Name = "PictureBoxThumbnail";
            this.PictureBoxThumbnail.Size = new System.Drawing.Size(81, 91);
            this.PictureBoxThumbnail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBoxThumbnail.TabIndex = 0;
            this.PictureBoxThumbnail.TabStop = false;
            // 
            // CmdTest
            // 
            this.CmdTest.Location = new System.Drawing.Point(795, 445);
            this.CmdTest.Name = "CmdTest";
            this.CmdTest.Size = new System.Drawing.Size(75, 23);
            this.CmdTest.TabIndex = 4;
            this.CmdTest.Text = "Test";
            this.CmdTest.UseVisualStyleBackColor = true;
            this.CmdTest.Visible = false;
            this.CmdTest.Click += new System.EventHandler(this.CmdTest_Click);
            // 
            // GrpPhoto
            // 
            this.GrpPhoto.Controls.Add(this.PictureBoxPhoto);
            this.GrpPhoto.Location = new System.Drawing.Point(22, 133);
            this.GrpPhoto.Name = "GrpPhoto";
            this.GrpPhoto.Size = new System.Drawing.Size(258, 306);
            this.GrpPhoto.TabIndex = 5;
            this.GrpPhoto.TabStop = false;
            this.GrpPhoto.Text = "Photo";
            // 
            // PictureBoxPhoto
            // 
            this.PictureBoxPhoto.Location = new System.Drawing.Point(24, 19);
            this.PictureBoxPhoto.Name = "PictureBoxPhoto";
            this.PictureBoxPhoto.Size = new System.Drawing.Size(212, 264);
            this.PictureBoxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBoxPhoto.TabIndex = 0;
            this.PictureBoxPhoto.TabStop = false;
            // 
            // RtbHexData
            // 
            this.RtbHexData.Location = new System.Drawing.Point(22, 445);
            this.RtbHexData.Name = "RtbHexData";
            this.RtbHexData.Size = new System.Drawing.Size(619, 72);
            this.RtbHexData.TabIndex = 6;
            this.RtbHexData.Text = "";
            // 
            // CmsWriteToFile
            // 
            this.CmsWriteToFile.Location = new System.Drawing.Point(647, 494);
            this.CmsWriteToFile.Name = "CmsWriteToFile";
            this.CmsWriteToFile.Size = new System.Drawing.Size(132, 23);
            this.CmsWriteToFile.TabIndex = 7;
            this.CmsWriteToFile.Text = "Write Hex Data To File";
            this.CmsWriteToFile.UseVisualStyleBackColor = true;
            this.CmsWriteToFile.Click += new System.EventHandler(this.CmsWriteToFile_Click);
            // 
            // pictureBoxQrCode
            // 
            this.pictureBoxQrCode.Location = new System.Drawing.Point(739, 143);
            this.pictureBoxQrCode.Name = "pictureBoxQrCode";
            this.pictureBoxQrCode.Size = new System.Drawing.Size(120, 120);
            this.pictureBoxQrCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxQrCode.TabIndex = 8;
            this.pictureBoxQrCode.TabStop = false;
            // 
            // FrmFaceImageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 529);
            this.Controls.Add(this.pictureBoxQrCode);
            this.Controls.Add(this.CmsWriteToFile);
            this.Controls.Add(this.RtbHexData);
            this.Controls.Add(this.GrpPhoto);
            this.Controls.Add(this.CmdTest);
            this.Controls.Add(this.GrpThumbnail);
            this.Controls.Add(this.GrpFaceImage);
            this.Controls.Add(this.CmdClose);
            this.Controls.Add(this.GrpOptions);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmFaceImageView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Face Enroll Image View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFaceImageView_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFaceImageView_KeyDown);
            this.GrpOptions.ResumeLayout(false);
            this.GrpOptions.PerformLayout();
            this.GrpFaceImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxFaceImage)).EndInit();
            this.GrpThumbnail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxThumbnail)).EndInit();
            this.GrpPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQrCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
