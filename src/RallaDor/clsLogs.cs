/*
 * Appends timestamped lines to daily debug and audit files in App_Data\Logs under the application
 * base directory, and creates those folders on request. The writers never create the folder
 * themselves. If it is missing, opening the file fails, the error is swallowed and the line is
 * lost, so CreateLogFolder must run first. Every error goes into a local sErr that is discarded,
 * so none of these methods throws to its caller.
 */
using System;
using System.IO;

namespace RallaDor
{
    public class clsLogs
    {
        public static void Write2Debuglog(string logLine)
        {

            string sErr = "";

            try
            {
                string sDate="";
                string sTimeStamp="";
                string sFileNam="";
                string sFolder;
                string sWriteln;
                
                sFileNam = "";

                // The file date is a 4-digit year followed by 2-digit month and day, so each
                // calendar day gets its own file. The line stamp uses day/month/year and a 24-hour
                // time.
                sDate = DateTime.Now.Year.ToString("d4") + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2");
                sTimeStamp = DateTime.Now.Day.ToString("d2") + "/" + DateTime.Now.Month.ToString("d2") + "/" + DateTime.Now.Year.ToString("d4") + " " + DateTime.Now.Hour.ToString("d2") + ":" + DateTime.Now.Minute.ToString("d2") + ":" + DateTime.Now.Second.ToString("d2");

                sFolder = GetLogFolderPath(); ;
                sFileNam = sFolder + @"\SavMobApiSvcLog_" + sDate + ".txt";
                   sWriteln = "* " + sTimeStamp + " " + logLine;

                try
                {
                    // Append mode creates the file when it is missing and adds to the end
                    // otherwise.
                    using (var sw = new StreamWriter(sFileNam, append: true))
                    {
                        try
                        {
                            sw.WriteLine(sWriteln);
                        }
                        catch (Exception ex)
                        {

                            sErr = ex.Message.ToString();
                        }

                        sw.Close();

                    }

                }
                catch (Exception ex)
                {

                    sErr = ex.Message.ToString();

                }



            }
            catch (Exception ex)
            {

                sErr = ex.Message.ToString();
            }

        }


        public static string GetSrvcPath()
        {
            string sretstr;

            sretstr = System.AppDomain.CurrentDomain.BaseDirectory.ToString();

            // Drops a trailing backslash so the "\App_Data" suffixes add only one separator; for
            // example "C:\app\" becomes "C:\app". An empty base directory would make Substring
            // throw.
            if (sretstr.Substring(sretstr.Length - 1, 1) == @"\")
            {

                sretstr = sretstr.Substring(0, sretstr.Length - 1);
            }

            return sretstr;
        }

        public static void CreateLogFolder()
        {
            string sErr = "";
            string sFolder;

            sFolder = GetLogFolderPath();
            if (!Directory.Exists(sFolder))
            {
                try
                {
                    // CreateDirectory also creates missing parents, so App_Data need not exist
                    // first.
                    Directory.CreateDirectory(sFolder);
                }
                catch (Exception ex)
                {

                    sErr = ex.Message.ToString();
                }
            }

        }

        public static string GetLogFolderPath()
        {
            string sretstr;
            sretstr = GetSrvcPath() + @"\App_Data\Logs";

            return sretstr;
        }

        public static void CreateAppDataFolder()
        {
            string sErr = "";
            string sFolder;
            sFolder = GetSrvcPath() + @"\App_Data";
            if (!Directory.Exists(sFolder))
            {
                try
                {
                    Directory.CreateDirectory(sFolder);
                }
                catch (Exception ex)
                {

                    sErr = ex.Message.ToString();
                }
            }

        }
        public static void Write2Auditlog(string logLine)
        {

            string sErr = "";

            try
            {
                string sDate="";
                string sTimeStamp="";
                string sFileNam="";
                string sFolder;
                string sWriteln;

                sFileNam = "";

                sDate = DateTime.Now.Year.ToString("d4") + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2");
                sTimeStamp = DateTime.Now.Day.ToString("d2") + "/" + DateTime.Now.Month.ToString("d2") + "/" + DateTime.Now.Year.ToString("d4") + " " + DateTime.Now.Hour.ToString("d2") + ":" + DateTime.Now.Minute.ToString("d2") + ":" + DateTime.Now.Second.ToString("d2");


                sFolder = GetLogFolderPath(); ;

                // Same format as the debug log, but with a different file prefix, so audit and
                // debug lines stay in separate files.
                sFileNam = sFolder + @"\SavMobApiAuditLog_" + sDate + ".txt";
                sWriteln = "* " + sTimeStamp + " " + logLine;


                try
                {
                    using (var sw = new StreamWriter(sFileNam, append: true))
                    {
                        try
                        {
                            sw.WriteLine(sWriteln);
                        }
                        catch (Exception ex)
                        {

                            sErr = ex.Message.ToString();
                        }

                        sw.Close();

                    }

                }
                catch (Exception ex)
                {

                    sErr = ex.Message.ToString();

                }



            }
            catch (Exception ex)
            {

                sErr = ex.Message.ToString();
            }

        }

    }

}
