/*
 * Provides shared helpers for fixed tag text, a six-digit one-time code, SMTP client setup, a
 * report file path and AES text encryption. Fixed text is kept as hex pairs and rebuilt at call
 * time through VbUx.HexToAscii. Encryption maps each character to one byte with Asc, runs
 * AesEncrypt256 and hex-encodes the result with ByteArrayToHexString. Decryption reverses this
 * with HexStringToByteArray, AesDecrypt256 and ByteArrayToString. All the crypto methods share the
 * static sLerr, which each call clears at its start and fills with the caught exception message,
 * and callers read it through Lerr.
 */
using System;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using static RallaDor.VbUx;

namespace RallaDor
{
    public static class ClsEndn256
    {

        /// <summary>
        /// Last error message from the crypto methods. It is process-wide, so any call clears or
        /// replaces the value left by an earlier call.
        /// </summary>
        private static string sLerr = "";

        /// <summary>
        /// Returns a fixed false whatever the configuration. SMTP setup below takes its SSL setting
        /// from SetClientSsl instead.
        /// </summary>
        public static bool GetSslEnabilityFlag()
        {
            bool ssl = false;

            return ssl;
        }

        public static string GetTagPydAllLwer()
        {

            // The tag is stored as hex pairs and rebuilt at run time, two hex digits per
            // character.
            return HexToAscii("70617373776f7264")  ;

        }
        public static string GetTagDatabasePyd()
        {
            return HexToAscii("44617461626173652050617373776f7264");

        }

        public static string GetOtpStrSixChr()
        {
            string strOTP;
            string str1, str2;
            

            // Each draw is 0..999 padded to three digits with "d3", so the code always has six
            // digits; for example 7 and 452 give "007452".
            str1 = GetSecureRandomNo(1000).ToString("d3");
            str2 = GetSecureRandomNo(1000).ToString("d3");
            strOTP = str1 + str2;
            
            return strOTP;

        }

