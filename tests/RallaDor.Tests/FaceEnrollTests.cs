/*
 * Exercises the face-enrolment settings, the image viewer and the blob helper. The settings are
 * saved and read back by their form. V01-tagged blobs inserted straight into the database are
 * shown and saved by the viewer. A request id with no row is logged, a QR code is drawn and
 * written as PNG, typed hex is written to a file, and untagged blobs decode to nothing. Each
 * file-writing test gets its own temporary folder. Images are solid-colour PNGs of distinct sizes,
 * so each picture box can be told apart by its width.
 */
using System;
using System.Data.Odbc;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RallaDor.Tests
{
    public class FaceEnrollTests
    {
        /// <summary>
        /// The Guid in the folder name gives each call a folder no other test uses.
        /// </summary>
        private static string NewTempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ralladortest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Fills a size-by-size bitmap with one colour and returns it encoded as PNG; later tests
        /// rely on the size to recognise which image landed where.
        /// </summary>
        private static byte[] PngBytes(Color color, int size)
        {
            using (Bitmap bitmap = new Bitmap(size, size))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (MemoryStream ms = new MemoryStream())
            {
                graphics.Clear(color);
                bitmap.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the stored form that GetByteAryWithExcludingHeaderV01 strips: the ASCII bytes V,
        /// 0, 1 and then the image, so a 10-byte image gives a 13-byte blob.
        /// </summary>
        private static byte[] V01(byte[] image)
        {
            return Encoding.ASCII.GetBytes("V01").Concat(image).ToArray();
        }

        [Fact]
        public void FaceEnrollConfigIsKeptInBase64AndReadBack()
        {
            clsLogs.CreateAppDataFolder();
            FaceEnrollConfigCfg config = new FaceEnrollConfigCfg();
            // The first save, with no settings file yet.
            File.Delete(config.GetJsonFileWithPath());
            FaceEnrollConfigJsn jsn = new FaceEnrollConfigJsn();
            jsn.AermSvc.AermFaceEnrollSvcUri = "http://127.0.0.1:9000/aerm";
            jsn.AermSvc.AermFaceEnrollImageCheckMethod = "CheckImage";
            config.SetFaceEnrollConfigJsn(jsn);
            config.UpdateJsonFile();
            // A second save of the same values writes the same file.
            config.UpdateJsonFile();
            Assert.Equal("", config.LastErr);

            string file = File.ReadAllText(config.GetJsonFileWithPath());
            // The file must hold the Base64 of CheckImage and never the plain word, so the value
            // is encoded on write; for ASCII text, the UTF-8 used by ClsFaceEnrollUtils gives the
            // same bytes as the ASCII used here.
            Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("CheckImage")), file);
            Assert.DoesNotContain("CheckImage", file);

            using (FrmFaceEnrollCfg form = new FrmFaceEnrollCfg())
            {
                // The load handler must decode the Base64 again, since the text box is expected to
                // show the plain method name.
                FormAccess.Click(form, "FrmFaceEnrollCfg_Load");
                Assert.Equal("http://127.0.0.1:9000/aerm", FormAccess.Control<TextBox>(form, "TxtAermSvcUrl").Text);
                Assert.Equal("CheckImage", FormAccess.Control<TextBox>(form, "TxtAermSvcImageCheckMethod").Text);
            }
        }

        [Fact]
        public void ViewImageShowsAndSavesTheStoredImages()
        {
            string reqid = Guid.NewGuid().ToString();
            byte[] photo = PngBytes(Color.Red, 40), face = PngBytes(Color.Green, 30), thumbnail = PngBytes(Color.Blue, 10);
            using (OdbcConnection cn = new OdbcConnection(TestDb.OdbcConnectionString))
            using (OdbcCommand cmd = new OdbcCommand("insert into tblFaceEnrollRequestimg (reqid, imgface, imgthumbnail, imgphoto, imgfacedataflag) values (?, ?, ?, ?, 'Y')", cn))
            {
                // Each image is wrapped in the V01 tag, as the stored rows are, and
                // imgfacedataflag is set to Y.
                cmd.Parameters.Add("reqid", OdbcType.VarChar).Value = reqid;
                cmd.Parameters.Add("imgface", OdbcType.VarBinary).Value = V01(face);
                cmd.Parameters.Add("imgthumbnail", OdbcType.VarBinary).Value = V01(thumbnail);
                cmd.Parameters.Add("imgphoto", OdbcType.VarBinary).Value = V01(photo);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            TestDb.SaveSettings();
            clsLogs.CreateLogFolder();
            string dir = NewTempDir();

            using (FrmFaceImageView form = new FrmFaceImageView())
            {
                FormAccess.Control<TextBox>(form, "TxtReqid").Text = reqid;
                // From Image.png and tag T1, the assertions below expect Image_T1_Main.png,
                // Image_T1_Face.png and Image_T1_Tnail.png in the same folder.
                FormAccess.Control<TextBox>(form, "TxtSaveAs").Text = Path.Combine(dir, "Image.png");
                FormAccess.Control<TextBox>(form, "TxtImageTag").Text = "T1";
                FormAccess.Control<CheckBox>(form, "ChkSaveImages").Checked = true;
                FormAccess.Click(form, "CmdViewData_Click");

                Assert.Equal("", form.LastErr);
                // Widths 40, 30 and 10 tell photo, face and thumbnail apart, so images put in the
                // wrong boxes would fail here.
                Assert.Equal(40, FormAccess.Control<PictureBox>(form, "PictureBoxPhoto").Image.Width);
                Assert.Equal(30, FormAccess.Control<PictureBox>(form, "PictureBoxFaceImage").Image.Width);
                Assert.Equal(10, FormAccess.Control<PictureBox>(form, "PictureBoxThumbnail").Image.Width);
            }
            // Each saved file must equal its original PNG byte for byte, which shows the three tag
            // bytes were removed before saving.
            Assert.Equal(photo, File.ReadAllBytes(Path.Combine(dir, "Image_T1_Main.png")));
            Assert.Equal(face, File.ReadAllBytes(Path.Combine(dir, "Image_T1_Face.png")));
            Assert.Equal(thumbnail, File.ReadAllBytes(Path.Combine(dir, "Image_T1_Tnail.png")));
        }

        [Fact]
        public void ViewImageLogsARequestIdWithNoRow()
        {
            // No row is inserted for this id, so the photo box stays empty and the log must record
            // an error after the id.
            TestDb.SaveSettings();
            clsLogs.CreateLogFolder();
            string reqid = Guid.NewGuid().ToString();
            using (FrmFaceImageView form = new FrmFaceImageView())
            {
                FormAccess.Control<TextBox>(form, "TxtReqid").Text = reqid;
                FormAccess.Click(form, "CmdViewData_Click");
                Assert.Null(FormAccess.Control<PictureBox>(form, "PictureBoxPhoto").Image);
            }
            // The log file name carries today's date as yyyyMMdd. Searching from the last
            // occurrence of the id stops an older entry from matching.
            string log = File.ReadAllText(clsLogs.GetLogFolderPath() + @"\SavMobApiSvcLog_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            int query = log.LastIndexOf(reqid);
            Assert.True(query >= 0);
            Assert.Contains("[ERR]: No records found", log.Substring(query));
        }

        [Fact]
        public void QrTestShowsWritesAndPrintsTheCode()
        {
            string dir = NewTempDir();
            // The current directory is set to a fresh folder because the file check below looks
            // for Qrcodetest.png there.
            Environment.CurrentDirectory = dir;
            using (FrmFaceImageView form = new FrmFaceImageView())
            {
                FormAccess.Click(form, "CmdTest_Click");
                // Matches the GetQrCodeTextV1 layout: paycode 00900238, action 2, a 14-digit
                // yyyyMMddHHmmss stamp and validity 500, joined by |.
                Assert.Matches(@"^00900238\|2\|\d{14}\|500$", FormAccess.Control<RichTextBox>(form, "RtbHexData").Text);
                Assert.NotNull(FormAccess.Control<PictureBox>(form, "pictureBoxQrCode").Image);
            }
            byte[] png = File.ReadAllBytes(Path.Combine(dir, "Qrcodetest.png"));
            // 0x89 50 4E 47 opens the PNG signature, so the written file holds PNG data.
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, png.Take(4).ToArray());
        }

        [Fact]
        public void HexDataIsWrittenToTheFile()
        {
            string file = Path.Combine(NewTempDir(), "hex.bin");
            using (FrmFaceImageView form = new FrmFaceImageView())
            {
                // The text mixes a 0x prefix, spaces, a CRLF and mixed case, the kind of input
                // ClsCompressData.HexToByteArrayExt strips; exactly six bytes must result.
                FormAccess.Control<RichTextBox>(form, "RtbHexData").Text = "0x89 50 4e\r\n47 0D0a";
                FormAccess.Control<TextBox>(form, "TxtSaveAs").Text = file;
                FormAccess.Click(form, "CmsWriteToFile_Click");
            }
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A }, File.ReadAllBytes(file));
        }

        [Fact]
        public void BlobWithoutTheV01TagGivesNoImage()
        {
            // V02 differs in its third byte and V0 is shorter than the tag, so both give an empty
            // array instead of an exception.
            Assert.Empty(ClsFaceEnrollUtils.GetByteAryWithExcludingHeaderV01(Encoding.ASCII.GetBytes("V02abc")));
            Assert.Empty(ClsFaceEnrollUtils.GetByteAryWithExcludingHeaderV01(Encoding.ASCII.GetBytes("V0")));
        }
    }
}
