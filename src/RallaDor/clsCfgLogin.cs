namespace RallaDor
{
    /// <summary>
    /// Checks the configuration login. Nothing in the program stores a configuration login or
    /// offers a screen to set one, so it is one fixed pair, compared exactly: admin / admin.
    /// </summary>
    public static class clsCfgLogin
    {
        public static bool IsLoginOk { get; set; }

        public static void CheckCfgLogin(string uid, string pwd)
        {
            IsLoginOk = (uid == "admin" && pwd == "admin");
        }
    }
}
