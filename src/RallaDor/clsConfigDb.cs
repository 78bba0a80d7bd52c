namespace RallaDor
{
    /// <summary>
    /// The database settings, kept in App_Data\dbsettings.json. The int argument of the
    /// constructor has no meaning.
    /// </summary>
    public class clsConfigDb : clsJsonSettingsFile
    {
        public string DSN { get; set; } = "";
        public string UID { get; set; } = "";
        public string PWD { get; set; } = "";
        public string DBTYPE { get; set; } = "S";
        public bool UseOledbConection { get; set; } = false;

        public clsConfigDb(int iMode) : base("dbsettings.json")
        {
        }

        /// <summary>
        /// clsDBMain.DbConnectSql adds the user and the password to this string.
        /// </summary>
        public string DefaultOledbConnectionStringSQL()
        {
            return "Provider=SQLOLEDB;Data Source=<server>;Initial Catalog=<database>";
        }

        /// <summary>
        /// clsDBMain.DbConnectOra adds the user and the password to this string.
        /// </summary>
        public string DefaultOledbConnectionStringORA()
        {
            return "Provider=OraOLEDB.Oracle;Data Source=<server>:1521/<database>";
        }

        public void GetDsnInfo(ref clsDsnInfo outDsnInfo)
        {
            outDsnInfo.DSN = DSN;
            outDsnInfo.UID = UID;
            outDsnInfo.PWD = PWD;
            outDsnInfo.DBTYPE = DBTYPE;
            outDsnInfo.UseOledbConection = UseOledbConection;
        }
    }
}
