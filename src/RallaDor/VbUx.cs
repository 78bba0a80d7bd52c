/*
 * VB-style string and hex helpers used by the encryption, licence and RFU4 code. Characters and
 * bytes map one to one through Latin-1 (code page 28591) in Asc and StringToByteArray, and through
 * Convert.ToChar in Chr, so values 0 to 255 round-trip unchanged. Hex text is decoded two digits
 * at a time: Mid takes each pair, HexDecimal combines two HextoDec digits, and CShort parses the
 * result. Most methods clear the shared static sErr on entry, store any caught message, and return
 * "" or 0. Because nested calls clear sErr again, LastErr shows only the last inner call.
 */
using System;
using System.Text;

namespace RallaDor
{
    public static class VbUx
    {

        // Collection of VB subroutines simulations

        ////////Local storage//////

        private static string sErr = "";

        public static string LastErr
        {
            get { return sErr; }
        }

        //////////////(Hex)//////////////

        public static string Hex(int iAsc)
        {
            // Produces at least two lowercase digits; for example 10 gives "0a" and 300 gives
            // "12c". A negative value gives its 32-bit two's-complement form, such as "ffffffff"
            // for -1.
            sErr = "";
            string sretstr = "";
            try
            {

                sretstr = String.Format("{0:x2}", iAsc);
            }
            catch (Exception ex)
            {
                sErr = ex.Message.ToString();
            }

            return sretstr;
        }
        //////////(Chr)///////////////

        public static string Chr(short iChr)
        {
            // Values outside 0..255 return "". Inside that range, the byte value is the Latin-1
            // code point.
            sErr = "";
            Byte[] bByt = new Byte[1];
            string sretstr = "";
            try
            {
                if (iChr >= 0 && iChr <= 255)
                {
                    bByt[0] = (Byte)iChr;
                    sretstr = Convert.ToChar(bByt[0]).ToString();
                }

            }
            catch (Exception ex)
            {
                sErr = ex.Message.ToString();
            }

            return sretstr;
        }

        ///////////// (Asc) ///////////

        public static int Asc(string sChr)
        {
            // Returns only the first character's Latin-1 byte. An empty string makes bByt[0]
            // throw, so the method returns 0. Characters above 255 get the encoder's fallback
            // byte.
            sErr = "";
            int iRetval = 0;
            Byte[] bByt;
            Byte baByte = 0;

            try
            {

                bByt = Encoding.GetEncoding(28591).GetBytes(sChr);
                baByte = bByt[0];
                iRetval = baByte;

            }
            catch (Exception ex)
            {
                sErr = ex.Message.ToString();
            }

            return iRetval;

        }

        //////////// MID //////

        public static string Mid(string sInput, int iStart, int iNoOfChrs = -1)
        {
            // Start is 1-based, as in VB: Mid("abcdef", 2, 3) is "bcd". A count that runs past the
            // end returns the rest, and a start beyond the end is caught and gives "". A null
            // input throws NullReferenceException at the length check, which is outside the try.
            sErr = "";
            string sRetStr = "";
            if (sInput.Length > 0 && iStart > 0)
            {
                try
                {
                    if (iNoOfChrs == -1)
                    {

                        sRetStr = sInput.Substring(iStart - 1);


                    }
                    else
                    {
                        if (iNoOfChrs + iStart - 1 <= sInput.Length)
                        {
                            sRetStr = sInput.Substring(iStart - 1, iNoOfChrs);
                        }
                        else
                        {
                            sRetStr = sInput.Substring(iStart - 1);
                        }
                    }

                }
                catch (Exception ex)
                {
                    sErr = ex.Message.ToString();
                }
            }

            return sRetStr;

        }

        /////////// RIGHT////////

        public static string Right(string sInput, int iLen)
        {
            sErr = "";
            string sRetStr = "";
            // Right("abcdef", 2) is "ef". An iLen larger than the input returns "", not the whole
            // string.
            if (sInput.Length > 0 && iLen > 0 && iLen <= sInput.Length)
            {
                try
                {

                    sRetStr = sInput.Substring((sInput.Length - iLen), iLen);

                }
                catch (Exception ex)
                {
                    sErr = ex.Message.ToString();
                }
            }

            return sRetStr;

        }
        //////////// LEN ////////

