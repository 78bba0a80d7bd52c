namespace RallaDor
{
    using System;
    using System.Text;

    public static class ClsFaceEnrollUtils
    {
        /// <summary>
        /// Encodes the text as Base64; empty stays empty.
        /// </summary>
        public static string ConvertFromAsciiTextToBase64String(string sText)
        {
            if (string.IsNullOrEmpty(sText))
            {
                return "";
            }
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(sText));
        }

        /// <summary>
        /// Decodes Base64 back to the text; empty stays empty.
        /// </summary>
        public static string ConvertFromBase64StringToAsciiText(string sBase64)
        {
            if (string.IsNullOrEmpty(sBase64))
            {
                return "";
            }
            return Encoding.UTF8.GetString(Convert.FromBase64String(sBase64));
        }

        /// <summary>
        /// A stored image blob in the V01 form is the three ASCII bytes "V01" followed by the
        /// image's own bytes. Returns the bytes after the tag, or an empty array for a blob that
        /// does not begin with it.
        /// </summary>
        public static byte[] GetByteAryWithExcludingHeaderV01(byte[] inBytes)
        {
            if (inBytes == null || inBytes.Length < 3 || inBytes[0] != 'V' || inBytes[1] != '0' || inBytes[2] != '1')
            {
                return new byte[0];
            }
            byte[] outBytes = new byte[inBytes.Length - 3];
            Array.Copy(inBytes, 3, outBytes, 0, outBytes.Length);
            return outBytes;
        }
    }
}
