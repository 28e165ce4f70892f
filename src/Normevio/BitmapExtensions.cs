using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Normevio
{
    /// <summary>
    /// Turns a logo into the dot data that the image commands of MyPOSPrinter send. A dot is
    /// black when its pixel is dark and not transparent.
    /// </summary>
    public static class BitmapExtensions
    {
        static bool IsDark(Color c)
        {
            return c.A >= 128 && (c.R * 299 + c.G * 587 + c.B * 114) / 1000 < 128;
        }
        /// <summary>
        /// A 32-bit ARGB copy, so that Graphics can draw on it even when the source is indexed.
        /// </summary>
        public static Bitmap ToNonIndexed(this Bitmap bitmap)
        {
            Bitmap result = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            }
            return result;
        }
        /// <summary>
        /// A copy in which every dark pixel is black and every other pixel white.
        /// </summary>
        public static Bitmap ToMonochrome(this Bitmap bitmap)
        {
            Bitmap result = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format32bppArgb);
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    result.SetPixel(x, y, IsDark(bitmap.GetPixel(x, y)) ? Color.Black : Color.White);
                }
            }
            return result;
        }
        /// <summary>
        /// Column layout of ESC *, GS * and FS q: column by column from the left, each column from
        /// the top in bytes of 8 dots, the top dot in the high bit.
        /// </summary>
        public static byte[] ToKpByteArray(this Bitmap bitmap)
        {
            int columnBytes = (bitmap.Height + 7) / 8;
            byte[] result = new byte[bitmap.Width * columnBytes];
            for (int x = 0; x < bitmap.Width; x++)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    if (IsDark(bitmap.GetPixel(x, y)))
                    {
                        result[x * columnBytes + y / 8] |= (byte)(0x80 >> (y % 8));
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Raster layout of GS v 0: row by row from the top, each row from the left in bytes of 8
        /// dots, the left dot in the high bit.
        /// </summary>
        public static byte[] ToKpRasterByteArray(this Bitmap bitmap)
        {
            int rowBytes = (bitmap.Width + 7) / 8;
            byte[] result = new byte[bitmap.Height * rowBytes];
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    if (IsDark(bitmap.GetPixel(x, y)))
                    {
                        result[y * rowBytes + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                }
            }
            return result;
        }
    }
}
