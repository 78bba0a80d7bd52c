/*
 * Reads the face, thumbnail and photo blobs stored for one fixed request id through clsDBMain,
 * then writes each one, after passing it through
 * ClsFaceEnrollUtils.GetByteAryWithExcludingHeaderV01, to its own file. The steps run in a fixed
 * order: fill the clsDsnInfo, check IsDSNinfoOK, hand it to SetDsnInfo, connect, query,
 * disconnect, and only then build file names and write. The names come from the TxtSaveAs path and
 * the TxtImageTag text. If no row matches, no file is touched.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using SavMobApiSvc;

using DeCrypt;
using SavLicLib;

namespace RallaDor
{
    /// <summary>
    /// Provides a face image viewing form for RallaDor.
    /// </summary>
    public partial class FrmFaceImageView : Form
    {
        private void TestExportImages()
        {
            string reqid = "37e4ee30-2fb2-4e87-aeba-ab920060ffe3";
            // Set only when a row is read, so files are written only after the query returned
            // data.
            bool imagesFound = false;
            bool exportImages = true;

            //------------------------------------------------------------------------------
            // Read the enrollment images and write them to files
            //------------------------------------------------------------------------------
            if (exportImages)
            {
                clsDsnInfo dsnInfo = new clsDsnInfo();
                clsDBMain dbOraMain = new clsDBMain();
                dsnInfo.DSN = "Provider = OraOLEDB.Oracle;Data Source = (DESCRIPTION = (ADDRESS = (PROTOCOL = TCP)(HOST = 192.168.10.2)(PORT = 1521))(CONNECT_DATA = (SID = orcl))); Persist Security Info = True;";

                dsnInfo.UseOledbConection = true;
                dsnInfo.UID = "app_user";
                dsnInfo.PWD = "<password>";
                dsnInfo.DBTYPE = "O";
                // Empty arrays keep the variables assigned on paths where no row is read; they are
                // never written in that case.
                byte[] imgface1 = { };
                byte[] imgthumbnail1 = { };
                byte[] imgphoto1 = { };

                if (dsnInfo.IsDSNinfoOK())
                {
                    // Only rows whose imgfacedataflag is 'Y' match, and only the first matching
                    // row is used below.
                    string myQry1 = "select imgface,imgthumbnail,imgphoto from tblFaceEnrollRequestimg where reqid = '" + reqid + "' and imgfacedataflag = 'Y'";
                    DataTable imgData1 = new DataTable();
                    dbOraMain.SetDsnInfo(dsnInfo);
                    dbOraMain.DbConnect();
                    if (dbOraMain.IsDbConnected())
                    {
                        dbOraMain.RunSqlQueryFillDataTable(myQry1, ref imgData1);
                        // Each cast below needs a non-null column, because a DBNull value cannot
                        // be cast to byte[].
                        if (imgData1.Rows.Count > 0)
                        {
                            DataRow dr = imgData1.Rows[0];
                            imgface1 = (byte[])dr["imgface"];
                            imgthumbnail1 = (byte[])dr["imgthumbnail"];
                            imgphoto1 = (byte[])dr["imgphoto"];
                            imagesFound = true;
                        }
                    }
                    // Runs whether or not the connection succeeded, and before any file is
                    // written.
                    dbOraMain.DbDisConnect();
                    if (imagesFound)
                    {
                        byte[] casefaceimage1 = ClsFaceEnrollUtils.GetByteAryWithExcludingHeaderV01(imgface1);
                        byte[] casethumbimage1 = ClsFaceEnrollUtils.GetByteAryWithExcludingHeaderV01(imgthumbnail1);
                        byte[] casephotoimage1 = ClsFaceEnrollUtils.GetByteAryWithExcludingHeaderV01(imgphoto1);
                        string fileName = TxtSaveAs.Text.Trim();
                        if (string.IsNullOrEmpty(fileName))
                        {
                            // Fallback path used when the save-as box is blank or whitespace.
                            fileName = @"d:\del\Image.jpg";
                        }
                        string tfile, baseName, filenameLocal;
                        string filenamePhoto = "";
                        string filenameFace = "";
                        string filenameThumb = "";
                        System.IO.FileInfo fiAll = new System.IO.FileInfo(fileName);
                        tfile = fiAll.Name;
                        // The name must contain a dot. IndexOf finds the first dot, so "a.b.jpg"
                        // gives the base name "a" and the suffix ".b.jpg".
                        baseName = tfile.Substring(0, tfile.IndexOf("."));
                        // Example: for "d:\del\Image.jpg" with tag "A", this gives
                        // "Image_A_Main.jpg", and the next line turns the path into
                        // "d:\del\Image_A_Main.jpg".
                        filenameLocal = baseName + "_" + TxtImageTag.Text.Trim() + "_Main" + tfile.Substring(tfile.IndexOf("."));
                        // Replace swaps every occurrence of the bare file name in the full path,
                        // putting the new name in the same directory.
                        filenamePhoto = fileName.Replace(tfile, filenameLocal);
                        filenameLocal = baseName + "_" + TxtImageTag.Text.Trim() + "_Face" + tfile.Substring(tfile.IndexOf("."));
                        filenameFace = fileName.Replace(tfile, filenameLocal);
                        filenameLocal = baseName + "_" + TxtImageTag.Text.Trim() + "_Tnail" + tfile.Substring(tfile.IndexOf("."));
                        filenameThumb = fileName.Replace(tfile, filenameLocal);
                        // Any file already at the target is deleted first, then rewritten. The
                        // face and thumbnail files below follow the same pattern.
                        if (System.IO.File.Exists(filenamePhoto))
                        {
                            System.IO.File.Delete(filenamePhoto);
                        }
                        System.IO.File.WriteAllBytes(filenamePhoto, casephotoimage1);

                        if (System.IO.File.Exists(filenameFace))
                        {
                            System.IO.File.Delete(filenameFace);
                        }
                        System.IO.File.WriteAllBytes(filenameFace, casefaceimage1);

                        if (System.IO.File.Exists(filenameThumb))
                        {
                            System.IO.File.Delete(filenameThumb);
                        }
                        System.IO.File.WriteAllBytes(filenameThumb, casethumbimage1);
                    }
                }
            }
        }
    }
}
