/*
 * Both tests first write the database settings through TestDb.SaveSettings and then read them
 * back. One reads them through the configuration form's load handler into its controls. The other
 * reads them through clsConfigDb and GetDsnInfo into a clsDsnInfo, which clsDBMain then uses to
 * try a connection.
 */
using System.Windows.Forms;
using Xunit;

namespace RallaDor.Tests
{
    public class DbConfigTests
    {
        [Fact]
        public void DbConfigFormShowsSavedSettings()
        {
            TestDb.SaveSettings();
            using (frmDbConfig form = new frmDbConfig())
            {
                FormAccess.Click(form, "frmDbConfig_Load");
                Assert.Equal(TestDb.Dsn, FormAccess.Control<TextBox>(form, "txtDSN").Text);
                Assert.Equal(TestDb.Uid, FormAccess.Control<TextBox>(form, "txtUser").Text);
                Assert.Equal(TestDb.Pwd, FormAccess.Control<TextBox>(form, "txtPassword").Text);
                Assert.True(FormAccess.Control<RadioButton>(form, "rdoSqlServer").Checked);
            }
        }

        [Fact]
        public void TestDbConnectionOpensTheSavedDsnAndRefusesAWrongPassword()
        {
            TestDb.SaveSettings();
            clsDsnInfo dsnInfo = new clsDsnInfo();
            new clsConfigDb(0).GetDsnInfo(ref dsnInfo);
            clsDBMain dbMain = new clsDBMain(dsnInfo);
            Assert.True(dbMain.TestDbConnection(), dbMain.LastError);

            // Saving with "wrong" rewrites the settings file, so a new clsConfigDb is built,
            // because its constructor is what reads the file. The earlier dsnInfo would still hold
            // the first password.
            TestDb.SaveSettings("wrong");
            dsnInfo = new clsDsnInfo();
            new clsConfigDb(0).GetDsnInfo(ref dsnInfo);
            dbMain = new clsDBMain(dsnInfo);
            Assert.False(dbMain.TestDbConnection());
            Assert.Contains("password", dbMain.LastError);
        }
    }
}