        public static int Len(string sInput)
        {

            // Throws on null, because there is no guard.
            return sInput.Length;

        }

        /////////// Converting Hexchar to Dec

        public static string HextoDec(string OneChr)
        {
            // Turns one hex character into decimal text: "a" or "A" gives "10", and "7" gives "7".
            // Anything Int16.TryParse rejects, such as "g", gives "0".
            sErr = "";
            short iDigit;
            string sretstr = "";
            try
            {
                switch (OneChr)
                {

                    case "a":

                        iDigit = 10;

                        break;

                    case "A":

                        iDigit = 10;


                        break;

                    case "b":

                        iDigit = 11;


                        break;

                    case "B":

                        iDigit = 11;

                        break;

                    case "c":

                        iDigit = 12;

                        break;

                    case "C":

                        iDigit = 12;

                        break;

                    case "d":

                        iDigit = 13;

                        break;

                    case "D":

                        iDigit = 13;

                        break;

                    case "e":

                        iDigit = 14;

                        break;

                    case "E":

                        iDigit = 14;

                        break;

                    case "f":
                        iDigit = 15;

                        break;

                    case "F":

                        iDigit = 15;

                        break;

                    default:
                        if (!Int16.TryParse(OneChr, out iDigit))
                        {
                            iDigit = 0;
                        }



                        break;


                }

                sretstr = iDigit.ToString().Trim();

            }
            catch (Exception ex)
            {
                sErr = ex.Message.ToString();
            }

            return sretstr;
        }


        ////////////// Convert hex to Decimal  ///////////////////

        public static string HexDecimal(string TwoChrs)
        {
            sErr = "";
            string sretstr = "";
            int iLow = 0;
            int iHigh = 0;
            try
            {
                // Computes high*16+low: "4f" gives 4*16+15 = "79". Input shorter than two
                // characters gives "0".
                if (TwoChrs.Length >= 2)
                {
                    if (!int.TryParse(HextoDec(Mid(TwoChrs, 1, 1)), out iHigh))
                    {
                        iHigh = 0;
                    }

                    if (!int.TryParse(HextoDec(Mid(TwoChrs, 2, 1)), out iLow))
                    {
                        iLow = 0;
                    }



                    iHigh = (iHigh * 16) + iLow;

                }
                sretstr = iHigh.ToString().Trim();

            }
            catch (Exception ex)
            {
                sErr = ex.Message.ToString();
            }

            return sretstr;
        }

        //////////////// Convert hexString toAscii ///
        public static string HexToAscii(string strRawData)
        {
            string sretstr = "";
            StringBuilder strBldr = new StringBuilder("");
            sErr = "";
            int ix;
            int iLgth;
            try
            {
                iLgth = Len(strRawData);


                // Walks 1-based pairs while ix < length, so "4142" gives 'A' then 'B', and an odd
                // final digit is dropped. A pair that is not valid hex decodes to character 0.
                for (ix = 1; ix < iLgth; ix += 2)
                {
                    strBldr.Append(Chr(CShort(HexDecimal(Mid(strRawData, ix, 2)))));

                }
            }
            catch (Exception ex)
            {
                sErr = ex.Message.ToString();
            }
            sretstr = strBldr.ToString();
            return sretstr;
        }

        ///// CInt- Conversion to int///

        public static int CInt(string OneChr)
        {
            int iRetval;
            sErr = "";
            try
            {
                // Non-numeric text gives 0 instead of throwing.
                if (!int.TryParse(OneChr, out iRetval))
                {
                    iRetval = 0;
                }

            }
            catch (Exception ex)
            {
                sErr = ex.Message.ToString();
                iRetval = 0;
            }

            return iRetval;
        }

