/*
 * Provides 1-based string helpers (Mid, Right, Len), single-character conversions (Chr, Asc, Hex,
 * HextoDec) and conversions between text, ISO-8859-1 byte arrays and lowercase hex strings that
 * are built from those helpers. Asc and StringToByteArray map characters to bytes through code
 * page 28591, and Chr maps them back through a byte-to-char cast, so text in U+0000 to U+00FF
 * round-trips. Hex decoding walks the input two characters at a time: Mid cuts a pair, Hex_Decimal
 * turns its digits into a value through HextoDec and writes it as decimal text, CShort parses that
 * text, and Chr or a byte cast gives the result. Most methods catch their own exceptions and
 * return "", 0 or null instead of throwing.
 */
using System;
using System.Text;

public class VbU
{

    /// <summary>
    /// Formats the value as lowercase hexadecimal padded to at least two digits: 10 gives "0a", 255
    /// gives "ff" and 300 gives "12c", so only 0 to 255 produce exactly two characters.
    /// </summary>
    public static string Hex(int iAsc)
    {
        string sErrLoc = "";
        string sRetStr = "";
        try
        {
            sRetStr = String.Format("{0:x2}", iAsc);
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
        }
        return sRetStr;
    }

    /// <summary>
    /// Returns a one-character string whose code equals iChr, going through a byte so the result
    /// lies in U+0000 to U+00FF; 65 gives "A". Values below 0 or above 255 give an empty string.
    /// </summary>
    public static string Chr(short iChr)
    {
        string sErrLoc = "";
        byte[] buff = new byte[1];
        string sRetStr = "";
        try
        {
            if (iChr >= 0 && iChr <= 255)
            {
                buff[0] = (byte)iChr;
                sRetStr = ((char)buff[0]).ToString();
            }
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
        }
        return sRetStr;
    }
    /// <summary>
    /// Encodes the text as ISO-8859-1 (code page 28591) and returns its first byte, so only the
    /// first character counts. A character outside Latin-1 comes back as the encoder's replacement
    /// byte. An empty or null string makes the encoding or indexing step throw, and the result is
    /// 0.
    /// </summary>
    public static int Asc(string sChr)
    {
        string sErrLoc = "";
        int iRetVal = 0;
        try
        {
            byte[] bytes = System.Text.Encoding.GetEncoding(28591).GetBytes(sChr);
            byte iValue = bytes[0];
            iRetVal = iValue;
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
        }
        return iRetVal;
    }
    /// <summary>
    /// Returns a substring from a 1-based start: Mid("abcdef", 2, 3) gives "bcd". A count of -1
    /// takes the rest, and a count that runs past the end is cut short, so Mid("abcdef", 5, 4)
    /// gives "ef". An empty input, a start of 0 or less, a start past the end or a count below -1
    /// gives "", while a null input throws from the length check, which sits outside the try.
    /// </summary>
    public static string Mid(string sInput, int iStart, int iNoOfChrs = -1)
    {
        string sErrLoc = "";
        string sOut = "";
        if (sInput.Length > 0 && iStart > 0)
        {
            try
            {
                if (iNoOfChrs == -1)
                {
                    sOut = sInput.Substring(iStart - 1);
                }
                else
                {
                    if ((iNoOfChrs + iStart - 1) <= sInput.Length)
                    {
                        sOut = sInput.Substring(iStart - 1, iNoOfChrs);
                    }
                    else
                    {
                        sOut = sInput.Substring(iStart - 1);
                    }
                }
            }
            catch (Exception ex)
            {
                sErrLoc = ex.Message.ToString();
            }
        }
        return sOut;
    }
    /// <summary>
    /// Returns the last iLen characters: Right("abcdef", 2) gives "ef". A length of 0 or less, or
    /// one longer than the input, returns "" rather than the whole string; a null input throws.
    /// </summary>
    public static string Right(string sInput, int iLen)
    {
        string sErrLoc = "";
        string sOut = "";
        if (sInput.Length > 0 && iLen > 0 && iLen <= sInput.Length)
        {
            try
            {
                sOut = sInput.Substring(sInput.Length - iLen, iLen);
            }
            catch (Exception ex)
            {
                sErrLoc = ex.Message.ToString();
            }
        }
        return sOut;
    }
    public static int Len(string sInput)
    {
        return sInput.Length;
    }
    /// <summary>
    /// Turns one hex digit into its value as decimal text: "a" or "A" gives "10", and "7" gives
    /// "7". Anything other than a to f falls to a short parse, so "12" passes through as "12", and
    /// "g" or null becomes "0".
    /// </summary>
    public static string HextoDec(string OneChr)
    {
        string sErrLoc = "";
        short iHextoDec;
        string sOut = "";
        try
        {
            switch (OneChr)
            {
                case "a":
                    iHextoDec = 10;
                    break;
                case "A":
                    iHextoDec = 10;
                    break;
                case "b":
                    iHextoDec = 11;
                    break;
                case "B":
                    iHextoDec = 11;
                    break;
                case "c":
                    iHextoDec = 12;
                    break;
                case "C":
                    iHextoDec = 12;
                    break;
                case "d":
                    iHextoDec = 13;
                    break;
                case "D":
                    iHextoDec = 13;
                    break;
                case "e":
                    iHextoDec = 14;
                    break;
                case "E":
                    iHextoDec = 14;
                    break;
                case "f":
                    iHextoDec = 15;
                    break;
                case "F":
                    iHextoDec = 15;
                    break;
                default:
                    if (short.TryParse(OneChr, out iHextoDec) == false)
                    {
                        iHextoDec = 0;
                    }
                    break;
            }
            sOut = iHextoDec.ToString().Trim();
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
        }
        return sOut;
    }
    /// <summary>
    /// Reads the first two characters as a hex pair, high digit first, and returns the value as
    /// decimal text: "4f" gives 4 × 16 + 15 = 79, so "79". Characters after the second are ignored,
    /// invalid digits count as 0, and input shorter than two characters gives "0".
    /// </summary>
    public static string Hex_Decimal(string TwoChrs)
    {
        string sErrLoc = "";
        string sOut = "";
        int iLow = 0;
        int iHigh = 0;
        try
        {
            if (TwoChrs.Length >= 2)
            {
                if (int.TryParse(HextoDec(Mid(TwoChrs, 1, 1)), out iHigh) == false)
                {
                    iHigh = 0;
                }
                if (int.TryParse(HextoDec(Mid(TwoChrs, 2, 1)), out iLow) == false)
                {
                    iLow = 0;
                }
                iHigh = (iHigh * 16) + iLow; 
            }
            sOut = iHigh.ToString().Trim();
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
        }
        return sOut;
    }
    /// <summary>
    /// Decodes hex text into one character per pair, passing each pair through Hex_Decimal, CShort
    /// and Chr: "4142" gives "AB". The loop stops before a pair that would start on the last
    /// character, so an odd trailing digit is dropped and "414" gives "A".
    /// </summary>
    public static string HexToAscii(string strRawData)
    {
        string sErrLoc = "";
        string sRetStr = "";
        int iCnt;
        int iLen;
        try
        {
            iLen = VbU.Len(strRawData);
            for (iCnt = 1; iCnt < iLen; iCnt += 2)
            {
                sRetStr = sRetStr + VbU.Chr(VbU.CShort(VbU.Hex_Decimal(VbU.Mid(strRawData, iCnt, 2))));
            }
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
        }
        return sRetStr;
    }
    /// <summary>
    /// Parses decimal text; null, non-numeric or out-of-range input gives 0.
    /// </summary>
    public static int CInt(string OneChr)
    {
        int iOut = 0;
        string sErrLoc = "";
        try
        {
            if (int.TryParse(OneChr, out iOut) == false)
            {
                iOut = 0;
            }
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
        }
        return iOut;
    }
    /// <summary>
    /// Works like CInt but for a short, so text outside -32768 to 32767, such as "40000", gives 0.
    /// </summary>
    public static short CShort(string OneChr)
    {
        short iOut = 0;
        string sErrLoc = "";
        try
        {
            if (short.TryParse(OneChr, out iOut) == false)
            {
                iOut = 0;
            }
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
        }
        return iOut;
    }
    /// <summary>
    /// Writes each character as the two lowercase hex digits of its Latin-1 byte: "Az" is 65 and
    /// 122, giving "417a". It is the inverse of HexToAscii for Latin-1 text.
    /// </summary>
    public static string ConvHex(string strData)
    {
        string sErrLoc = "";
        string sOut = "";
        int iCnt;
        int iNoOfChrs;
        try
        {
            iNoOfChrs = VbU.Len(strData);
            iCnt = 1;
            while (iCnt <= iNoOfChrs)
            {
                if (VbU.Hex(VbU.Asc(VbU.Mid(strData, iCnt, 1))) == "0")
                {
                    sOut = sOut + "0" + VbU.Hex(VbU.Asc(VbU.Mid(strData, iCnt, 1)));
                }
                else if ((VbU.Len(VbU.Hex(VbU.Asc(VbU.Mid(strData, iCnt, 1))))) == 1)
                {
                    sOut = sOut + "0" + VbU.Hex(VbU.Asc(VbU.Mid(strData, iCnt, 1)));
                }
                else
                {
                    sOut = sOut + VbU.Hex(VbU.Asc(VbU.Mid(strData, iCnt, 1)));
                }
                iCnt++;
            }
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
        }
        return sOut;
    }

