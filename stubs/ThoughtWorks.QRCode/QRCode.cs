// Stand-in for ThoughtWorks.QRCode, which no package registry serves here: only the members that
// ZensaVex calls, handing the encoding and decoding of the QR codes to ZXing.Net.
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ThoughtWorks.QRCode.Codec.Data;
using ZXing;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

        public enum ERROR_CORRECTION { L, M, Q, H }

        public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;
        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;
        /// <summary>0 lets the encoder pick the smallest symbol that holds the text.</summary>
        public int QRCodeVersion { get; set; }
        public int QRCodeScale { get; set; } = 4;
        public Color QRCodeBackgroundColor { get; set; } = Color.White;
        public Color QRCodeForegroundColor { get; set; } = Color.Black;

        public Bitmap Encode(string content, Encoding encoding)
        {
            var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.CHARACTER_SET, encoding.WebName } };
            if (QRCodeVersion > 0) hints[EncodeHintType.QR_VERSION] = QRCodeVersion;
            var nivel = new[] { ZXing.QrCode.Internal.ErrorCorrectionLevel.L, ZXing.QrCode.Internal.ErrorCorrectionLevel.M, ZXing.QrCode.Internal.ErrorCorrectionLevel.Q, ZXing.QrCode.Internal.ErrorCorrectionLevel.H }[(int)QRCodeErrorCorrect];
            var matriz = ZXing.QrCode.Internal.Encoder.encode(content, nivel, hints).Matrix;
            // Four modules of quiet zone around the symbol.
            var bitmap = new Bitmap((matriz.Width + 8) * QRCodeScale, (matriz.Height + 8) * QRCodeScale);
            using (var g = Graphics.FromImage(bitmap))
            using (var pincel = new SolidBrush(QRCodeForegroundColor))
            {
                g.Clear(QRCodeBackgroundColor);
                for (var y = 0; y < matriz.Height; y++)
                    for (var x = 0; x < matriz.Width; x++)
                        if (matriz[x, y] == 1)
                            g.FillRectangle(pincel, (x + 4) * QRCodeScale, (y + 4) * QRCodeScale, QRCodeScale, QRCodeScale);
            }
            return bitmap;
        }
    }

    public class QRCodeDecoder
    {
        /// <summary>Returns null when the image holds no readable QR code.</summary>
        public string decode(QRCodeImage qrCodeImage, Encoding encoding)
        {
            var lector = new BarcodeReader();
            lector.Options.PossibleFormats = new[] { BarcodeFormat.QR_CODE };
            lector.Options.CharacterSet = encoding.WebName;
            lector.Options.TryHarder = true;
            var resultado = lector.Decode(qrCodeImage.Imagen);
            if (resultado == null)
            {
                // Some symbols mislead ZXing's finder-pattern search; an unskewed image read as a
                // whole still decodes.
                lector.Options.PureBarcode = true;
                resultado = lector.Decode(qrCodeImage.Imagen);
            }
            return resultado == null ? null : resultado.Text;
        }
    }
}

namespace ThoughtWorks.QRCode.Codec.Data
{
    public interface QRCodeImage
    {
        Bitmap Imagen { get; }
    }

    public class QRCodeBitmapImage : QRCodeImage
    {
        public QRCodeBitmapImage(Bitmap image)
        {
            Imagen = image;
        }

        public Bitmap Imagen { get; }
    }
}