        public static short CShort(string OneChr)
        {
            short iRetval;
            sErr = "";
            try
            {
                // Text outside the short range or not numeric gives 0.
                if (!short.TryParse(OneChr, out iRetval))
                {
                    iRetval = 0;
                }

            }
            catch (Exception ex)
            {
                sErr = ex.Message.ToString();
                iRetval = 0;
            }

            return iRetval;
        }

        /////////////////// New funtions //////

        public static string ConvHex(string strData)
        {
            string strRetstr = "";
            StringBuilder strBldr = new StringBuilder("");

            sErr = "";
            int iPos = 0;
            int iLen = 0;

            try
            {

                // Writes two lowercase hex digits for each character, as the inverse of HexToAscii
                // for characters up to 255; for example "A" gives "41".
                iLen = Len(strData);
                iPos = 1;

                while (iPos <= iLen)
                {
                    if (Hex(Asc(Mid(strData, iPos, 1))) == "0")
                    {
                        strBldr.Append("0" + Hex(Asc(Mid(strData, iPos, 1))));

                    }
                    else
                    {
                        if (Len(Hex(Asc(Mid(strData, iPos, 1)))) == 1)
                        {
                            strBldr.Append("0" + Hex(Asc(Mid(strData, iPos, 1))));
                        }
                        else
                        {
                            strBldr.Append(Hex(Asc(Mid(strData, iPos, 1))));
                        }

                    }

                    iPos++;


                }

            }
            catch (Exception ex)
            {
                sErr = ex.Message.ToString();

            }
            strRetstr = strBldr.ToString();
            return strRetstr;
        }
        public static string ByteArrayToString(Byte[] inputAry)
        {
            string strRetstr = "";
            StringBuilder strBldr = new StringBuilder("");

            sErr = "";
            try
            {
                // A null array throws NullReferenceException here; the catch below turns that into
                // "".
                if (inputAry.Length > 0)
                {

                    for (int ix = 0; ix < inputAry.Length; ix++)
                    {

                        strBldr.Append(Chr(inputAry[ix]));

                    }

                }
            }
            catch (Exception ex)
            {
                sErr = ex.Message.ToString();

            }
            strRetstr = strBldr.ToString();
            return strRetstr;
        }

        public static Byte[] StringToByteArray(string inputStr)
        {
            sErr = "";
            Byte[] bRetary = new Byte[1];
            try
            {
                // On failure the method returns a one-byte array holding 0, not an empty array.
                return Encoding.GetEncoding(28591).GetBytes(inputStr);

            }
            catch (Exception ex)
            {
                sErr = ex.Message.ToString();
                return bRetary;
            }

        }

        public static string ByteArrayToHexString(Byte[] inputAry)
        {
            string strRetstr = "";
            StringBuilder strBldr = new StringBuilder("");

            sErr = "";
            try
            {
                // Each byte becomes two digits, so {10, 255} gives "0aff". A null array gives "".
                if (inputAry.Length > 0)
                {

                    for (int ix = 0; ix < inputAry.Length; ix++)
                    {

                        strBldr.Append(Hex(inputAry[ix]));

                    }

                }
            }
            catch (Exception ex)
            {
                sErr = ex.Message.ToString();

            }
            strRetstr = strBldr.ToString();
            return strRetstr;
        }
        public static Byte[] HexStringToByteArray(string strRawData)
        {
            Byte[] bRetAry = null;
            sErr = "";
            int ix = 0;
            int iLgth = 0;
            int j = 0;
            try
            {

                iLgth = Len(strRawData);
                // Allocates length/2 bytes and fills them from 1-based pairs, so "0aff" gives {10,
                // 255}. A null input throws inside the try, and the method returns null.
                bRetAry = new Byte[iLgth / 2];
                j = 0;
                for (ix = 1; ix < iLgth; ix += 2)
                {

                    bRetAry[j] = (Byte)CShort(HexDecimal(Mid(strRawData, ix, 2)));
                    j++;
                }

            }
            catch (Exception ex)
            {
                sErr = ex.Message.ToString();

            }

            return bRetAry;
        }

    }
}
