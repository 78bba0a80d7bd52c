/*
 * Builds a table and two SQL functions in a PostgreSQL database over ODBC, then drives clsDBMain
 * through them. It runs a photo insert with an empty image, a scalar count, a photo insert from
 * hex checked byte for byte, and a procedure call that returns rows. The schema uses
 * create-if-not-exists and create-or-replace, so rerunning against the same database does not
 * fail. A fresh Guid key keeps each run's rows apart.
 */
using System;
using System.Data;
using System.Data.Odbc;
using Xunit;

namespace RallaDor.Tests
{
    public class DbMainTests
    {
        // The audit table, the photo procedure and a procedure that returns rows, as PostgreSQL
        // functions in place of the production database's.
        private const string Schema =
            "create table if not exists tblfacedata_auditimg (imgkey varchar(50), photohexyn char(1), mastphotohexyn char(1), imp_date timestamp, photo bytea);" +
            "create or replace function contmobphotosave(scardno varchar, pphotograph bytea) returns void language sql as" +
            " 'insert into tblfacedata_auditimg (imgkey, photo) values (scardno, pphotograph)';" +
            "create or replace function unitsofplant(plantcode varchar, companycode varchar) returns table (plant varchar, company varchar)" +
            " language sql as 'select plantcode, companycode';";

        [Fact]
        public void OdbcCommandsRunWithTheirParametersAndResults()
        {
            using (OdbcConnection cn = new OdbcConnection(TestDb.OdbcConnectionString))
            using (OdbcCommand cmd = new OdbcCommand(Schema, cn))
            {
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            TestDb.SaveSettings();
            clsLogs.CreateLogFolder();
            clsDsnInfo dsnInfo = new clsDsnInfo();
            new clsConfigDb(0).GetDsnInfo(ref dsnInfo);
            clsDBMain dbMain = new clsDBMain(dsnInfo);
            dbMain.DbConnect();
            string key = Guid.NewGuid().ToString("N");

            dbMain.RunSqlStoredPhotoInsertora(key, "");
            Assert.Equal("", dbMain.LastError);
            Assert.Equal(1, dbMain.RunSqlExecuteScalar("select count(*) from tblfacedata_auditimg where imgkey = '" + key + "' and imp_date >= current_date"));
            Assert.Equal("", dbMain.LastError);

            // The P suffix keeps this row separate from the one inserted above; the hex "0080ff"
            // must come back as the three bytes 0x00, 0x80 and 0xff.
            dbMain.RunSqlStoredPhotoInsert(key + "P", "0080ff");
            Assert.Equal("", dbMain.LastError);
            DataTable photo = dbMain.dtselect("select photo from tblfacedata_auditimg where imgkey = '" + key + "P'");
            Assert.Equal(new byte[] { 0x00, 0x80, 0xff }, (byte[])photo.Rows[0]["photo"]);

            // The ODBC call escape binds P1 and C1 to the two ? markers in order, and the function
            // echoes them as one row, so ItemArray is exactly those two strings.
            DataTable units = dbMain.RunSqlStoredProcedureDt("{call unitsofplant(?,?)}", "P1", "C1");
            Assert.Equal("", dbMain.LastError);
            Assert.Equal(new object[] { "P1", "C1" }, units.Rows[0].ItemArray);
            dbMain.DbDisConnect();
        }
    }
}
