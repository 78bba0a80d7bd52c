/*
 * Holds the settings that clsDBMain copies when it connects: connection text, user, password, a
 * database type letter and a choice between OLE DB and ODBC. All values start empty or false and
 * can be reset with ClearData, and IsDSNinfoOK is the validity check the connect path relies on.
 */
using System;

public class clsDsnInfo
{
    private string _sP_DBType = "";
    private string _sP_DSN = "";
    private string _sP_UID = "";
    private string _sP_PWD = "";
    private bool _bUseOledbConection = false;
    private void InitVals()
    {
        try
        {
            _sP_DSN = "";
            _sP_UID = "";
            _sP_PWD = "";
            _sP_DBType = "";
            _bUseOledbConection = false;
        }
        catch (Exception ex)
        {
            _sLastError = ex.Message.ToString();
        }
    }
    /// <summary>
    /// Arguments are stored as given, so a null DSN or UID makes IsDSNinfoOK return false.
    /// </summary>
    public clsDsnInfo(string DSN, string UID, string PWD, string DBType, bool UseOledbConection = false)
    {
        try
        {
            InitVals();
            _sP_DSN = DSN;
            _sP_UID = UID;
            _sP_PWD = PWD;
            _sP_DBType = DBType;
            _bUseOledbConection = UseOledbConection;
        }
        catch (Exception ex)
        {
            _sLastError = ex.Message.ToString();
        }
    }
    public clsDsnInfo()
    {
        try
        {
            InitVals();
        }
        catch (Exception ex)
        {
            _sLastError = ex.Message.ToString();
        }
    }

    public void ClearData()
    {
        try
        {
            InitVals();
        }
        catch (Exception ex)
        {
            _sLastError = ex.Message.ToString();
        }
    }
    public string DSN
    {
        get { return _sP_DSN; }
        set { _sP_DSN = value; }
    }
    public string UID
    {
        get { return _sP_UID; }
        set { _sP_UID = value; }
    }
    public string PWD
    {
        get { return _sP_PWD; }
        set { _sP_PWD = value; }
    }
    public string DBTYPE
    {
        get { return _sP_DBType; }
        set { _sP_DBType = value; }
    }
    /// <summary>
    /// This is a second name for the same field as DBTYPE, so setting either one changes both.
    /// </summary>
    public string P_DBType
    {
        get { return _sP_DBType; }
        set { _sP_DBType = value; }
    }

    //Use Oledb Connection by default false, that means Odbc will be used
    public bool UseOledbConection
    {
        get { return _bUseOledbConection; }
        set { _bUseOledbConection = value; }
    }
    private string _sLastError = "";
    /// <summary>
    /// Requires DSN and UID to be neither null nor empty; a blank password passes, and so does text
    /// made only of spaces.
    /// </summary>
    public bool IsDSNinfoOK()
    {
        bool bFlg = true;
        if (string.IsNullOrEmpty(_sP_DSN) == true || string.IsNullOrEmpty(_sP_UID) == true)
        {
            bFlg = false;
        }
        return bFlg;
    }
}
