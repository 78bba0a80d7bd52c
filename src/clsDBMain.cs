/*
 * Wraps a single ADO.NET connection, opened over OLE DB or ODBC from the settings in a clsDsnInfo,
 * for a SQL Server ("S") or Oracle ("O") database, and runs text queries, stored procedures and
 * scalar lookups on it. A caller supplies settings through a constructor or SetDsnInfo and calls
 * DbConnect, then the Run methods, each of which first checks IsDbConnected, and finally
 * DbDisConnect. Most failures do not surface as exceptions. Their messages go instead to the
 * shared _sLastErr, read through LastError, which most query methods clear on entry. The
 * photo-insert methods need the main connection open but do their work on a separate connection
 * built by NewConnectionLikeMain and closed when they finish.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace RallaDor
{
/// <summary>
/// clsDBMain
/// Database Functions using Odbc/OleDb Provider
/// ---------------------------------
/// Dsn - Database Name/connection specification
/// Uid - User Name, Pwd - Password
/// DBType = "S"=ms sql server or "O"=oracle
/// UseOledbConection = true = Oledb Connection and false = Odbc connection
/// </summary>
public class clsDBMain
{
    /// <summary>
    /// Every query method uses this connection. It is null before the first DbConnect and after
    /// DbDisConnect; after a failed Open it holds an unopened connection, which IsDbConnected
    /// reports as not connected.
    /// </summary>
    private IDbConnection _cnMain;
    /// <summary>
    /// This is the instance's own copy of the settings, created by InitObjects. The constructor and
    /// SetDsnInfo copy values into it field by field, so later edits to the caller's clsDsnInfo are
    /// not seen here.
    /// </summary>
    private clsDsnInfo oDsnInfo;
    /// <summary>
    /// These are compared to DBTYPE with a case-sensitive ==, so only an exact "S" or "O" selects a
    /// connect routine.
    /// </summary>
    readonly string DB_TYPE_SQL = "S";
    readonly string DB_TYPE_ORA = "O";
    /// <summary>
    /// Holds the message of the most recent failure, or one of the fixed texts set when a query is
    /// blank or the connection is not open.
    /// </summary>
    private string _sLastErr = "";


    /// <summary>
    /// Probes for a column by running, for ("EMP", "NAME"), "select NAME from EMP where 1 = 2",
    /// which returns no rows but still fails if either name does not exist. Any successful
    /// execution gives true. Blank names or a closed connection give false without setting
    /// LastError.
    /// </summary>
    public bool IsColumnExistsInTable(string sTblName, string sColumnName)
    {
        bool bFlg = false;
        string sSql = "";
        try
        {
            if (sTblName.Trim().Length > 0 && sColumnName.Trim().Length > 0)
            {
                if (IsDbConnected() == true)
                {
                    sSql = "select " + sColumnName + " from " + sTblName + " where 1 = 2";
                    System.Data.DataTable dt = new System.Data.DataTable();
                    System.Data.IDbCommand cmd = _cnMain.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = sSql;

                    try
                    {
                        System.Data.IDataReader reader = cmd.ExecuteReader();
                        if (reader != null)
                        {
                            // Loading the empty reader consumes it before Close, and reaching this
                            // point is what counts as the column existing.
                            dt.Load(reader);
                            reader.Close();
                            bFlg = true;
                        }//if (reader != null)
                    }
                    catch (Exception ex1)
                    {
                        _sLastErr = ex1.Message.ToString().Trim();
                    }
                    finally
                    {
                        cmd.Dispose();
                    }
                    dt.Dispose();
                }//if (IsDbConnected() == true)
            }
        }
        catch (Exception ex)
        {
            _sLastErr = ex.Message.ToString().Trim();
        }
        return bFlg;
    }

    //Constructor
    public clsDBMain()
    {
        string sErrLoc = "";
        try
        {
            InitObjects();
        }
        catch (Exception Ex)
        {
            sErrLoc = Ex.Message.ToString();
        }
    }

    //Constructor
    public clsDBMain(clsDsnInfo DsnInfo)
    {
        string sErrLoc = "";
        try
        {
            // InitObjects creates the internal instance, and the settings are then copied field by
            // field; a null DsnInfo is caught here and leaves the empty defaults.
            InitObjects();
            oDsnInfo.DSN = DsnInfo.DSN;
            oDsnInfo.UID = DsnInfo.UID;
            oDsnInfo.PWD = DsnInfo.PWD;
            oDsnInfo.DBTYPE = DsnInfo.DBTYPE;
            oDsnInfo.UseOledbConection = DsnInfo.UseOledbConection;
        }
        catch (Exception Ex)
        {
            sErrLoc = Ex.Message.ToString();
        }
    }

    private void InitObjects()
    {
        string sErrLoc = "";
        try
        {
            oDsnInfo = new clsDsnInfo();
        }
        catch (Exception Ex)
        {
            sErrLoc = Ex.Message.ToString();
        }
    }

    /// <summary>
    /// Returns true only when a connection object exists and its State is Open. A connection that
    /// was created but failed to open, or is in any state other than Open, counts as not connected.
    /// </summary>
    public bool IsDbConnected()
    {
        bool bFlg = false;
        string sErrLoc = "";
        try
        {
            if (_cnMain != null)
            {
                if (_cnMain.State == System.Data.ConnectionState.Open)
                {
                    bFlg = true;
                }
            }
        }
        catch (Exception Ex)
        {
            sErrLoc = Ex.Message.ToString();
        }
        return bFlg;
    }

    /// <summary>
    /// Disconnect the Database
    /// </summary>
    public void DbDisConnect()
    {
        string sErrLoc = "";
        try
        {
            // An open connection is closed and then disposed, while a closed one is only disposed.
            // In every path, even if Close throws, _cnMain ends up null, so IsDbConnected returns
            // false and the next connect starts fresh.
            if (IsDbConnected() == true)
            {
                _cnMain.Close();
                _cnMain.Dispose();
            }
            else if (_cnMain != null)
            {
                _cnMain.Dispose();
            }
        }
        catch (Exception Ex)
        {
            sErrLoc = Ex.Message.ToString();
        }
        _cnMain = null;
    }


    /// <summary>
    /// Connect the Database
    /// </summary>
    public void DbConnect()
    {
        string sErrLoc = "";
        try
        {
            // Needs a non-empty DSN and UID; the password may be blank. A DBTYPE other than
            // exactly "S" or "O" matches neither branch, so nothing connects and LastError is left
            // as it was.
            if (oDsnInfo.IsDSNinfoOK() == true)
            {
                if (oDsnInfo.DBTYPE == DB_TYPE_SQL)
                {
                    DbConnectSql();
                }
                if (oDsnInfo.DBTYPE == DB_TYPE_ORA)
                {
                    DbConnectOra();
                }
            }
            else
            {
                _sLastErr = "Invalid Database Specification.";
            }
        }
        catch (Exception Ex)
        {
            sErrLoc = Ex.Message.ToString();
            _sLastErr = sErrLoc;
        }
    }

    private void DbConnectOra()
    {
        _sLastErr = "";
        string sErrLoc = "";
        try
        {
            // Drops any existing connection first, so calling DbConnect while connected replaces
            // the connection rather than opening a second one; any error from this step is
            // ignored.
            DbDisConnect();
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
        }
        try
        {
            if (oDsnInfo.UseOledbConection == true)
            {
                _cnMain = new System.Data.OleDb.OleDbConnection();
                // OLE DB expects DSN to hold the whole provider string, so "Provider=P;Data
                // Source=D" becomes "Provider=P;Data Source=D;PLSQLRSet = true;User
                // ID=u;Password=p".
                _cnMain.ConnectionString = oDsnInfo.DSN + ";PLSQLRSet = true;User ID=" + oDsnInfo.UID + ";Password=" + oDsnInfo.PWD;
                _cnMain.Open();
            }
            else
            {
                _cnMain = new System.Data.Odbc.OdbcConnection();
                // ODBC instead treats DSN as the name of a configured data source.
                _cnMain.ConnectionString = "Dsn=" + oDsnInfo.DSN + ";uid=" + oDsnInfo.UID + ";pwd=" + oDsnInfo.PWD;
                _cnMain.Open();
            }
        }
        catch (Exception ex)
        {
            // On failure _cnMain keeps the unopened connection object, and IsDbConnected then
            // reports false.
            _sLastErr = ex.Message.ToString();
        }
    }

    /// <summary>
    /// Builds DSN plus credentials with no extra options. OledbConnectionString and the OLE DB
    /// branch of NewConnectionLikeMain use it, so those strings lack the timeout, MARS and
    /// PLSQLRSet settings that the main connect routines add.
    /// </summary>
    string connstring()
    {
        string cnstr = oDsnInfo.DSN + ";User ID=" + oDsnInfo.UID + ";Password=" + oDsnInfo.PWD;
        return cnstr;

    }
    private void DbConnectSql()
    {
        _sLastErr = "";
        string sErrLoc = "";
        try
        {
            DbDisConnect();
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
        }
        try
        {
            if (oDsnInfo.UseOledbConection == true)
            {
                _cnMain = new System.Data.OleDb.OleDbConnection();
                // Adds a 10-second connect timeout and enables multiple active result sets,
                // spelled MarsConn for OLE DB and MARS_Connection for ODBC.
                _cnMain.ConnectionString = oDsnInfo.DSN + ";User ID=" + oDsnInfo.UID + ";pwd=" + oDsnInfo.PWD + ";Connection Timeout=10;MarsConn=true";
                _cnMain.Open();
            }
            else
            {
                _cnMain = new System.Data.Odbc.OdbcConnection();
                _cnMain.ConnectionString = "Dsn=" + oDsnInfo.DSN + ";uid=" + oDsnInfo.UID + ";pwd=" + oDsnInfo.PWD + ";Connection Timeout=10;MARS_Connection=yes";
                _cnMain.Open();
            }
        }
        catch (Exception ex)
        {
            _sLastErr = ex.Message.ToString();
        }
    }

    /// <summary>
    /// The setter lets a caller clear the message before calling methods that do not reset it
    /// themselves.
    /// </summary>
    public string LastError
    {
        get { return _sLastErr; }
        set
        {
            _sLastErr = value;
        }
    }

    /// <summary>
    /// Runs a statement that returns no rows and returns nothing itself, so success means LastError
    /// is empty afterwards. On failure both the SQL and the message are written to the debug log.
    /// </summary>
    public void RunSqlNonQuery(string sSql)
    {
        // A null sSql throws from this Trim check, which lies outside any try; the other methods
        // that take sSql check it the same way.
        if (sSql.Trim().Length > 0)
        {
            _sLastErr = "";
            if (IsDbConnected() == true)
            {
                try
                {
                    IDbCommand cmd = _cnMain.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = sSql;

                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex1)
                    {
                        this._sLastErr = ex1.Message.ToString().Trim();
                        clsLogs.Write2Debuglog(sSql);
                        clsLogs.Write2Debuglog(_sLastErr);
                    }
                    finally
                    {
                        cmd.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    _sLastErr = ex.Message.ToString().Trim();
                }
            }
            else
            {
                _sLastErr = "Database connection failed.";
            }
        }
        else
        {
            _sLastErr = "Query String not specified/blank";
        }
    }
    /// <summary>
    /// Loads the query's rows into the caller's table; Load merges them into whatever tblOut
    /// already holds, so a fresh or cleared table gives only this query's rows. The SQL is logged
    /// before it runs.
    /// </summary>
    public void RunSqlQueryFillDataTable(string sSql, ref DataTable tblOut)
    {
        //tlblOut should be dimed by caller.
        if (sSql.Trim().Length > 0)
        {
            clsLogs.Write2Debuglog(sSql);
            _sLastErr = "";
            if (IsDbConnected() == true)
            {
                try
                {
                    IDbCommand cmd = _cnMain.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = sSql;

                    try
                    {
                        System.Data.IDataReader reader = cmd.ExecuteReader();
                        // These two fixed markers bracket the load in the debug log: "123" appears
                        // after the reader opens and "1234" after the rows are loaded, so a log
                        // showing only the first means the failure came from Load.
                        clsLogs.Write2Debuglog("123");
                        if (reader != null)
                        {
                            tblOut.Load(reader);
                            reader.Close();
                        }//if (reader != null)
                        clsLogs.Write2Debuglog("1234");
                    }
                    catch (Exception ex1)
                    {
                        _sLastErr = ex1.Message.ToString().Trim();
                        clsLogs.Write2Debuglog(sSql);
                        clsLogs.Write2Debuglog(_sLastErr);
                    }
                    finally
                    {
                        cmd.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    _sLastErr = ex.Message.ToString().Trim();
                }
            }
            else
            {
                _sLastErr = "Database connection failed.";
            }
        }
        else
        {
            _sLastErr = "Query String not specified/blank";
        }
    }
    /// <summary>
    /// Here sSql is the procedure name, run with CommandType.StoredProcedure and no parameters;
    /// unlike the text variants, a failure here is not written to the debug log.
    /// </summary>
    public void RunSqlStoredProcedure(string sSql)
    {
        if (sSql.Trim().Length > 0)
        {
            _sLastErr = "";
            if (IsDbConnected() == true)
            {
                try
                {
                    IDbCommand cmd = _cnMain.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = sSql;

                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex1)
                    {
                        _sLastErr = ex1.Message.ToString().Trim();
                    }
                    finally
                    {
                        cmd.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    _sLastErr = ex.Message.ToString().Trim();
                }
            }
            else
            {
                _sLastErr = "Database connection failed.";
            }
        }
        else
        {
            _sLastErr = "Query String not specified/blank";
        }
    }
    /// <summary>
    /// Stores an image given as hex text: HexStringToByteArray turns "0aff" into {10, 255}, which
    /// goes to the procedure along with the card code. The main connection must be open, but the
    /// work runs on a fresh connection from NewConnectionLikeMain, which the finally closes even
    /// when Open fails. LastError is not reset on entry, so an earlier message can survive a
    /// successful call.
    /// </summary>
    public void RunSqlStoredPhotoInsert(string spaycode, string simg)
    {
        if (spaycode.Trim().Length > 0)
        {
            if (IsDbConnected() == true)
            {
                IDbConnection conn = NewConnectionLikeMain();
                
                try
                {
                    conn.Open();
                    byte[] blob = VbU.HexStringToByteArray(simg);
                    IDbCommand cmd = conn.CreateCommand();
                    // ODBC calls a procedure through its call escape; OLE DB takes the name.
                    cmd.CommandText = (conn is OdbcConnection) ? "{call ContMobPhotoSave(?,?)}" : "ContMobPhotoSave";
                    // Both providers bind these parameters by position, so the order of the two
                    // AddParameter calls must match the procedure's parameter order.
                    AddParameter(cmd, "@sCardNo", spaycode);
                    AddParameter(cmd, "@pPhotograph", blob);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                catch (Exception ex1)
                {
                    _sLastErr = ex1.Message.ToString().Trim();
                    clsLogs.Write2Debuglog("sSqlIns: " + _sLastErr);
                }
                finally
                {
                    conn.Close();
                }
            }
            else
            {
                _sLastErr = "Database connection failed.";
            }
        }
        else
        {
            _sLastErr = "Query String not specified/blank";
        }
    }
    /// <summary>
    /// Uses the same gating and separate connection as RunSqlStoredPhotoInsert but runs a plain
    /// text insert, logging any failure under the same prefix.
    /// </summary>
    public void RunSqlStoredPhotoInsertora(string spaycode, string simg)
    {
        if (spaycode.Trim().Length > 0)
        {
            if (IsDbConnected() == true)
            {
                IDbConnection conn = NewConnectionLikeMain();

                try
                {
                    conn.Open();
                    // Four positional ? placeholders are filled in call order: IMGKEY from
                    // spaycode, PHOTOHEXYN "Y", MASTPHOTOHEXYN "N" and IMP_DATE as local time, so
                    // the AddParameter calls below must stay in column order.
                    string sSqlIns = "insert into TBLFACEDATA_AUDITIMG(IMGKEY,PHOTOHEXYN,MASTPHOTOHEXYN,IMP_DATE)";
                    sSqlIns += " values(?,?,?,?)";
                    string blob = Newtonsoft.Json.JsonConvert.SerializeObject(simg);
                    IDbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = sSqlIns;
                    AddParameter(cmd, "", spaycode);
                    AddParameter(cmd, "", "Y");
                    AddParameter(cmd, "", "N");
                    AddParameter(cmd, "", DateTime.Now);
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                catch (Exception ex1)
                {
                    _sLastErr = ex1.Message.ToString().Trim();
                    clsLogs.Write2Debuglog("sSqlIns: " + _sLastErr);
                }
                finally
                {
                    conn.Close();
                }
            }
            else
            {
                _sLastErr = "Database connection failed.";
            }
        }
        else
        {
            _sLastErr = "Query String not specified/blank";
        }
    }


    /// <summary>
    /// A new connection of the kind this instance uses: OLE DB or ODBC.
    /// </summary>
    private IDbConnection NewConnectionLikeMain()
    {
        // Returns an unopened connection that the caller opens and must close; it never shares
        // _cnMain, so commands on it run apart from the main connection.
        if (oDsnInfo.UseOledbConection == true)
        {
            return new OleDbConnection(connstring());
        }
        return new OdbcConnection("Dsn=" + oDsnInfo.DSN + ";uid=" + oDsnInfo.UID + ";pwd=" + oDsnInfo.PWD);
    }

    /// <summary>
    /// Creates the parameter through the command so it fits either provider; its type is inferred
    /// from the value's CLR type, such as a byte array or a DateTime.
    /// </summary>
    private static void AddParameter(IDbCommand cmd, string sName, object oValue)
    {
        IDbDataParameter param = cmd.CreateParameter();
        param.ParameterName = sName;
        param.Value = oValue;
        cmd.Parameters.Add(param);
    }

    /// <summary>
    /// Connects with the current settings and, when that works, disconnects again, so a true result
    /// leaves nothing open. Because the connect routines first drop any existing connection,
    /// calling this on a connected instance closes that connection even on success. A DBTYPE other
    /// than "S" or "O" gives false with LastError untouched.
    /// </summary>
    public bool TestDbConnection()
    {
        bool bFlg = false;
        try
        {
            if (IsDSNinfoOK() == true)
            {
                DbConnect();
                if (IsDbConnected() == true)
                {
                    DbDisConnect();
                    bFlg = true;
                }
            }
            else
            {
                _sLastErr = "Invalid Database Specification.";
            }
        }
        catch (Exception ex)
        {
            _sLastErr = ex.Message.ToString();
        }
        return bFlg;
    }
    /// <summary>
    /// Applies the same rule as clsDsnInfo.IsDSNinfoOK to this instance's copy of the settings.
    /// </summary>
    public bool IsDSNinfoOK()
    {
        bool bFlg = true;
        if (string.IsNullOrEmpty(oDsnInfo.DSN) == true || string.IsNullOrEmpty(oDsnInfo.UID) == true)
        {
            bFlg = false;
        }
        return bFlg;
    }
    /// <summary>
    /// Copies the settings without touching the current connection, so they take effect on the next
    /// DbConnect. A null DsnInfo lands in LastError.
    /// </summary>
    public void SetDsnInfo(clsDsnInfo DsnInfo)
    {
        try
        {
            oDsnInfo.DSN = DsnInfo.DSN;
            oDsnInfo.UID = DsnInfo.UID;
            oDsnInfo.PWD = DsnInfo.PWD;
            oDsnInfo.DBTYPE = DsnInfo.DBTYPE;
            oDsnInfo.UseOledbConection = DsnInfo.UseOledbConection;
        }
        catch (Exception ex)
        {
            _sLastErr = ex.Message.ToString();
        }
    }

    ///<summary>
    /// Run a Query and Check if atleast one record is there fetched
    ///</summary>
    public bool IsAnyRecordsExists(string sSql)
    {
        bool bFlg = false;
        if (sSql.Trim().Length > 0)
        {
            _sLastErr = "";
            if (IsDbConnected() == true)
            {
                try
                {
                    // The whole result is loaded just to count its rows, so a query used only as
                    // an existence check is cheaper when it selects few rows.
                    DataTable tblOut = new System.Data.DataTable();
                    IDbCommand cmd = _cnMain.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = sSql;

                    try
                    {
                        System.Data.IDataReader reader = cmd.ExecuteReader();
                        if (reader != null)
                        {
                            tblOut.Load(reader);
                            reader.Close();
                        }//if (reader != null)
                    }
                    catch (Exception ex1)
                    {
                        _sLastErr = ex1.Message.ToString().Trim();
                    }
                    finally
                    {
                        cmd.Dispose();
                    }
                    // A query error also leaves the table empty and gives false, so only LastError
                    // tells an empty result from a failure.
                    if (tblOut.Rows.Count > 0)
                    {
                        bFlg = true;
                    }
                    tblOut.Dispose();
                }
                catch (Exception ex)
                {
                    _sLastErr = ex.Message.ToString().Trim();
                }
            }
            else
            {
                _sLastErr = "Database connection failed.";
            }
        }
        else
        {
            _sLastErr = "Query String not specified/blank";
        }
        return bFlg;
    }

    /// <summary>
    /// A change to DbType applies only from the next DbConnect.
    /// </summary>
    public string DbType
    {
        get { return oDsnInfo.DBTYPE; }
        set { oDsnInfo.DBTYPE = value; }
    }

    /// <summary>
    /// Returns the affected-row count from ExecuteNonQuery. A blank query, a closed connection or
    /// an error all give 0, so LastError is what tells them from an update that matched nothing.
    /// </summary>
    public int RunSqlNonQueryReturnEffect(string sSql)
    {
        int iRetVal = 0;
        if (sSql.Trim().Length > 0)
        {
            _sLastErr = "";
            if (IsDbConnected() == true)
            {
                try
                {
                    IDbCommand cmd = _cnMain.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = sSql;

                    try
                    {
                        clsLogs.Write2Debuglog("[RunSqlNonQueryReturnEffect] " + sSql);
                        iRetVal = cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex1)
                    {
                        _sLastErr = ex1.Message.ToString().Trim();
                    }
                    finally
                    {
                        cmd.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    _sLastErr = ex.Message.ToString().Trim();
                }
            }
            else
            {
                _sLastErr = "Database connection failed.";
            }
        }
        else
        {
            _sLastErr = "Query String not specified/blank";
        }
        return iRetVal;
    }

    /// <summary>
    /// Converts the first column of the first row with Convert.ToInt32. No row gives null and so 0
    /// with LastError empty. A database NULL throws and gives 0 with LastError set. A decimal 2.5
    /// rounds to 2 while 3.5 rounds to 4.
    /// </summary>
    public int RunSqlExecuteScalar(string sSql)
    {
        int iRetVal = 0;
        if (sSql.Trim().Length > 0)
        {
            _sLastErr = "";
            if (IsDbConnected() == true)
            {
                try
                {
                    IDbCommand cmd = _cnMain.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = sSql;

                    try
                    {
                        clsLogs.Write2Debuglog(sSql);
                        iRetVal = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception ex1)
                    {
                        _sLastErr = ex1.Message.ToString().Trim();
                    }
                    finally
                    {
                        cmd.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    _sLastErr = ex.Message.ToString().Trim();
                }
            }
            else
            {
                _sLastErr = "Database connection failed.";
            }
        }
        else
        {
            _sLastErr = "Query String not specified/blank";
        }
        return iRetVal;
    }
    /// <summary>
    /// Casts the scalar straight to string. A row holding text returns that text, and no row
    /// returns null rather than "". A number or a database NULL fails the cast and returns "" with
    /// LastError set.
    /// </summary>
    public string RunStringSqlExecuteScalar(string sSql)
    {
        string sRetVal = "";
        if (sSql.Trim().Length > 0)
        {
            _sLastErr = "";
            if (IsDbConnected() == true)
            {
                try
                {
                    IDbCommand cmd = _cnMain.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = sSql;

                    try
                    {
                        clsLogs.Write2Debuglog(sSql);
                        sRetVal = (string)cmd.ExecuteScalar();
                    }
                    catch (Exception ex1)
                    {
                        _sLastErr = ex1.Message.ToString().Trim();
                    }
                    finally
                    {
                        cmd.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    _sLastErr = ex.Message.ToString().Trim();
                }
            }
            else
            {
                _sLastErr = "Database connection failed.";
            }
        }
        else
        {
            _sLastErr = "Query String not specified/blank";
        }
        return sRetVal;
    }
    /// <summary>
    /// Always returns a DataTable, empty when the query is blank, the connection is closed or
    /// execution fails; LastError tells these cases apart.
    /// </summary>
    public System.Data.DataTable dtselect(string sSql)
    {
        System.Data.DataTable dtRetVal = new System.Data.DataTable();
        if (sSql.Trim().Length > 0)
        {
            _sLastErr = "";
            if (IsDbConnected() == true)
            {
                try
                {
                    IDbCommand cmd = _cnMain.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = sSql;

                    try
                    {
                        System.Data.IDataReader reader = cmd.ExecuteReader();
                        if (reader != null)
                        {
                            dtRetVal.Load(reader);
                            reader.Close();
                        }//if (reader != null)
                    }
                    catch (Exception ex1)
                    {
                        _sLastErr = ex1.Message.ToString().Trim();
                    }
                    finally
                    {
                        cmd.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    _sLastErr = ex.Message.ToString().Trim();
                }
            }
            else
            {
                _sLastErr = "Database connection failed.";
            }
        }
        else
        {
            _sLastErr = "Query String not specified/blank";
        }
        return dtRetVal;
    }

    public DataTable RunSqlStoredProcedureDt(string sSql, string plantcode, string unitcode)
    {
        System.Data.DataTable dt = new System.Data.DataTable();
        if (sSql.Trim().Length > 0)
        {
            _sLastErr = "";
            if (IsDbConnected() == true)
            {
                try
                {
                    IDbCommand cmd = _cnMain.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = sSql;
                    AddParameter(cmd, "@plantcode", plantcode);
                    AddParameter(cmd, "@companycode", unitcode);
                    try
                    {
                        System.Data.IDataReader reader = cmd.ExecuteReader();
                        if (reader != null)
                        {
                            dt.Load(reader);
                            reader.Close();
                        }//if (reader != null)
                    }
                    catch (Exception ex1)
                    {
                        _sLastErr = ex1.Message.ToString().Trim();
                    }
                    finally
                    {
                        cmd.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    _sLastErr = ex.Message.ToString().Trim();
                }
            }
            else
            {
                _sLastErr = "Database connection failed.";
            }
        }
        else
        {
            _sLastErr = "Query String not specified/blank";
        }
        return dt;
    }
    /// <summary>
    /// Returns DSN plus User ID and Password, without the options that DbConnectSql adds.
    /// </summary>
    public string OledbConnectionString { get { return connstring(); } }
    public string SqlClientConnectionString
    {
        get
        {
            string sCnn = GetSqlClientConnectionString();
            return sCnn;
        }
    }

    /// <summary>
    /// Turns the OLE DB style DSN into a provider-free string. It splits on ';', drops empty pieces
    /// and any piece containing "provider" in any case, rejoins the rest and appends the
    /// credentials. "Provider=P;Data Source=S;Initial Catalog=C;" with user u and password p gives
    /// "Data Source=S;Initial Catalog=C;User ID=u;pwd=p". If nothing survives, the result is ""
    /// with no credentials; a null DSN sets LastError and also gives "".
    /// </summary>
    private string GetSqlClientConnectionString()
    {
        LastError = "";
        string sCnn = "";
        int iCnt;
        int iCnt2;
        System.Text.StringBuilder sbBuilder = new System.Text.StringBuilder("");
        try
        {
            bool bFlg;
            string[] aryTmp = oDsnInfo.DSN.Split(new char[] { ';' });
            if (aryTmp.Length > 0)
            {
                iCnt = 0;
                iCnt2 = aryTmp.Length;
                while (iCnt < iCnt2)
                {
                    string sName = aryTmp[iCnt].ToString();
                    bFlg = true;
                    if (!string.IsNullOrEmpty(sName))
                    {
                        if (sName.ToLower().Contains("provider"))
                        {
                            bFlg = false;
                        }
                    }
                    else
                    {
                        bFlg = false;
                    }
                    if (bFlg == true)
                    {
                        if (sbBuilder.Length > 0)
                        {
                            sbBuilder.Append(";" + sName);
                        }
                        else
                        {
                            sbBuilder.Append(sName);
                        }
                    }

                    iCnt++;
                }
                if (sbBuilder.Length > 0)
                {
                    sbBuilder.Append(";User ID=" + oDsnInfo.UID + ";pwd=" + oDsnInfo.PWD);
                }
            }
        }
        catch (Exception ex)
        {
            LastError = ex.Message.ToString();
        }
        sCnn = sbBuilder.ToString();
        return sCnn;
    }
    /// <summary>
    /// Returns the live connection, or null when not connected. DbConnect and DbDisConnect dispose
    /// it, so a caller must not hold it across those calls.
    /// </summary>
    public IDbConnection CnMain
    {
        get { return _cnMain; }
    }
}
}
