/*
 * Turns hex text into output: GetDecryptedAsciiString passes hex to clsEndn.AES_Decrypt2AscStr
 * with the key from AES_PassKey2 and returns the string result, and the click handler writes the
 * form's hex text to a file as raw bytes. The clsEndn object is disposed after each call. Any
 * exception is caught, so the caller gets an empty string. TestDecryptHex runs the routine on two
 * fixed inputs.
 */
using System;
using System.Windows.Forms;
using System.IO;
using RallaDor.Utility;

namespace RallaDor
{
    public partial class FrmFaceImageView : Form
    {
        private void TestDecryptHex()
        {
            string vsErmsg2 = "";

            var sHex = "2796b557c410d1a232a21b328cb5c66fbbf712881dbc58fead2f99a4ac9e3419a62328a9dbc7d3ae3fbb5607bb833e3988185a718812030329fe2b4768cbda7d2d248b8a65376ae3cff6ddc6d99aea5e";
            var sPlain = "";
            var sHex2 = "2796b557c410d1a232a21b328cb5c66fbbf712881dbc58fead2f99a4ac9e34190fa024b94b0ad9402a6dbbda1d788743dfc81a51c5bccd3f42296fd080c3c357b81857b1e5e6d0736a0dcac87fc09f78";
            var sPlain2 = "";
            sPlain = GetDecryptedAsciiString(sHex);
            sPlain2 = GetDecryptedAsciiString(sHex2);

            vsErmsg2 = "Done";
        }
        public static string GetDecryptedAsciiString(string sInputHex)
        {
            string vsErmsg2 = "";
            string vsReturn = "";
            try
            {
                // Null or empty input never reaches the decryptor and yields "".
                if (!string.IsNullOrEmpty(sInputHex))
                {
                    using (clsEndn o_Endn = new clsEndn())
                    {
                        try
                        {
                            // If this call throws, vsReturn keeps its empty value and "" is
                            // returned.
                            vsReturn = o_Endn.AES_Decrypt2AscStr(sInputHex, o_Endn.AES_PassKey2());
                        }
                        catch (Exception e)
                        {
                            vsErmsg2 = e.Message.ToString();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                vsErmsg2 = e.Message.ToString();
            }

            return vsReturn;
        }

        private void CmsWriteToFile_Click(object sender, EventArgs e)
        {
            string vsSaveAs, vsHexData;
            byte[] vnaData;

            // An empty hex box returns early, so no file is created or deleted.
            if (string.IsNullOrEmpty(RtbHexData.Text))
            {
                return;
            }


            vsSaveAs = TxtSaveAs.Text.Trim();
            if (string.IsNullOrEmpty(vsSaveAs))
            {
                // A blank or whitespace-only save-as box falls back to this fixed path.
                vsSaveAs = @"d:\del\Filefmhex.jpg";
            }
            vsHexData = RtbHexData.Text;

            // ClsCompressData converts the hex text to the exact bytes written below.
            vnaData = ClsCompressData.HexToByteArrayExt(vsHexData);

            if (File.Exists(vsSaveAs))
            {
                File.Delete(vsSaveAs);
            }
            File.WriteAllBytes(vsSaveAs, vnaData);
        }
    }
}