    /// <summary>
    /// Maps each byte through Chr to the character with the same code, so {65, 66} gives "AB"; with
    /// StringToByteArray this round-trips text in U+0000 to U+00FF. An empty array gives "", and a
    /// null array throws inside the try and also gives "".
    /// </summary>
    public static string ByteArrayToString(byte[] inputAry)
    {
        string sRetVal = "";
        string sErrLoc = "";

        try
        {
            if (inputAry.Length > 0)
            {
                for (int i = 0; i < inputAry.Length; i++)
                {
                    sRetVal += VbU.Chr(inputAry[i]);
                }
            }
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
            sRetVal = "";
        }
        return sRetVal;
    }

    /// <summary>
    /// Encodes the text as ISO-8859-1, one byte per character; a null string makes GetBytes throw,
    /// and the method then returns null.
    /// </summary>
    public static byte[] StringToByteArray(string inputStr)
    {
        string sErrLoc = "";
        try
        {
            return System.Text.Encoding.GetEncoding(28591).GetBytes(inputStr);
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
            return null;
        }
    }
    /// <summary>
    /// Concatenates two lowercase hex digits per byte, since Hex pads to two digits and a byte
    /// never exceeds ff: {10, 255} gives "0aff", twice the array length.
    /// </summary>
    public static string ByteArrayToHexString(byte[] inputAry)
    {
        string sRetVal = "";
        string sErrLoc = "";

        try
        {
            if (inputAry.Length > 0)
            {
                for (int i = 0; i < inputAry.Length; i++)
                {
                    sRetVal += VbU.Hex(inputAry[i]);
                }
            }
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
            sRetVal = "";
        }
        return sRetVal;
    }
    /// <summary>
    /// Reverses ByteArrayToHexString: the array is sized to half the text length and filled pair by
    /// pair, so "0aff" gives {10, 255}. With an odd length the last digit is dropped ("0af" gives
    /// {10}), invalid digits become 0, and a null string returns null. Each pair's value tops out
    /// at 255, so the byte cast cannot wrap.
    /// </summary>
    public static byte[] HexStringToByteArray(string strRawData)
    {
        byte[] bRetAry = null;
        string sErrLoc = "";

        int iCnt;
        int iNoOfChrs;
        int iOut;
        try
        {
            iNoOfChrs = VbU.Len(strRawData);
            bRetAry = new byte[iNoOfChrs / 2];
            iOut = 0;
            for (iCnt = 1; iCnt < iNoOfChrs; iCnt += 2)
            {
                bRetAry[iOut] = (byte)VbU.CShort(VbU.Hex_Decimal(VbU.Mid(strRawData, iCnt, 2)));
                iOut++;
            }
        }
        catch (Exception ex)
        {
            sErrLoc = ex.Message.ToString();
        }
        return bRetAry;
    }
}
