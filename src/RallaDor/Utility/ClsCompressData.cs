namespace RallaDor.Utility
{
    using System;
    using System.Text.RegularExpressions;

    public static class ClsCompressData
    {
        /// <summary>
        /// Hex pasted from a database tool may carry white space, line breaks and a leading 0x;
        /// they are dropped before the digits are turned into bytes.
        /// </summary>
        public static byte[] HexToByteArrayExt(string sHexData)
        {
            string sHex = Regex.Replace(sHexData, @"\s", "");
            if (sHex.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                sHex = sHex.Substring(2);
            }
            return VbUx.HexStringToByteArray(sHex);
        }
    }
}