        /// <summary>
        /// Reads four random bytes as an unsigned 32-bit value and reduces it modulo iMax, giving
        /// 0..iMax-1. An iMax of 0 makes the modulo throw DivideByZeroException.
        /// </summary>
        private static int GetSecureRandomNo(int iMax)
        {
            byte[] bRnd = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bRnd);
            }
            return (int)(BitConverter.ToUInt32(bRnd, 0) % (uint)iMax);
        }

        public static string GetBulkPuchUrlHead()
        {
            // The URL head is kept as hex pairs and decoded on each call.
            return HexToAscii("687474703a2f2f62756c6b707573682e6d79746f6461792e636f6d2f42756c6b536d732f53696e676c654d73674170693f6665656469643d33333933383626757365726e616d653d3933313338313434323526");

        }
        public static void SetNewSmtpClientTrue(out SmtpClient smclient, string sSmSvrAddress, int iSmSvrPort, string sSmEnableSsl)
        {
            
            // Host and port are set only when supplied. A null sSmSvrAddress throws here, before
            // any client is assigned.
            if (sSmSvrAddress.Length > 0 && iSmSvrPort > 0)
            {
                smclient = new SmtpClient
                {
                    Host = sSmSvrAddress,
                    Port = iSmSvrPort,
                    EnableSsl = true

                };

            }
            else if (sSmSvrAddress.Length > 0 && iSmSvrPort <= 0)
            {
                smclient = new SmtpClient
                {
                    Host = sSmSvrAddress,
                    EnableSsl = true

                };


            }
            else
            {
                smclient = new SmtpClient
                {

                    EnableSsl = true

                };
            }

            // This assignment replaces every EnableSsl initializer above, so only the "Y" flag
            // decides SSL; for example "N" leaves SSL off even though each branch set it to true.
            smclient.EnableSsl = SetClientSsl(sSmEnableSsl);
            
        }
        public static string GetExcelRptFileWithPath(string sReportFileNam)
        {
            string rptfilepath;

            // Joins the application base directory, a folder segment rebuilt from hex, and the
            // given file name as plain text, with no path API.
            rptfilepath = System.AppDomain.CurrentDomain.BaseDirectory + HexToAscii("5c5c54656d705c5c") + sReportFileNam;

            return rptfilepath;
        }

        public static bool SetClientSsl(string sEnableSsl)
        {
            bool ssl = false;
            // Exact, case-sensitive match: "y", "Yes", "" or null all give false.
            if (sEnableSsl == "Y")
            {
                ssl = true;
            }
            return ssl;

        }

        public static string PassKy2 { get; set; }

        public static string Lerr
        {
            get { return sLerr; }
        }
        //
        /////////////////////////////////////////////////////////////
        /// Function to encrypt a plain data to hexstring using a key
        /////////////////////////////////////////////////////////////
        public static string AesEncrypt2HexStr(string input, string sPassKey2)
        {
            string sretstr = "";
            sLerr = "";

            try
            {

                // An empty or null key returns "" and leaves sLerr empty, so Lerr does not show
                // that nothing was encrypted.
                if (!string.IsNullOrEmpty(sPassKey2))
                {
                    // When AesEncrypt256 fails it returns null, and ByteArrayToHexString then
                    // yields "", so the result is "" while sLerr keeps the inner message.
                    sretstr = ByteArrayToHexString(AesEncrypt256(input, sPassKey2));
                }

            }
            catch (Exception ex)
            {
                sLerr = ex.Message.ToString().Trim();
                sretstr = "";
            }



            return sretstr;

        }

        ///////////////////////////////////////////////////////////////////////
        /// Function to decrypt hexstring to acsii using a key
        ///////////////////////////////////////////////////////////////////////

        public static string AesDecrypt2AscStr(string hexinput, string sPassKey2)
        {
            string sretstr = "";
            sLerr = "";
            try
            {

                // Hex is read in pairs, so an odd-length input loses its last digit. A failed
                // decryption returns null, which ByteArrayToString turns into "".
                sretstr = ByteArrayToString(AesDecrypt256(HexStringToByteArray(hexinput), sPassKey2));

            }
            catch (Exception ex)
            {
                sLerr = ex.Message.ToString().Trim();
                sretstr = "";
            }


            return sretstr;
        }
        //

        private static Byte[] AesEncrypt256(string input, string pass)
        {
            sLerr = "";
            Byte[] encByteArray = null;
            try
            {

                // An empty input or key returns null without setting sLerr.
                if (!string.IsNullOrEmpty(input) && !string.IsNullOrEmpty(pass))
                {
                    RijndaelManaged AES = new RijndaelManaged();
                    try
                    {
                        AES.KeySize = 256;
                        // The key is the ASCII bytes of pass. AES accepts only 16, 24 or 32 bytes,
                        // and setting Key also resets KeySize to that length. Any other length
                        // throws, and the catch below returns null.
                        AES.Key = ASCIIEncoding.ASCII.GetBytes(pass);
                        AES.IV = ASCIIEncoding.ASCII.GetBytes("0000000000000000");
                        AES.Mode = CipherMode.ECB;
                        ICryptoTransform encryptor = AES.CreateEncryptor();
                        // Each character becomes one byte through Asc (Latin-1), so the byte count
                        // equals the character count.
                        Byte[] bytearray = new Byte[input.Length];
                        for (int ix = 0; ix < input.Length; ix++)
                        {
                            bytearray[ix] = (Byte)Asc(input.Substring(ix, 1));

                        }
                        // TransformFinalBlock adds the default PKCS7 padding, so the output is the
                        // input rounded up to the next multiple of 16 bytes; for example 5 bytes
                        // give 16 and 16 bytes give 32.
                        encByteArray = encryptor.TransformFinalBlock(bytearray, 0, bytearray.Length);
                    }
                    catch (Exception ex)
                    {
                        sLerr = ex.Message.ToString().Trim();
                        encByteArray = null;
                    }
                    // Runs after the inner catch, so the AES object is disposed whether or not
                    // encryption succeeded.
                    AES.Dispose();
                }
            }
            catch (Exception ex)
            {
                sLerr = ex.Message.ToString().Trim();
                encByteArray = null;
            }

            return encByteArray;
        }
        private static Byte[] AesDecrypt256(Byte[] input, string pass)
        {
            sLerr = "";
            Byte[] decryptedarray = null;
            try
            {
                // A null pass throws NullReferenceException at pass.Length, which the outer catch
                // turns into a null result.
                if (input != null && input.Length > 0 && pass.Length > 0)
                {
                    RijndaelManaged AES = new RijndaelManaged();
                    try
                    {
                        AES.KeySize = 256;
                        AES.Key = ASCIIEncoding.ASCII.GetBytes(pass);
                        AES.IV = ASCIIEncoding.ASCII.GetBytes("0000000000000000");
                        AES.Mode = CipherMode.ECB;
                        ICryptoTransform decryptor = AES.CreateDecryptor();
                        // Removes the padding. A wrong key or an input length that is not a
                        // multiple of 16 throws CryptographicException, which is caught and gives
                        // null.
                        decryptedarray = decryptor.TransformFinalBlock(input, 0, input.Length);
                    }
                    catch (Exception ex)
                    {
                        sLerr = ex.Message.ToString().Trim();
                        decryptedarray = null;
                    }
                    AES.Dispose();
                }
            }
            catch (Exception ex)
            {
                sLerr = ex.Message.ToString().Trim();
                decryptedarray = null;
            }
            return decryptedarray;

        }

    }
}
