/*
 * Edits the stored database connection settings: the DSN or connect string, user id and password
 * loaded from clsConfigDb, with the database type taken from Global.licdbtype rather than chosen
 * by the user. Save validates the DSN and user fields, writes the values on screen back into the
 * loaded clsConfigDb and calls its Save. Test connection builds a separate clsDsnInfo from the
 * screen values and tries it through clsDBMain.
 */
using System;
using System.Windows.Forms;

namespace RallaDor
{
    public partial class frmDbConfig : Form
    {
        /// <summary>
        /// This is set in the Load handler. The double-click, Save and Test handlers read it and
        /// rely on that load having succeeded.
        /// </summary>
        clsConfigDb oDbConfig;

        public frmDbConfig()
        {
            InitializeComponent();
        }

        private void frmDbConfig_Load(object sender, EventArgs e)
        {
            string strLastError = "";
            try
            {
                oDbConfig = new clsConfigDb(1);
                txtDSN.Text = oDbConfig.DSN;
                txtUser.Text = oDbConfig.UID;
                txtPassword.Text = oDbConfig.PWD;

                // The type read from the configuration is replaced by Global.licdbtype. "O"
                // selects Oracle and any other value selects SQL Server, and the other button is
                // disabled so the type cannot be changed on screen.
                oDbConfig.DBTYPE = Global.licdbtype;
                if (oDbConfig.DBTYPE == "O")
                {
                    rdoOracle.Checked = true;
                    rdoOracle.Enabled = true;
                    rdoSqlServer.Checked = false;
                    rdoSqlServer.Enabled = false;
                }
                else
                {
                    rdoSqlServer.Checked = true;
                    rdoSqlServer.Enabled = true;
                    rdoOracle.Checked = false;
                    rdoOracle.Enabled = false;
                }

                // With OLE DB the box keeps its multiline size to hold a full connect string;
                // otherwise it is shrunk to a single line the size of the user box.
                if (oDbConfig.UseOledbConection == true)
                {
                    lblServer.Text = "Connect String";
                }
                else
                {
                    txtDSN.Height = txtUser.Height;
                    txtDSN.Width = txtUser.Width;
                    txtDSN.Multiline = false;
                }

                if (!rdoOracle.Checked)
                {
                    rdoOracle.Enabled = false;
                }
            }
            catch (Exception ex1)
            {
                strLastError = ex1.Message.ToString();
            }
        }

        private void frmDbConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dispose();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtDSN_DoubleClick(object sender, EventArgs e)
        {
            // A default connect string is offered only for OLE DB and only when the box is empty,
            // so a double-click never replaces typed text; the checked type picks the SQL Server
            // or the Oracle default.
            if (oDbConfig.UseOledbConection == true)
            {
                if (txtDSN.Text.Length == 0)
                {
                    if (rdoSqlServer.Checked)
                    {
                        txtDSN.Text = oDbConfig.DefaultOledbConnectionStringSQL();
                    }

                    if (rdoOracle.Checked)
                    {
                        txtDSN.Text = oDbConfig.DefaultOledbConnectionStringORA();
                    }
                }
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (!IsDsnSpecOk())
            {
                return;
            }

            // The DSN and the user are trimmed before saving; the password is saved as typed, as
            // the connection test uses it.
            oDbConfig.DSN = txtDSN.Text.Trim();
            oDbConfig.UID = txtUser.Text.Trim();
            oDbConfig.PWD = txtPassword.Text;
            if (rdoOracle.Checked)
            {
                oDbConfig.DBTYPE = "O";
            }
            else
            {
                oDbConfig.DBTYPE = "S";
            }

            oDbConfig.Save();
            MessageBox.Show("Details Saved !!", "SAVIOR", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Checks both fields before returning, so a blank DSN and a blank user show two messages
        /// in turn; the password may be empty.
        /// </summary>
        private bool IsDsnSpecOk()
        {
            bool IsOk = true;
            if (txtDSN.Text.Trim().Length == 0)
            {
                MessageBox.Show("Specify Database DSN !!", "SAVIOR", MessageBoxButtons.OK, MessageBoxIcon.Information);
                IsOk = false;
            }

            if (txtUser.Text.Trim().Length == 0)
            {
                MessageBox.Show("Specify Database User Id !!", "SAVIOR", MessageBoxButtons.OK, MessageBoxIcon.Information);
                IsOk = false;
            }

            return IsOk;
        }

        private void cmdTestConnection_Click(object sender, EventArgs e)
        {
            string Sconnectmsg = "";
            string Sconnectok = "";
            // Tests the values currently on screen, not the saved ones, so a connection can be
            // checked before saving, over OLE DB or ODBC as the loaded setting says.
            clsDsnInfo DSNinfo = new clsDsnInfo();
            try
            {
                // SQL Server is the default, and Oracle is used only when its button is checked,
                // matching the codes Save writes.
                DSNinfo.DBTYPE = "S";
                if (rdoOracle.Checked)
                {
                    DSNinfo.DBTYPE = "O";
                }
                DSNinfo.DSN = txtDSN.Text.Trim();
                DSNinfo.UID = txtUser.Text.Trim();
                DSNinfo.PWD = txtPassword.Text;
                // The OLE DB choice has no control on screen, so it comes from the loaded
                // configuration.
                DSNinfo.UseOledbConection = oDbConfig.UseOledbConection;
                // If IsDSNinfoOK rejects the values, no connection is tried and a fixed error text
                // is shown.
                if (DSNinfo.IsDSNinfoOK())
                {
                    RallaDor.clsDBMain DBMain = new RallaDor.clsDBMain(DSNinfo);
                    if (DBMain.TestDbConnection())
                    {
                        Sconnectok = "Connection Successful !!";
                    }
                    else
                    {
                        Sconnectmsg = DBMain.LastError;
                    }
                    DBMain = null;
                }
                else
                {
                    Sconnectmsg = "ERROR: Invalid Database configuration or Not Specified.";
                }
            }
            catch (Exception ex1)
            {
                Sconnectmsg = "ERROR:" + ex1.Message.ToString();
            }

            // A non-empty success text takes priority; otherwise the database error or exception
            // text is shown, and a generic message is shown if neither was set.
            if (!string.IsNullOrEmpty(Sconnectok))
            {
                MessageBox.Show(Sconnectok, "SAVIOR", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (string.IsNullOrEmpty(Sconnectmsg))
                {
                    Sconnectmsg = "Error Connecting Database, please check connection string.";
                }
                MessageBox.Show(Sconnectmsg, "SAVIOR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
