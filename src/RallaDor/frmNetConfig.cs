/*
 * Edits one network configuration record: the API key and the proxy server, port, user, password
 * and two proxy flags. The form's load handler creates the record object and copies its values
 * into the controls. SaveData copies them back and calls Save. The test button saves first, then
 * looks up an address for the entered latitude and longitude and shows the result or the lookup
 * error. All handlers share oConfigDbNet and the sErr field, so the record must be loaded before
 * any save.
 */
using System;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using SavMobApiSvc.Models;
using Application = System.Windows.Forms.Application;
using TextBox = System.Windows.Forms.TextBox;

namespace RallaDor
{
    public partial class frmNetConfig : Form
    {
        /// <summary>
        /// Last error message from load, save or test; empty means success.
        /// </summary>
        private string sErr = "";
        /// <summary>
        /// Created in the load handler; until then it is null, and SaveData's catch would report
        /// that as an error.
        /// </summary>
        clsConfigDbNet oConfigDbNet;
        public frmNetConfig()
        {
            InitializeComponent();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmNetConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose();
        }

        private void frmNetConfig_Load(object sender, EventArgs e)
        {
            this.sErr = "";
            // The record is always opened with the argument 1.
            oConfigDbNet = new clsConfigDbNet(1);
            try
            {
                txtGogleApiKey.Text = oConfigDbNet.GOGLE_API_KEY;
                // Each flag is reset first, then set only when the stored value is true.
                this.chkProxyApplicable.Checked = false;
                if (oConfigDbNet.PROXY_APPLICABLE == true)
                {
                    this.chkProxyApplicable.Checked = true;
                }
                txtProxyServer.Text = oConfigDbNet.PROXY_SERVER;
                txtProxyServerPort.Text = oConfigDbNet.PROXY_PORTNO;
                txtProxyUID.Text = oConfigDbNet.PROXY_UID;
                txtProxyPWD.Text = oConfigDbNet.PROXY_PWD;

                this.chkBypassProxyOnLocal.Checked = false;
                if (oConfigDbNet.PROXY_BYPASSONLOCAL == true)
                {
                    this.chkBypassProxyOnLocal.Checked = true;
                }
            }
            catch (Exception exp)
            {
                // Load failures are only recorded here; the form still opens with whatever fields
                // were filled before the exception.
                this.sErr = exp.Message.ToString();
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            this.sErr = "";
            // Passing the field by ref lets SaveData write straight into this.sErr, which the
            // check below reads.
            SaveData(ref sErr);
            if (string.IsNullOrEmpty(this.sErr))
            {
                MessageBox.Show("Details Saved !!", "SAVIOR");
            }
            else
            {
                MessageBox.Show("ERROR: " + this.sErr, "SAVIOR");
            }
        }

        private void SaveData(ref string sErr)
        {
            sErr = "";
            try
            {
                // The API key is stored as typed; the proxy fields are trimmed.
                oConfigDbNet.GOGLE_API_KEY = txtGogleApiKey.Text;
                oConfigDbNet.PROXY_SERVER = txtProxyServer.Text.ToString().Trim();
                oConfigDbNet.PROXY_PORTNO = txtProxyServerPort.Text.ToString().Trim();
                oConfigDbNet.PROXY_UID = txtProxyUID.Text.ToString().Trim();
                oConfigDbNet.PROXY_PWD = txtProxyPWD.Text.ToString().Trim();
                oConfigDbNet.PROXY_APPLICABLE = false;
                if (this.chkProxyApplicable.Checked == true)
                {
                    oConfigDbNet.PROXY_APPLICABLE = true;
                }

                oConfigDbNet.PROXY_BYPASSONLOCAL = false;
                if (this.chkBypassProxyOnLocal.Checked == true)
                {
                    oConfigDbNet.PROXY_BYPASSONLOCAL = true;
                }
                

                oConfigDbNet.Save();

            }
            catch (Exception exp)
            {
                sErr = exp.Message.ToString();
            }
        }

        private void cmdTestApiKey_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtLatitute.Text.ToString()) || string.IsNullOrEmpty(txtLongitute.Text.ToString()))
            {
                System.Windows.Forms.MessageBox.Show("Specify Latitute/Longitute Co-ordinates !!", "SAVIOR");
            }
            else
            {
                txtFeedback.Text = "";
                string sResult = "";
                string sLookupErr = "";
                sErr = "";
                // Saves the current fields before the lookup. If saving fails, the lookup is
                // skipped and only the error is reported.
                SaveData(ref sErr);
                if (string.IsNullOrEmpty(sErr))
                {
                    SavMobApiSvc.Models.clsGoogleUtil oGoogleUtil = new SavMobApiSvc.Models.clsGoogleUtil();
                    try
                    {
                        sResult = oGoogleUtil.GetAddressFromGeoCode(this.txtLatitute.Text.ToString().Trim(), this.txtLongitute.Text.ToString().Trim());
                        sLookupErr = oGoogleUtil.LastError.ToString();
                    }
                    catch (Exception exp)
                    {
                        sErr = exp.Message.ToString();
                    }
                }
                // An error box does not stop the feedback update below.
                if (string.IsNullOrEmpty(sErr) == false)
                {
                    System.Windows.Forms.MessageBox.Show("ERROR: " + this.sErr, "SAVIOR");
                }
                // When the lookup returns nothing, its LastError text is shown instead.
                if (string.IsNullOrEmpty(sResult) == true) 
                { 
                    sResult = sLookupErr;
                }
                // Clips the text to the feedback box's MaxLength (200), so a 250-character result
                // keeps its first 200 characters.
                if (sResult.Length > this.txtFeedback.MaxLength)
                {
                    sResult = sResult.Substring(0,this.txtFeedback.MaxLength);
                }
                txtFeedback.Text = sResult;
            }
        }
    }
}
