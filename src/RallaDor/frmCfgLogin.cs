/*
 * Asks for a configuration user id and password and records the outcome in the shared flag
 * clsCfgLogin.IsLoginOk, which the form resets to false on load and on cancel. A correct login
 * closes the form, and the form also closes after the third OK click whatever the result.
 */
using System;
using System.Windows.Forms;

namespace RallaDor
{
    public partial class frmCfgLogin : Form
    {
        int iRetry_Cnt = 0;

        public frmCfgLogin()
        {
            InitializeComponent();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            bool CfgLoginOk = false;
            iRetry_Cnt = iRetry_Cnt + 1;
            // Blank or whitespace-only fields fail without calling the check but still count as an
            // attempt; the untrimmed text is what gets checked.
            if (txtUid.Text.ToString().Trim().Length == 0 || txtPwd.Text.ToString().Trim().Length == 0)
            {
                CfgLoginOk = false;
            }
            else
            {
                clsCfgLogin.CheckCfgLogin(txtUid.Text, txtPwd.Text);
                if (clsCfgLogin.IsLoginOk)
                {
                    CfgLoginOk = true;
                }
            }
            if (CfgLoginOk)
            {
                Close();
            }
            else
            {
                MessageBox.Show("Invalid Userid/password !!", "SAVIOR");
            }
            if (iRetry_Cnt >= 3)
            {
                Close();
            }
        }

        private void frmCfgLogin_Load(object sender, EventArgs e)
        {
            clsCfgLogin.IsLoginOk = false;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            clsCfgLogin.IsLoginOk = false;
            Close();
        }

        private void frmCfgLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dispose();
        }
    }
}
