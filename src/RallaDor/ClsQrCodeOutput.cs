/*
 * Carries four properties, each defaulting to false or empty, so a new object never holds a null
 * array or string.
 */
namespace RallaDor
{
    public class ClsQrCodeOutput
    {
        public bool QrcodeGenerated { get; set; } = false;
        public byte[] QrCodeDataByteArray { get; set; } = new byte[0];
        public string QrCodeDataText { get; set; } = "";
        public string QrcodeDataImgAsBase64 { get; set; } = "";
    }
}
