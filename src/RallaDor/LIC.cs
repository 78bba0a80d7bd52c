/*
 * Checks the application licence in two stages and copies licence details into fields and Global.
 * IsSavProductExists reads a licence file beside the executable into a separate LIC instance and
 * accepts only two Remarks codes, which also set Global.licdbtype. It then asks the licence
 * library about each candidate product code in order and stops at the first one found.
 * ReadSoftIntoSavLicRec parses that product's '~'- and '#'-tagged text into this instance's fields
 * and into Global.Isfaceapplicable, ipkey and gdprkey. The result is "[OK]" or text starting with
 * "LICERR: ".
 */
using System;
using System.Collections;
using System.Windows.Forms;
using SavLicLib ;
using System.IO;

namespace RallaDor
{
    public class LIC
    {
     
        public string SwType;
        public string SwSubType;
        public string CompanyName;
        public string Address1;
        public string Address2;
        public string Address3;
        public string Address4;
        public string LicNo;
        public string Date;
        public string Remarks;
        public string VerRef;
        public string InvalidLic;
        /// <summary>
        /// These five start as ""; the other fields stay null until one of the read methods runs.
        /// </summary>
        public String SRS = "";
        public string CID = "";
        public string AMC = "";
        public string SEAT = "";
        public string DAYS = "";

        public string IsSavProductExists()
        {

                string retValue = "";
                string mLastErr = "";
                bool bInvalidFlag = false;
                string swCode = "";
                SavLicLib.SavLicMain oCls;
                int iix = 0;
                int iUg = 0;
                ArrayList swarray = new ArrayList();
            // File values go into LC, and only LC.Remarks is used afterwards. The library values
            // are written to this instance by ReadSoftIntoSavLicRec.
            LIC LC = new LIC();

            // Application.Exit returns to its caller, so execution continues below. The read then
            // fails silently, Remarks stays null, and the code check rejects it.
            if (!File.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "/SAVIORLIC.LIC"))
            {
                MessageBox.Show("No Lic File Found !!", "SAVIOR", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();
            }

            LC.ReadFileIntoSavLicRec(System.AppDomain.CurrentDomain.BaseDirectory + "/SAVIORLIC.LIC");
            // ReadFileIntoSavLicRec never resets Remarks, and a new instance starts it at null, so
            // a file with no REM1 line leaves it null. Setting it to "" keeps the Equals calls
            // below from throwing.
            if (LC.Remarks == null) LC.Remarks = "";

            // The code from the file is tried first, ahead of the fixed codes added next.
            swarray.Add(LC.Remarks);

            if (!LC.Remarks.Equals("1905") && !LC.Remarks.Equals("1906"))
            {
                MessageBox.Show("Invalid licence! For any license related queries, please contact SAVIOR...!!", "SAVIOR", MessageBoxButtons.OK, MessageBoxIcon.Information);               
                Application.Exit();
            }

            // Fallback codes tried in this order. Because the first match stops the loop, a
            // repeated code has no effect.
            swarray.Add("5012");
            swarray.Add("5112");
            swarray.Add("1904");
            // One code sets "S" and the other sets "O". Any other value leaves licdbtype
            // unchanged.
            if(LC.Remarks.Equals("1905") || LC.Remarks.Equals("1904"))
                Global.licdbtype = "S";
            else if(LC.Remarks.Equals("1906"))
                Global.licdbtype = "O";

            // The last index is inclusive: with four entries, iUg is 3.
            iUg = swarray.Count - 1;
            try
            {
                oCls = new SavLicLib.SavLicMain();
                try
                {

                    // Stops at the first code the library reports. An exception for one code is
                    // recorded and the next code is tried, so mLastErr holds only the last
                    // failure.
                    while (iix <= iUg && !bInvalidFlag)
                    {
                        swCode = swarray[iix].ToString().Trim();
                        try
                        {
                            
                            if (oCls.IsProductIdExists(swCode))
                            {
                                bInvalidFlag = true;
                                // Its return value is ignored, so success here depends only on the
                                // existence check.
                                ReadSoftIntoSavLicRec(swCode);
                            }
                        }
                        catch (Exception ex)
                        {
                            mLastErr = ex.Message.ToString();

                        }

                        if (bInvalidFlag)
                        {
                            break;
                        }
                        iix++;
                    }
                }
                catch (Exception ex)
                {
                    mLastErr = ex.Message.ToString();

                }
            }
            catch (Exception ex)
            {
                // Only a failure to construct the library object reaches this handler.
                mLastErr = "Error Initialising License Dll: " + ex.Message.ToString();
            }
            finally
            {
                oCls = null;
                GC.Collect();
            }


            if (bInvalidFlag)
            {
                retValue = "[OK]";
            }
            else
            {
                // For example, when no code matches and nothing threw, the message is "LICERR:
                // Product Code not found!!".
                if (string.IsNullOrEmpty(mLastErr))
                {
                    retValue = "LICERR: Product Code not found!!";
                }
                else
                {
                    retValue = "LICERR: " + mLastErr;
                }

            }

            return retValue;
        }
        ////

