using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Printer.Controller
{
    /// <summary>
    /// Turns a label image into the raster bytes sent to the printer (USB.SendCommandByte), for
    /// the 300 dpi resolutions (control_dpi 5 to 7: H300xW300, H300xW150, H300xW100).
    ///
    /// The image is the rendered label, already bitonal and turned by the caller (RotateFlip with
    /// Frm_Main.directAndRotate), so column 0 is printed first and pixel row 0 is the first nozzle.
    /// Its height is the print head: 150 rows at 300 dpi. Each printed column becomes
    /// BytesPerBank (22) bytes = 176 bits, one bit per nozzle from row 0 down, the first nozzle in
    /// bit 7 of the first byte; a set bit fires a dot (Frm_Main.Caculate_dot counts set bits).
    /// Rows past the image height are zero; rows past 176 are cut. The image is rendered at
    /// 300 dpi across, so a narrower resolution takes every 2nd (W150) or 3rd (W100) column;
    /// the caller's column count is then data.Length / 22.
    /// </summary>
    public static class ConverterImage
    {
        /// <summary>
        /// Bytes of one nozzle bank for one column.
        /// </summary>
        public const int BytesPerBank = 22;

        /// <summary>
        /// Black and white copy of the image: the same conversion the template shapes use
        /// (ShapesEditorDll.Controller.ConverterImage), so the insert dialog's preview matches
        /// the print.
        /// </summary>
        public static Bitmap ConvertToBitonal(Bitmap original, int threshold)
        {
            return ShapesEditorDll.Controller.ConverterImage.ConvertToBitonal(original, threshold);
        }

        /// <summary>
        /// Raster bytes of a 300 dpi image; control_dpi 5, 6, 7 send every 1st, 2nd, 3rd column.
        /// </summary>
        public static byte[] decode_ut(Bitmap image, int control_dpi)
        {
            int step = Math.Max(1, control_dpi - 4);
            return Encode(image, step, 1, false);
        }

        /// <summary>
        /// Reads the image as 32 bpp rows and writes, for every step-th column, 'banks' groups of
        /// BytesPerBank bytes. With one bank the group takes every row; with two banks, bank k
        /// takes the rows k, k + 2, k + 4, ... (the two interleaved nozzle rows of a 600 dpi head),
        /// and swapBanks sends the second bank first.
        /// </summary>
        internal static byte[] Encode(Bitmap image, int step, int banks, bool swapBanks)
        {
            int width = image.Width;
            int height = image.Height;
            int columns = (width + step - 1) / step;
            int columnBytes = BytesPerBank * banks;
            byte[] data = new byte[columns * columnBytes];
            if (width == 0 || height == 0)
            {
                return data;
            }

            Rectangle rect = new Rectangle(0, 0, width, height);
            BitmapData bits = image.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int stride = bits.Stride;
            byte[] pixels = new byte[Math.Abs(stride) * height];
            try
            {
                Marshal.Copy(bits.Scan0, pixels, 0, pixels.Length);
            }
            finally
            {
                image.UnlockBits(bits);
            }

            int nozzles = BytesPerBank * 8;
            for (int c = 0; c < columns; c++)
            {
                int x = c * step;
                for (int y = 0; y < height; y++)
                {
                    int bank = banks == 1 ? 0 : y % banks;
                    int nozzle = banks == 1 ? y : y / banks;
                    if (nozzle >= nozzles)
                    {
                        continue;
                    }
                    int i = y * stride + x * 4;
                    // 32 bpp ARGB is stored B, G, R, A. A dot is an opaque dark pixel.
                    int blue = pixels[i];
                    int green = pixels[i + 1];
                    int red = pixels[i + 2];
                    int alpha = pixels[i + 3];
                    if (alpha < 128 || (red + green + blue) >= 3 * 128)
                    {
                        continue;
                    }
                    int group = swapBanks ? banks - 1 - bank : bank;
                    int index = c * columnBytes + group * BytesPerBank + nozzle / 8;
                    data[index] |= (byte)(0x80 >> (nozzle % 8));
                }
            }
            return data;
        }
    }

    /// <summary>
    /// Raster bytes for the 600 dpi resolutions (control_dpi 1 to 4: H600xW600, H600xW300,
    /// H600xW150, H600xW100). The image is rendered at 600 dpi, 300 rows high: the two
    /// interleaved nozzle banks of the head, 150 nozzles each. Each printed column becomes two
    /// groups of ConverterImage.BytesPerBank (22) bytes, so the caller's column count is
    /// data.Length / 22 / 2: the bank of even pixel rows (0, 2, 4, ...) and the bank of odd rows
    /// (1, 3, 5, ...), bit layout as in ConverterImage.
    /// </summary>
    public static class DBConverterImage
    {
        /// <summary>
        /// step is the column step at 600 dpi across (1, 2, 4, 6 for W600, W300, W150, W100; the
        /// caller maps control_dpi 3 and 4 to 4 and 6). direction is Frm_Main.control_direction
        /// (1 to 4). The caller has already mirrored the image across (RotateFlip with FlipX) for
        /// directions 2 and 3, where the head meets the label in the opposite direction; then the
        /// other bank passes over a column first, so its bytes are sent first.
        /// </summary>
        public static byte[] decode_ut(Bitmap image, int step, int direction)
        {
            bool reversed = direction == 2 || direction == 3;
            return ConverterImage.Encode(image, Math.Max(1, step), 2, reversed);
        }
    }
}
