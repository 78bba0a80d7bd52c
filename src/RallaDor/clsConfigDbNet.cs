namespace RallaDor
{
    /// <summary>
    /// The API key and proxy settings, kept in App_Data\netsettings.json. The int argument of the
    /// constructor has no meaning.
    /// </summary>
    public class clsConfigDbNet : clsJsonSettingsFile
    {
        public string GOGLE_API_KEY { get; set; } = "";
        public string PROXY_SERVER { get; set; } = "";
        public string PROXY_PORTNO { get; set; } = "";
        public string PROXY_UID { get; set; } = "";
        public string PROXY_PWD { get; set; } = "";
        public bool PROXY_APPLICABLE { get; set; } = false;
        public bool PROXY_BYPASSONLOCAL { get; set; } = false;

        public clsConfigDbNet(int iMode) : base("netsettings.json")
        {
        }
    }
}
