/*
 * Builds a QR code image from the text the input object produces and returns it inside a
 * ClsQrCodeOutput as PNG bytes, BMP bytes or a Base64 string. All three methods take the same
 * path: check the input with IsDataOk, take the text from GetQrCodeTextV1, clamp the module size,
 * encode with QRCoder at error-correction level Q, render, and mark the output as generated only
 * when the rendered result is longer than one element. Input that fails the check yields a fresh
 * output object with nothing filled in.
 */
namespace RallaDor
{
    public class ClsQrCodeUtils
    {
        public static ClsQrCodeOutput GetQrcodePngBytes(ClsQrCodeInput qrInput)
        {
            ClsQrCodeOutput qrOutput = new ClsQrCodeOutput();
            if (!qrInput.IsDataOk())
            {
                return qrOutput;
            }

            // Generate your QR code
            string QrCodeText = qrInput.GetQrCodeTextV1();
            // Pixels per module defaults to 5, and the requested value is used only when it lies
            // between 1 and 50: a request of 12 gives 12, while 0, a negative number or 60 all
            // give 5.
            int pixelsPerModule = 5;
            if(qrInput.PixelPerModule > 0 && qrInput.PixelPerModule <= 50)
            {
                pixelsPerModule = qrInput.PixelPerModule;
            }
            var qrCodeGenerator = new QRCoder.QRCodeGenerator();
            // Level Q lets roughly a quarter of the symbol be damaged and still be read, at the
            // cost of a larger symbol for the same text.
            var qrCodeData = qrCodeGenerator.CreateQrCode(QrCodeText, QRCoder.QRCodeGenerator.ECCLevel.Q);
            QRCoder.PngByteQRCode qrCode = new QRCoder.PngByteQRCode(qrCodeData);
            // The second argument tells QRCoder to draw the quiet zone, the blank margin around
            // the code.
            byte[] PngByteQrCode = qrCode.GetGraphic(pixelsPerModule, true);
            // QrcodeGenerated is set only on this path, so it is the field that tells a caller
            // whether an image was produced.
            if(PngByteQrCode.Length > 1)
            {
                qrOutput.QrCodeDataByteArray = PngByteQrCode;
                qrOutput.QrCodeDataText = QrCodeText;
                qrOutput.QrcodeGenerated = true;
            }
            return qrOutput;
        }

        public static ClsQrCodeOutput GetQrcodeBitmapBytes(ClsQrCodeInput qrInput)
        {
            ClsQrCodeOutput qrOutput = new ClsQrCodeOutput();
            if (!qrInput.IsDataOk())
            {
                return qrOutput;
            }

            // Generate your QR code
            string QrCodeText = qrInput.GetQrCodeTextV1();
            int pixelsPerModule = 5;
            if (qrInput.PixelPerModule > 0 && qrInput.PixelPerModule <= 50)
            {
                pixelsPerModule = qrInput.PixelPerModule;
            }
            var qrCodeGenerator = new QRCoder.QRCodeGenerator();
            var qrCodeData = qrCodeGenerator.CreateQrCode(QrCodeText, QRCoder.QRCodeGenerator.ECCLevel.Q);
            QRCoder.BitmapByteQRCode qrCode = new QRCoder.BitmapByteQRCode(qrCodeData);
            byte[] BitmapByteQrCode = qrCode.GetGraphic(pixelsPerModule);
            if (BitmapByteQrCode.Length > 1)
            {
                qrOutput.QrCodeDataByteArray = BitmapByteQrCode;
                qrOutput.QrCodeDataText = QrCodeText;
                qrOutput.QrcodeGenerated = true;
            }
            return qrOutput;
        }

        public static ClsQrCodeOutput GetQrcodeImgAsBase64(ClsQrCodeInput qrInput)
        {
            ClsQrCodeOutput qrOutput = new ClsQrCodeOutput();
            if (!qrInput.IsDataOk())
            {
                return qrOutput;
            }

            // Generate your QR code
            string QrCodeText = qrInput.GetQrCodeTextV1();
            int pixelsPerModule = 5;
            if (qrInput.PixelPerModule > 0 && qrInput.PixelPerModule <= 50)
            {
                pixelsPerModule = qrInput.PixelPerModule;
            }
            var qrCodeGenerator = new QRCoder.QRCodeGenerator();
            var qrCodeData = qrCodeGenerator.CreateQrCode(QrCodeText, QRCoder.QRCodeGenerator.ECCLevel.Q);
            QRCoder.Base64QRCode qrCode = new QRCoder.Base64QRCode(qrCodeData);
            string Base64QrCode = qrCode.GetGraphic(pixelsPerModule);
            if (Base64QrCode.Length > 1)
            {
                qrOutput.QrcodeDataImgAsBase64 = Base64QrCode;
                qrOutput.QrCodeDataText = QrCodeText;
                qrOutput.QrcodeGenerated = true;
            }
            return qrOutput;
        }
    }
}
