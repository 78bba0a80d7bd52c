/*
 * Keeps one face-enrolment settings object in memory and loads it from, or writes it to,
 * fesettings.json in the App_Data folder under the application base directory. The constructor
 * reads the file at once, so a new instance holds the saved values when the file exists and the
 * defaults otherwise. Set and Get only copy values in and out; CreateSettingJsonFile and
 * UpdateJsonFile are the methods that write the file. Each file method clears LastErr first and
 * stores any exception message there instead of throwing.
 */
namespace RallaDor
{
    using System;
    using System.IO;
    using System.Text;
    using Newtonsoft.Json;

    public class FaceEnrollConfigCfg
    {
        private FaceEnrollConfigJsn feconfigJsn;

        public string LastErr { get; set; }

        public FaceEnrollConfigCfg()
        {
            LastErr = "";
            feconfigJsn = new FaceEnrollConfigJsn();
            ReadSettingJsonFile();
        }

        public void SetFaceEnrollConfigJsn(FaceEnrollConfigJsn inConfg)
        {
            // Copies the fields into the held object; the change stays in memory until
            // UpdateJsonFile writes it.
            feconfigJsn.SetFaceEnrollConfigJsn(inConfg);
        }

        public void GetFaceEnrollConfigJsn(ref FaceEnrollConfigJsn outConfg)
        {
            outConfg.SetFaceEnrollConfigJsn(feconfigJsn);
        }

        public string GetJsonFileWithPath()
        {
            string FileName = "fesettings.json";
            // For a base directory of D:\app\ the trailing backslash is dropped, and this gives
            // D:\app\App_Data\fesettings.json.
            string FileWthPath = GetSrvceAppDataPath() + "\\" + FileName;
            return FileWthPath;
        }

        private string GetSrvceAppDataPath()
        {
            string AppDataFolder = "App_Data";
            string folderName = GetSrvcePath() + "\\" + AppDataFolder;
            return folderName;
        }

        private string GetSrvcePath()
        {
            string SrvcePath = AppDomain.CurrentDomain.BaseDirectory.ToString();
            // Drops one trailing backslash so that joining with a backslash does not double the
            // separator.
            if (SrvcePath.Substring(SrvcePath.Length - 1, 1) == "\\")
            {
                SrvcePath = SrvcePath.Substring(0, SrvcePath.Length - 1);
            }
            return SrvcePath;
        }

        public void CreateSettingJsonFile()
        {
            LastErr = "";
            try
            {
                string FileWthPath = GetJsonFileWithPath();
                // An existing file is left as it is, so this only writes a first file; if App_Data
                // does not exist the write throws and the message goes to LastErr.
                if (!File.Exists(FileWthPath))
                {
                    // The file stores these two fields Base64-encoded, and PostRead reverses the
                    // encoding after loading and after serializing, so the values in memory stay
                    // plain.
                    PreSave();
                    string JsonString = JsonConvert.SerializeObject(feconfigJsn, Newtonsoft.Json.Formatting.Indented);
                    // PostRead runs before the write, so even if writing throws, the in-memory
                    // fields are already back to plain text.
                    PostRead();
                    File.WriteAllText(FileWthPath, JsonString, Encoding.UTF8);
                }
            }
            catch (Exception ex1)
            {
                LastErr = ex1.Message.ToString();
            }
        }

        public void ReadSettingJsonFile()
        {
            LastErr = "";
            try
            {
                string FileWthPath = GetJsonFileWithPath();
                // When there is no file, the object already held is kept unchanged.
                if (File.Exists(FileWthPath))
                {
                    string JsonString = File.ReadAllText(FileWthPath, Encoding.UTF8);
                    feconfigJsn = JsonConvert.DeserializeObject<FaceEnrollConfigJsn>(JsonString);
                    // A file whose JSON is the literal null deserializes to null, which is
                    // replaced by defaults so that later calls can dereference it.
                    if (feconfigJsn == null)
                    {
                        feconfigJsn = new FaceEnrollConfigJsn();
                    }
                    PostRead();
                }
            }
            catch (Exception ex1)
            {
                LastErr = ex1.Message.ToString();
            }
        }

        private void PreSave()
        {
            feconfigJsn.AermSvc.AermFaceEnrollSvcUri = ClsFaceEnrollUtils.ConvertFromAsciiTextToBase64String(feconfigJsn.AermSvc.AermFaceEnrollSvcUri);
            feconfigJsn.AermSvc.AermFaceEnrollImageCheckMethod = ClsFaceEnrollUtils.ConvertFromAsciiTextToBase64String(feconfigJsn.AermSvc.AermFaceEnrollImageCheckMethod);
        }

        private void PostRead()
        {
            feconfigJsn.AermSvc.AermFaceEnrollSvcUri = ClsFaceEnrollUtils.ConvertFromBase64StringToAsciiText(feconfigJsn.AermSvc.AermFaceEnrollSvcUri);
            feconfigJsn.AermSvc.AermFaceEnrollImageCheckMethod = ClsFaceEnrollUtils.ConvertFromBase64StringToAsciiText(feconfigJsn.AermSvc.AermFaceEnrollImageCheckMethod);
        }

        public void UpdateJsonFile()
        {
            LastErr = "";
            try
            {
                string FileWthPath = GetJsonFileWithPath();
                if(File.Exists(FileWthPath))
                {
                    // The old file is deleted first, so if the write below fails no settings file
                    // remains and the error is in LastErr.
                    File.Delete(FileWthPath);
                }
                if (!File.Exists(FileWthPath))
                {
                    PreSave();
                    string JsonString = JsonConvert.SerializeObject(feconfigJsn, Newtonsoft.Json.Formatting.Indented);
                    PostRead();
                    File.WriteAllText(FileWthPath, JsonString, Encoding.UTF8);
                }
            }
            catch (Exception ex1)
            {
                LastErr = ex1.Message.ToString();
            }
        }
    }
}
