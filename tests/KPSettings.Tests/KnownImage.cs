using System.Drawing;

namespace KPSettings.Tests
{
    /// <summary>
    /// A 16 x 24 logo with three black dots, and its bytes in the column and raster layouts.
    /// </summary>
    static class KnownImage
    {
        public static Bitmap Create()
        {
            Bitmap image = new Bitmap(16, 24);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
            }
            image.SetPixel(0, 0, Color.Black);
            image.SetPixel(1, 8, Color.Black);
            image.SetPixel(15, 23, Color.Black);
            return image;
        }

        /// <summary>
        /// Column by column, 3 bytes a column, the top dot in the high bit.
        /// </summary>
        public static byte[] Columns()
        {
            byte[] bytes = new byte[48];
            bytes[0] = 0x80;
            bytes[1 * 3 + 1] = 0x80;
            bytes[15 * 3 + 2] = 0x01;
            return bytes;
        }

        /// <summary>
        /// Row by row, 2 bytes a row, the left dot in the high bit.
        /// </summary>
        public static byte[] Raster()
        {
            byte[] bytes = new byte[48];
            bytes[0] = 0x80;
            bytes[8 * 2] = 0x40;
            bytes[23 * 2 + 1] = 0x01;
            return bytes;
        }
    }
}
