/*
 * Acts as the main configuration menu and gates access to it during Load. Load runs in order:
 * create the app-data and log folders, touch the database/network configuration, check the product
 * licence, then show the login dialog; any step's exception is caught so the next step still runs.
 * The login result is read from the static clsCfgLogin.IsLoginOk flag, which ValidateCfgLogin
 * resets before showing the dialog. Each button opens another configuration form modally with this
 * form as owner, and F2 shows or hides the face-enroll view button.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

namespace RallaDor
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }
        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            base.Dispose();
        }
        private void cmdConfigDB_Click(object sender, EventArgs e)
        {
            frmDbConfig frm = new frmDbConfig();
            frm.ShowDialog(this);
        }
        private void frmMain_Load(object sender, EventArgs e)
        {
            // sErr is overwritten by each failing step, so it only ever holds the last caught
            // message.
            string sErr = "";
            bool bLicOK = false;
            string sLicErr = "";
            bool bAllowAccess = false;

            try
            {
                clsLogs.CreateAppDataFolder();
            }
            catch (Exception err)
            {
                sErr = err.Message.ToString();
            }
            try
            {
                clsLogs.CreateLogFolder();
            }
            catch (Exception err)
            {
                sErr = err.Message.ToString();
            }

            //*start load form*
            bLicOK = false;
            sLicErr = "";
            try
            {
                // Runs after the folders exist, so anything the configuration constructor writes
                // has somewhere to go.
                this.CheckCreateConfigDbNet();
            }
            catch (Exception err)
            {
                sErr = err.Message.ToString();
            }

            //*start License Part*
            try
            {
                bAllowAccess = false;
                if (bAllowAccess == false)
                {
                    // bLicOK and sLicErr are passed by ref because IsSoftLicOK reports both the
                    // pass/fail result and the text to show.
                    IsSoftLicOK(ref bLicOK, ref sLicErr);
                    if (bLicOK == false)
                    {
                        MessageBox.Show(sLicErr, "SAVIOR");
                        this.Close();
                    }
                }
            }

            catch (Exception err)
            {
                sErr = err.Message.ToString();
            }
            //**********End License Part*********

            //*start login*************
            try
            {
                this.ValidateCfgLogin();
            }
            catch (Exception err)
            {
                sErr = err.Message.ToString();
            }

            //*check login result - if not log in ok then close this app*******
            if (clsCfgLogin.IsLoginOk == false)
            {
                this.Close();
                return;
            }

        }
        /// <summary>
        /// Sets bLicOK true only when the text returned by IsSavProductExists contains "OK"; for
        /// example a reply of "Product OK" passes, and any other reply or a thrown exception fails.
        /// On failure sLicErr receives that reply or the exception message; on success it is left
        /// as the caller passed it.
        /// </summary>
        private void IsSoftLicOK(ref bool bLicOK, ref string sLicErr)
        {
            
            bLicOK = false;
            string sErr = "";

            try
            {
                LIC oLic = new LIC();
                if (oLic != null)
                {
                    sErr = oLic.IsSavProductExists();
                    if (sErr.Contains("OK"))
                    {
                        bLicOK = true;
                    }
                }

            }
            catch (Exception err)
            {
                sErr = err.Message.ToString();
            }
            if (!bLicOK)
            {
                sLicErr = sErr;     //set the  error message
            }
        }

        private void cmdConfigNet_Click(object sender, EventArgs e)
        {
            frmNetConfig frm = new frmNetConfig();
            frm.ShowDialog(this);
        }
        private void CheckCreateConfigDbNet()
        {
            string sErr = "";

            try
            {
                // The object is built and dropped at once, so the only effect is whatever its
                // constructor does; exceptions from it are swallowed.
                clsConfigDbNet oConfig = new clsConfigDbNet(0);
                oConfig = null;
            }
            catch (Exception err)
            {
                sErr = err.Message.ToString();
            }

        }
        private void ValidateCfgLogin()
        {
            // Resetting first means a login dialog that closes without setting the flag leaves it
            // false, which the Load check then treats as a failed login.
            clsCfgLogin.IsLoginOk = false;
            frmCfgLogin frm = new frmCfgLogin();
            frm.ShowDialog(this);
        }
        private void CmdFaceEnrollView_Click(object sender, EventArgs e)
        {
            FrmFaceImageView frm = new FrmFaceImageView();
            frm.ShowDialog(this);
        }
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so the form sees F2 before the focused button does.
            if (e.KeyCode == Keys.F2)
            {
                CmdFaceEnrollView.Visible = !CmdFaceEnrollView.Visible;
            }
        }

        private void CmdFaceEnrollConfig_Click(object sender, EventArgs e)
        {
            FrmFaceEnrollCfg frm = new FrmFaceEnrollCfg();
            frm.ShowDialog(this);
        }

        private void CmdTest_Click(object sender, EventArgs e)
        {
            string sLogData = "";
            string sEnD = "";

            string sLogUid = "D002";
            string sPayCode = "0010000013";

            StringBuilder SBld = new StringBuilder();
            // Builds the JSON text by hand, giving {"loguid":"D002","paycode":"0010000013"} for
            // the values above.
            SBld.Append("{");
            SBld.Append('"');
            SBld.Append("loguid");
            SBld.Append('"');
            SBld.Append(":");
            SBld.Append('"');
            SBld.Append(sLogUid);
            SBld.Append('"');
            SBld.Append(",");
            SBld.Append('"');
            SBld.Append("paycode");
            SBld.Append('"');
            SBld.Append(":");
            SBld.Append('"');
            SBld.Append(sPayCode);
            SBld.Append('"');
            SBld.Append("}");

            sLogData = SBld.ToString();

            clsEndn oEnD = new clsEndn();
            // The same key from AES_PassKey2 is used for both the encrypt call and the decrypt
            // call below, so the two are meant to round-trip.
            sEnD = oEnD.AES_Encrypt2HexStr(sLogData, oEnD.AES_PassKey2());


            string sEnD2 = "22254010e6a5f941e2093f81cef1bf9a1421034cf60dfa4908288725e07c11f2ab83b2718a96eb8a429dbb0539e6af123f59144912ec1a8a38618308c303bf0b8932da7f747e0e82255544a4e3169cba7a6d580c5cd590fea7bb2fda79a8276402c9d802899cf91d855b83057e27be05";
            string sAscData2 = oEnD.AES_Decrypt2AscStr(sEnD2, oEnD.AES_PassKey2());

        }

    }
}
