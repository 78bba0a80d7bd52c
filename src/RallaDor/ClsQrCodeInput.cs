namespace RallaDor
{
    using System;

    /// <summary>
    /// What a QR code carries: paycode, action code, time stamp and validity in seconds.
    /// </summary>
    public class ClsQrCodeInput
    {
        public string Paycode { get; set; } = "";
        public int ActionCode { get; set; }
        public string DatetimeStamp { get; set; } = "";
        public int ValiduptoSeconds { get; set; }
        public int PixelPerModule { get; set; }

        public string GetDateTimeStamp()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        public bool IsDataOk()
        {
            return !string.IsNullOrEmpty(Paycode) && !string.IsNullOrEmpty(DatetimeStamp) && ValiduptoSeconds > 0;
        }

        /// <summary>
        /// The text that the code carries, e.g. "00900238|2|20261213162000|500".
        /// </summary>
        public string GetQrCodeTextV1()
        {
            return Paycode + "|" + ActionCode.ToString() + "|" + DatetimeStamp + "|" + ValiduptoSeconds.ToString();
        }
    }
}
