namespace RallaDor
{
    using System;
    using System.IO;
    using System.Text;
    using Newtonsoft.Json;

    /// <summary>
    /// Keeps the public properties of the class that derives from it in a JSON file in App_Data
    /// under the application base folder. The constructor reads the file, or writes one with the
    /// defaults when there is none. Errors are kept in sLastErr instead of thrown.
    /// </summary>
    public abstract class clsJsonSettingsFile
    {
        private readonly string sFileName;
        protected string sLastErr = "";

        protected clsJsonSettingsFile(string fileName)
        {
            sFileName = fileName;
            try
            {
                string FileWthPath = GetJsonFileWithPath();
                if (File.Exists(FileWthPath))
                {
                    JsonConvert.PopulateObject(File.ReadAllText(FileWthPath, Encoding.UTF8), this);
                }
                else
                {
                    Save();
                }
            }
            catch (Exception ex1)
            {
                sLastErr = ex1.Message.ToString();
            }
        }

        public void Save()
        {
            sLastErr = "";
            try
            {
                string JsonString = JsonConvert.SerializeObject(this, Formatting.Indented);
                File.WriteAllText(GetJsonFileWithPath(), JsonString, Encoding.UTF8);
            }
            catch (Exception ex1)
            {
                sLastErr = ex1.Message.ToString();
            }
        }

        private string GetJsonFileWithPath()
        {
            return clsLogs.GetSrvcPath() + "\\App_Data\\" + sFileName;
        }
    }
}
