/*
 * Loads the Aerm face-enroll service URL and image-check method from the form's
 * FaceEnrollConfigCfg into two text boxes when the form loads, and writes the edited values back
 * when Save is clicked. Both paths read a fresh FaceEnrollConfigJsn, so a save overwrites only
 * those two fields. Errors are caught and kept in LastErr instead of being thrown.
 */
using System;
using System.Windows.Forms;

namespace RallaDor
{
    public partial class FrmFaceEnrollCfg : Form
    {
        public string LastErr { get; set; }

        public FaceEnrollConfigCfg FeConfig { get; set; }

        public FrmFaceEnrollCfg()
        {
            InitializeComponent();
            this.LastErr = "";

            this.FeConfig = new FaceEnrollConfigCfg();
        }

        private void CmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmFaceEnrollCfg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form disposes itself on close, so an instance cannot be shown again after it
            // closes.
            this.Dispose();
        }

        private void FrmFaceEnrollCfg_Load(object sender, EventArgs e)
        {
            this.LastErr = "";

            FaceEnrollConfigJsn fEjsn = new FaceEnrollConfigJsn();
            try
            {
                this.FeConfig.GetFaceEnrollConfigJsn(ref fEjsn);

                // If either value is null, Trim throws; the catch stores the message in LastErr
                // and shows nothing to the user.
                this.TxtAermSvcUrl.Text = fEjsn.AermSvc.AermFaceEnrollSvcUri.Trim();
                this.TxtAermSvcImageCheckMethod.Text = fEjsn.AermSvc.AermFaceEnrollImageCheckMethod.Trim();
            }
            catch (Exception ex)
            {
                this.LastErr = ex.Message.ToString();
            }
        }

        private void CmdSave_Click(object sender, EventArgs e)
        {
            this.LastErr = "";

            FaceEnrollConfigJsn fEjsn = new FaceEnrollConfigJsn();
            try
            {
                // Reading the current settings first keeps every other setting as it was.
                this.FeConfig.GetFaceEnrollConfigJsn(ref fEjsn);

                fEjsn.AermSvc.AermFaceEnrollSvcUri = this.TxtAermSvcUrl.Text.Trim();
                fEjsn.AermSvc.AermFaceEnrollImageCheckMethod = this.TxtAermSvcImageCheckMethod.Text.Trim();

                this.FeConfig.LastErr = "";
                this.FeConfig.SetFaceEnrollConfigJsn(fEjsn);
                this.FeConfig.UpdateJsonFile();

                this.LastErr = this.FeConfig.LastErr;
            }
            catch (Exception ex)
            {
                this.LastErr = ex.Message.ToString();
            }

            if (string.IsNullOrEmpty(this.LastErr))
            {
                MessageBox.Show(this, "Details Saved !!", "SAVIOR", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(this, this.LastErr, "SAVIOR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
