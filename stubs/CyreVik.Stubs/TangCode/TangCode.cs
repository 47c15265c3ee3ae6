// Adapter for the old com.google.tangCode QR code API (not served by any registry here): only the
// members the program calls, each handing the work on to ZXing.Net, so the QR images are real.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using com.google.tangCode.common;
using com.google.tangCode.qrcode.decoder;

namespace com.google.tangCode
{
    public enum BarcodeFormat { QR_CODE }

    public enum EncodeHintType { CHARACTER_SET, ERROR_CORRECTION }

    public sealed class MultiFormatWriter
    {
        /// <summary>
        /// Encodes <paramref name="contents"/> into a matrix of at least width × height cells, one
        /// per output pixel (ZXing scales the code up to fill it, quiet zone included). Hints:
        /// CHARACTER_SET (a string such as "UTF-8") and ERROR_CORRECTION (an ErrorCorrectionLevel).
        /// </summary>
        public ByteMatrix encode(string contents, BarcodeFormat format, int width, int height, Hashtable hints)
        {
            var zxingHints = new Dictionary<ZXing.EncodeHintType, object>();
            if (hints != null)
            {
                foreach (DictionaryEntry hint in hints)
                {
                    if (Equals(hint.Key, EncodeHintType.CHARACTER_SET))
                        zxingHints[ZXing.EncodeHintType.CHARACTER_SET] = (string)hint.Value;
                    else if (Equals(hint.Key, EncodeHintType.ERROR_CORRECTION))
                        zxingHints[ZXing.EncodeHintType.ERROR_CORRECTION] = ((ErrorCorrectionLevel)hint.Value).Level;
                }
            }
            return new ByteMatrix(new ZXing.MultiFormatWriter().encode(contents, ToZxing(format), width, height, zxingHints));
        }

        /// <summary>The pixel size encode gives for the same request with no hints.</summary>
        public Size GetEncodeSize(string contents, BarcodeFormat format, int width, int height)
        {
            ByteMatrix matrix = encode(contents, format, width, height, null);
            return new Size(matrix.Width, matrix.Height);
        }

        private static ZXing.BarcodeFormat ToZxing(BarcodeFormat format)
        {
            switch (format)
            {
                case BarcodeFormat.QR_CODE: return ZXing.BarcodeFormat.QR_CODE;
                default: throw new ArgumentException("Unsupported barcode format: " + format, nameof(format));
            }
        }
    }
}

namespace com.google.tangCode.qrcode.decoder
{
    public sealed class ErrorCorrectionLevel
    {
        /// <summary>Level H: about 30% of the code can be lost and still read.</summary>
        public static readonly ErrorCorrectionLevel H = new ErrorCorrectionLevel(ZXing.QrCode.Internal.ErrorCorrectionLevel.H);

        private ErrorCorrectionLevel(ZXing.QrCode.Internal.ErrorCorrectionLevel level) { Level = level; }

        internal ZXing.QrCode.Internal.ErrorCorrectionLevel Level { get; }
    }
}

namespace com.google.tangCode.common
{
    public sealed class ByteMatrix
    {
        private readonly ZXing.Common.BitMatrix matrix;

        internal ByteMatrix(ZXing.Common.BitMatrix matrix) { this.matrix = matrix; }

        internal int Width => matrix.Width;
        internal int Height => matrix.Height;

        /// <summary>One pixel per matrix cell, black modules on white, 32bpp ARGB.</summary>
        public Bitmap ToBitmap()
        {
            int w = matrix.Width, h = matrix.Height;
            var row = new int[w];
            var bitmap = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            try
            {
                for (int y = 0; y < h; y++)
                {
                    for (int x = 0; x < w; x++)
                        row[x] = matrix[x, y] ? unchecked((int)0xFF000000) : unchecked((int)0xFFFFFFFF);
                    Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, w);
                }
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
            return bitmap;
        }
    }
}