        public string ReadSoftIntoSavLicRec(string productcode)
        {
            // Returns "0" after parsing, "" when the memory text is blank or starts with two NUL
            // characters, or the library's LastError when the product id is not found.
            string retValue = "";

            SavLicLib.SavLicMain SL = new SavLicLib.SavLicMain();
            string sProductCode = "";

            if (SL.IsProductIdExists(productcode))
            {

                // The product id is mapped to a second id, and that id is used to read the memory
                // text.
                sProductCode = SL.GetProductHaspIDFromProductID(productcode);
                string sMixedSoftInfo = SL.GetMemoryInfo(sProductCode);
                // A one-character, non-blank text makes Substring(0, 2) throw. The exception
                // reaches the caller's catch.
                if (sMixedSoftInfo.Trim() != "" && sMixedSoftInfo.Substring(0, 2) != "\0\0")
                {
                    // Entries are separated by '~', and each is TAG#value; for example
                    // "CNM#X~SEAT#5" sets CompanyName "X" and SEAT "5". Unknown tags are skipped,
                    // but a known tag without '#' throws at index 1.
                    string[] strAry = sMixedSoftInfo.Split('~');
                    string[] xstrAry;
                    string strRfuTag = "";
                    int ix = 0;

                    string sdumyRfu3 = "";
                    string sdumyRfu4 = "";

                    ClsRfu4 x = new ClsRfu4();

                    if (strAry.Length > 0)
                    {

                        for (int iii = 0; iii < strAry.Length; iii++)
                        {

                            xstrAry = strAry[iii].Split('#');
                            strRfuTag = xstrAry[0];
                            switch (strRfuTag)
                            {

                                case "SWN":
                                    SwType = xstrAry[1];
                                    break;

                                case "SWT":
                                    SwSubType = xstrAry[1];

                                    break;

                                case "CNM":
                                    CompanyName = xstrAry[1];
                                    break;

                                case "ADD1":
                                    Address1 = xstrAry[1];
                                    break;

                                case "ADD2":
                                    Address2 = xstrAry[1];
                                    break;

                                case "ADD3":
                                    Address3 = xstrAry[1];

                                    break;

                                case "ADD4":
                                    Address4 = xstrAry[1];

                                    break;

                                case "LIC":
                                    LicNo = xstrAry[1];

                                    break;

                                case "DATE":

                                    Date = xstrAry[1];

                                    break;
                                case "SRS":

                                    SRS = xstrAry[1];

                                    break;
                                // CID fills both CID and Remarks with the same value.
                                case "CID":

                                    CID = xstrAry[1];

                                    Remarks = xstrAry[1];

                                    break;
                                case "AMC":

                                    // Expects at least eight characters, split as 2/2/4 with '/'
                                    // between; for example "12345678" gives "12/34/5678". A
                                    // shorter value throws.
                                    AMC = xstrAry[1].Substring(0, 2) + '/' + xstrAry[1].Substring(2, 2) + '/' + xstrAry[1].Substring(4, 4);

                                    break;
                                case "SEAT":

                                    SEAT = xstrAry[1];

                                    break;
                                case "DAYS":

                                    DAYS = xstrAry[1];

                                    break;
                                case "REM1":
                                    // Stores the tag text itself, "REM1", not the value after '#'.
                                    Remarks = strRfuTag;

                                    break;
                                case "RFU3":
                                    // Reset to "N" first, so every failure path leaves "N". The
                                    // flag is the second comma-separated item; for example "A, Y"
                                    // gives "Y".
                                    Global.Isfaceapplicable = "N";
                                    try
                                    {
                                        string[] rfu3Ary = new string[3];
                                        if (strRfuTag == "RFU3" && xstrAry[1].Trim().Length > 0)
                                        {
                                            rfu3Ary = xstrAry[1].Split(',');
                                            if (rfu3Ary.Length > 1)
                                                Global.Isfaceapplicable = rfu3Ary[1].Trim();
                                            else
                                                Global.Isfaceapplicable = "N";
                                        }
                                        else
                                        {
                                            Global.Isfaceapplicable = "N";
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        Global.Isfaceapplicable = "N";
                                    }

                                    break;
                                case "RFU4":
                                    try
                                    {
                                        // Newlines are removed before parsing. Any exception is
                                        // ignored, which leaves Global.ipkey and gdprkey as they
                                        // were.
                                        x.LoadRfu4Data(xstrAry[1].Replace("\n", "").Trim());
                                               
                                        Global.ipkey = x.val2stjIpKy;
                                        Global.gdprkey = x.val3stjgdprKy;                                        
                                       
                                    }
                                    catch (Exception) {}

                                    break;

                            }
                        }
                        SL = null;
                        GC.Collect();
                        return "0";
                    }
                    else
                    {
                        SL = null;
                        GC.Collect();
                        return "Invlid licence" + SL.LastError;
                    }


                }
                else
                {
                    SL = null;
                    GC.Collect();
                    return "";
                }


            }
            else
            {
                // LastError is read before the reference is dropped.
                string slastErrval = SL.LastError;
                SL = null;
                GC.Collect();
                return slastErrval;

            }


        }

        public void  ReadFileIntoSavLicRec(string strLicFile)
         {
            // Reads the licence file line by line. After decryption, each line holds a 4-character
            // topic, a 2-digit length and the data; for example "COMP05Hello" sets CompanyName to
            // "Hello". Data is used only when its length equals that number. Remarks is not reset
            // here, unlike the other fields.
            string sLicFileToUse;
            int iFlNo;
            string sLineIn; 
            string sSortValue;
            string sFld_Topic="";
            string sFld_No= ""; 
            string sFld_Data= ""; 
            string strEmpty;
            string strZero = "0";
            string skipline="";
           
            sLicFileToUse = strLicFile ;
            iFlNo = -1;
            sLineIn = "";
            sFld_Topic = "";
            sFld_No = "";
            sFld_Data = "";
            strEmpty = "";
            SwType = strEmpty;
            SwSubType = strEmpty;
            CompanyName = strEmpty;
            Address1 = strEmpty;
            Address2 = strEmpty;
            Address3 = strEmpty;
            Address4 = strEmpty;
            LicNo = strEmpty;
            Date = strEmpty;
            VerRef = strEmpty;
            InvalidLic = strEmpty;


            try
            {
                // Encoding.Default is the system's default code page.
                using (StreamReader srd = new StreamReader(sLicFileToUse,System.Text.Encoding.Default))
                {
                string deline;
                DeCrypt.Decrypt.Decrypt CL = new DeCrypt.Decrypt.Decrypt();
                iFlNo = -1;
                // The first line is read and then discarded: it is never decrypted or parsed.
                deline = srd.ReadLine();

                while ((sLineIn = srd.ReadLine()) != null)
                    {
                        
                        deline = CL.DE_Crypt(sLineIn);
                        sFld_Topic = "";
                        sFld_No = "";
                        sFld_Data = "";
                        // A decrypted line shorter than six characters throws here. The outer
                        // catch then ends the whole read silently and keeps the fields set so far.
                        sFld_Topic = deline.Substring(0, 4);
                        sFld_No = deline.Substring(4, 2);
                        if (Convert.ToDouble(sFld_No.Substring(0, 1)) >= 0 && Convert.ToDouble(sFld_No.Substring(0, 1)) <= 9 && Convert.ToDouble(sFld_No.Substring(1, 1)) >= 0 && Convert.ToDouble(sFld_No.Substring(1, 1)) <= 9)
                        {

                        sFld_Data = deline.Substring(6);
                        if (Convert.ToDouble(sFld_No) == sFld_Data.Length)
                        {
                            switch (sFld_Topic)
                            {
                                case "SOFT":
                                    SwType = sFld_Data;
                                    break;
                                case "TYPE":
                                    SwSubType = sFld_Data;
                                    break;
                                case "COMP":
                                    CompanyName = sFld_Data;
                                    break;
                                case "ADD1":
                                    Address1 = sFld_Data;
                                    break;
                                case "ADD2":
                                    Address2 = sFld_Data;
                                    break;
                                case "ADD3":
                                    Address3 = sFld_Data;
                                    break;
                                case "ADD4":
                                    Address4 = sFld_Data;
                                    break;
                                case "LCNO":
                                    LicNo = sFld_Data;
                                    break;
                                case "DATE":
                                    Date = sFld_Data;
                                    break;
                                case "REM1":     
                                    Remarks = sFld_Data;
                                    break;

                            }
                        }
                    }
                }
                srd.Close();
                }


            }
            catch (Exception)
            {
            }
        }

    }

    
}
