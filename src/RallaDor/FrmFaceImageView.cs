/*
 * Shows the three stored images of one enrollment request and tests QR code output. For a typed
 * request id, the view handler reads connection settings and queries one row of face, thumbnail
 * and photo blobs. It strips a header from each blob through ClsFaceEnrollUtils and shows each
 * image in its picture box. When the save option is checked, it also writes each image to a file
 * named from the Save As path and the image tag. The test button builds a QR code input, shows the
 * returned PNG bytes and writes them to disk; errors in the view handler are logged and kept in
 * LastErr rather than shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RallaDor
{
    public partial class FrmFaceImageView : Form
    {
        private System.Windows.Forms.GroupBox GrpOptions;
        private System.Windows.Forms.Button CmdClose;
        private System.Windows.Forms.Button CmdViewData;
        private System.Windows.Forms.TextBox TxtReqid;
        private System.Windows.Forms.Label LblReqid;
        private System.Windows.Forms.GroupBox GrpFaceImage;
        private System.Windows.Forms.PictureBox PictureBoxFaceImage;
        private System.Windows.Forms.GroupBox GrpThumbnail;
        private System.Windows.Forms.PictureBox PictureBoxThumbnail;
        private System.Windows.Forms.TextBox TxtSaveAs;
        private System.Windows.Forms.Label LblSaveAs;
        private System.Windows.Forms.Button CmdTest;
        private System.Windows.Forms.GroupBox GrpPhoto;
        private System.Windows.Forms.PictureBox PictureBoxPhoto;
        private System.Windows.Forms.TextBox TxtImageTag;
        private System.Windows.Forms.Label LblImageTag;
        private System.Windows.Forms.RichTextBox RtbHexData;
        private System.Windows.Forms.Button CmsWriteToFile;
        private System.Windows.Forms.CheckBox ChkSaveImages;
        private System.Windows.Forms.PictureBox pictureBoxQrCode;

        /// <summary>
        /// Message of the last exception caught by the view handler; empty until one occurs, and
        /// not cleared by a later successful run.
        /// </summary>
        public string LastErr { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FrmFaceImageView()
        {
            InitializeComponent();
            LastErr = "";
        }

        private void CmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FrmFaceImageView_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose();
        }

        private void CmdViewData_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input returns at once, without touching the database or the
            // picture boxes.
            string sReqid = TxtReqid.Text.Trim();
            if (string.IsNullOrEmpty(sReqid)){ return; }
            clsDsnInfo p_objDsnInfo = new clsDsnInfo();
            clsDBMain objDBmain = new clsDBMain();
            clsConfigDb objCfgDB = new clsConfigDb(0);
            // Connection details are filled into p_objDsnInfo by reference and then passed to the
            // database object, so this order must hold before DbConnect is called.
            objCfgDB.GetDsnInfo(ref p_objDsnInfo);
            objDBmain.SetDsnInfo(p_objDsnInfo);
            // Apostrophes in the id are doubled so the value stays inside the quoted SQL literal;
            // only rows whose face-data flag is 'Y' are returned.
            string sSqlSELECT = @"select imgface, imgthumbnail,imgphoto from tblFaceEnrollRequestimg where reqid = '" + sReqid.Replace("'", "''") + "' and imgfacedataflag = 'Y'";
            DataTable objDtbl = new DataTable();
            try
            {
                if (p_objDsnInfo.IsDSNinfoOK())
                {
                    objDBmain.DbConnect();
                    if (objDBmain.IsDbConnected())
                    {
                        // Cleared first so that any error text found after the query belongs to
                        // this query alone.
                        objDBmain.LastError = "";
                        objDBmain.RunSqlQueryFillDataTable(sSqlSELECT, ref objDtbl);
                        if (!string.IsNullOrEmpty(objDBmain.LastError))
                        {
                            clsLogs.Write2Debuglog("SQL[Query]: " + sSqlSELECT);
                            clsLogs.Write2Debuglog("SQL[DB-ERR]: " + objDBmain.LastError);
                        }
                    }
                    else
                    {
                        clsLogs.Write2Debuglog("SQL[ERR*2]: Error opening db connection");
                    }
                }
                else
                {
                    clsLogs.Write2Debuglog("SQL[ERR*0]: Db connection spec invalid");
                }
                // When the connection spec is invalid or the connection fails, the table stays
                // empty and control reaches the 'No records found' log.
                if (objDtbl.Rows.Count > 0)
                {
                    // Only the first row is used if several rows match.
                    DataRow row1 = objDtbl.Rows[0];
                    // A DBNull column makes this cast throw; the outer catch then logs the error
                    // and no picture box is changed.
                    Byte[] faceimgBytes = (Byte[])(row1["imgface"]);
                    Byte[] thumbnailBytes = (Byte[])(row1["imgthumbnail"]);
                    Byte[] photoBytes = (Byte[])(row1["imgphoto"]);

                    Byte[] imgFaceBytesRv = ClsFaceEnrollUtils.GetByteAryWithExcludingHeaderV01(faceimgBytes);
                    Byte[] thumbnailBytesRv = ClsFaceEnrollUtils.GetByteAryWithExcludingHeaderV01(thumbnailBytes);
                    Byte[] photoBytesRv = ClsFaceEnrollUtils.GetByteAryWithExcludingHeaderV01(photoBytes);

                    // Results of two bytes or fewer are treated as holding no image, so that box
                    // keeps its previous picture; the same rule gates the file writes below.
                    if (photoBytesRv.Length > 2)
                    {
                        using(var ms = new MemoryStream(photoBytesRv))
                        {
                            ms.Position = 0;
                            // GDI+ needs the source stream open for the life of an image read from
                            // it, so a copy is made with new Bitmap and the original is disposed,
                            // letting the stream close at the end of the using block.
                            Bitmap img = (Bitmap)Bitmap.FromStream(ms);
                            Image img2 = new Bitmap(img);
                            img.Dispose();
                            // The image being replaced is disposed so its resources are released
                            // now rather than when it is collected.
                            PictureBoxPhoto.Image?.Dispose();
                            PictureBoxPhoto.Image = img2;
                        }                        
                    }

                    if (imgFaceBytesRv.Length > 2)
                    {
                        using (var ms = new MemoryStream(imgFaceBytesRv))
                        {
                            ms.Position = 0;
                            Bitmap img = (Bitmap)Bitmap.FromStream(ms);
                            Image img2 = new Bitmap(img);
                            img.Dispose();
                            PictureBoxFaceImage.Image?.Dispose();
                            PictureBoxFaceImage.Image = img2;
                        }
                    }
                    if (thumbnailBytesRv.Length > 2)
                    {
                        using (var ms = new MemoryStream(thumbnailBytesRv))
                        {
                            ms.Position = 0;
                            Bitmap img = (Bitmap)Bitmap.FromStream(ms);
                            Image img2 = new Bitmap(img);
                            img.Dispose();
                            PictureBoxThumbnail.Image?.Dispose();
                            PictureBoxThumbnail.Image = img2;
                        }
                    }


                    // SAVE IMAGES TO FILE:
                    string sSaveAs = TxtSaveAs.Text.Trim();
                    try
                    {
                        if (ChkSaveImages.Checked)
                        {
                            // With an empty Save As box this default path is used.
                            if (string.IsNullOrEmpty(sSaveAs)) { sSaveAs = @"d:\del\Image.jpg"; }
                            string sSaveAsPhoto;
                            string sSaveAsFace;
                            string sSaveAsTnail;
                            string sPhotoPath = @"";
                            string sThumbnailPath = "";
                            string sFacePath = "";

                            // get dir and file separately
                            System.IO.FileInfo fileInfo = new FileInfo(sSaveAs);
                            // Only the file name is split. For d:\del\Image.jpg and tag A1,
                            // rootFile is Image.jpg and its first dot is at index 5, giving
                            // Image_A1_Main.jpg and the path d:\del\Image_A1_Main.jpg. For a name
                            // without a dot, IndexOf returns -1, Substring throws, and the inner
                            // catch logs it before any file is written.
                            string rootFile = fileInfo.Name;
                            sSaveAsPhoto = rootFile.Substring(0, rootFile.IndexOf(".")) + "_" + TxtImageTag.Text.Trim() + "_Main" + rootFile.Substring(rootFile.IndexOf("."));
                            sPhotoPath = sSaveAs.Replace(rootFile, sSaveAsPhoto);
                            // make diff filesname per type of image
                            sSaveAsFace = rootFile.Substring(0, rootFile.IndexOf(".")) + "_" + TxtImageTag.Text.Trim() + "_Face" + rootFile.Substring(rootFile.IndexOf("."));
                            sFacePath = sSaveAs.Replace(rootFile, sSaveAsFace);

                            // make diff filesname per type of image
                            sSaveAsTnail = rootFile.Substring(0, rootFile.IndexOf(".")) + "_" + TxtImageTag.Text.Trim() + "_Tnail" + rootFile.Substring(rootFile.IndexOf("."));
                            sThumbnailPath = sSaveAs.Replace(rootFile, sSaveAsTnail);

                            // only write to file of its length is valid
                            if (photoBytesRv.Length > 2)
                            {
                                clsLogs.Write2Debuglog("Saving Image: " + sPhotoPath);
                                // An existing file with the same name is removed before writing,
                                // so each run replaces the earlier output.
                                if(System.IO.File.Exists(sPhotoPath)) { System.IO.File.Delete(sPhotoPath); }
                                System.IO.File.WriteAllBytes(sPhotoPath, photoBytesRv);
                            }
                            // only write to file of its length is valid
                            if (imgFaceBytesRv.Length > 2)
                            {
                                clsLogs.Write2Debuglog("Saving Image: " + sFacePath);
                                if (System.IO.File.Exists(sFacePath)) { System.IO.File.Delete(sFacePath); }
                                System.IO.File.WriteAllBytes(sFacePath, imgFaceBytesRv);
                            }
                            // only write to file of its length is valid
                            if (thumbnailBytesRv.Length > 2)
                            {
                                clsLogs.Write2Debuglog("Saving Image: " + sThumbnailPath);
                                if (System.IO.File.Exists(sThumbnailPath)) { System.IO.File.Delete(sThumbnailPath); }
                                System.IO.File.WriteAllBytes(sThumbnailPath, thumbnailBytesRv);
                            }
                        }
                    }
                    catch (Exception exFileSave)
                    {
                        // A failure here is caught locally, so images already displayed stay on
                        // screen and the outer catch is not reached.
                        LastErr = exFileSave.Message.ToString();
                        clsLogs.Write2Debuglog("Saving Image [ERR]: " + LastErr);
                    }
                } else
                {
                    clsLogs.Write2Debuglog("[ERR]: No records found");
                }
            }
            catch (Exception ex2)
            {
                LastErr = ex2.Message.ToString();
                clsLogs.Write2Debuglog("[ERR*3]: " + LastErr);
            }
        }

        /// <summary>
        /// Builds one text line per metadata property of the image, giving its id, type, length and
        /// raw value bytes decoded as ASCII. Bytes outside the ASCII range come out as '?'.
        /// </summary>
        private string GetImageProperties(Image image)
        {
            StringBuilder result = new StringBuilder("");
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            PropertyItem[] propertyItems = image.PropertyItems;

            foreach (PropertyItem item in propertyItems)
            {
                string s = "";
                if (!string.IsNullOrEmpty(item.Value.ToString()))
                {
                    // should be converted to string since its in ASCII format.
                    s = asciiEncoding.GetString(item.Value);
                }
                result.Append("id    : " + item.Id.ToString());
                result.Append(",type  : " + item.Type.ToString());
                result.Append(",length: " + item.Len.ToString() + " bytes");
                result.Append(",value : " + s.ToString());
                result.AppendLine();
            }
            return result.ToString();
        }

        private void CmdTest_Click(object sender, EventArgs e)
        {
            TestQrCode();
        }
        /// <summary>
        /// Builds a fixed QR code request and asks ClsQrCodeUtils for both a PNG byte array and a
        /// Base64 form. When the PNG is generated, the method shows it, saves it and prints its
        /// data text. Nothing in this method catches exceptions, so a failure in generation or file
        /// writing leaves it unhandled.
        /// </summary>
        private void TestQrCode()
        {
            RtbHexData.Clear();
            ClsQrCodeInput instQrIn = new ClsQrCodeInput();
            ClsQrCodeOutput instQrOutput;
            ClsQrCodeOutput instQrOutput2;
            string sQrCodeImg64 = "";

            instQrIn.Paycode = "00900238";
            instQrIn.ActionCode = 2;
            // The timestamp comes from the input object itself, so each run produces a fresh
            // request.
            instQrIn.DatetimeStamp = instQrIn.GetDateTimeStamp();
            instQrIn.ValiduptoSeconds = 500;
            instQrIn.PixelPerModule = 5;

            instQrOutput = ClsQrCodeUtils.GetQrcodePngBytes(instQrIn);
            instQrOutput2 = ClsQrCodeUtils.GetQrcodeImgAsBase64(instQrIn);
            if (instQrOutput2.QrcodeGenerated)
            {
                sQrCodeImg64 = instQrOutput2.QrcodeDataImgAsBase64;
            }
            // Display and file output depend only on the PNG result; the Base64 string is only
            // captured in a local.
            if (instQrOutput.QrcodeGenerated)
            {
                string sQrCodeDataText = instQrOutput.QrCodeDataText;
                Byte[] bytes = instQrOutput.QrCodeDataByteArray;
                using (var ms = new MemoryStream(bytes))
                {
                    ms.Position = 0;
                    // The same copy-then-dispose pattern as above lets the memory stream close
                    // while the picture box keeps a usable image.
                    Bitmap img = (Bitmap)Bitmap.FromStream(ms);
                    Image img2 = new Bitmap(img);
                    img.Dispose();
                    pictureBoxQrCode.Image = img2;
                }
                string filename = @"Qrcodetest.png";
                string qrFolder = @"D:\del\Qr";
                string fullpath = filename;
                // If the folder is missing, the bare file name is used, so the PNG is written to
                // the process's current working directory.
                if (System.IO.Directory.Exists(qrFolder))
                {
                    fullpath = qrFolder + "\\" + filename;
                }
                // A previous test file is removed first, so each run replaces it.
                if (System.IO.File.Exists(fullpath))
                {
                    System.IO.File.Delete(fullpath);
                }
                System.IO.File.WriteAllBytes(fullpath, bytes);
                // The rich text box receives the data text that came back with the PNG.
                RtbHexData.Text = sQrCodeDataText;
            }

        }
    }
}
