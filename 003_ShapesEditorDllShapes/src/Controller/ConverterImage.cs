using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace ShapesEditorDll.Controller
{
    /// <summary>
    /// Turns pictures into the black and white the printer prints.
    /// </summary>
    public static class ConverterImage
    {
        /// <summary>
        /// A new grey copy of original, made with the usual luminance weights (0.3 red, 0.59
        /// green, 0.11 blue); transparency is kept.
        /// </summary>
        public static Bitmap MakeGrayscale(Bitmap original)
        {
            // 32-bit ARGB keeps alpha, and Graphics.FromImage cannot draw on an indexed format, so
            // the copy is never indexed.
            Bitmap newBitmap = new Bitmap(original.Width, original.Height, PixelFormat.Format32bppArgb);
            // Copying the source's dpi keeps the copy's physical size; only positive values are
            // passed on.
            if (original.HorizontalResolution > 0 && original.VerticalResolution > 0)
                newBitmap.SetResolution(original.HorizontalResolution, original.VerticalResolution);
            // Each of the first three rows spreads one input channel over red, green and blue
            // alike, so all three get 0.3R + 0.59G + 0.11B; pure red 255 becomes grey of about 76.
            // The fourth row passes alpha through.
            ColorMatrix colorMatrix = new ColorMatrix(new float[][]
            {
                new float[] { .3f, .3f, .3f, 0, 0 },
                new float[] { .59f, .59f, .59f, 0, 0 },
                new float[] { .11f, .11f, .11f, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { 0, 0, 0, 0, 1 }
            });
            using (Graphics g = Graphics.FromImage(newBitmap))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(colorMatrix);
                g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
                    0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);
            }
            return newBitmap;
        }

        /// <summary>
        /// A new 1-bit copy of original: a pixel whose brightness (0-765, red + green + blue) is
        /// not above threshold turns black, any other pixel white. Transparent pixels count as
        /// white.
        /// </summary>
        public static Bitmap ConvertToBitonal(Bitmap original, int threshold)
        {
            int width = original.Width;
            int height = original.Height;
            Bitmap source = original;
            // Any other format is first drawn into a 32-bit ARGB copy, so every pixel below is
            // four bytes.
            if (original.PixelFormat != PixelFormat.Format32bppArgb)
            {
                source = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(source))
                    g.DrawImage(original, new Rectangle(0, 0, width, height));
            }

            // In memory each pixel's bytes are blue, green, red, alpha, in that order.
            BitmapData sourceData = source.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            // Stride can exceed width times 4 because rows are padded; the buffer holds whole
            // rows.
            byte[] sourceBuffer = new byte[sourceData.Stride * height];
            Marshal.Copy(sourceData.Scan0, sourceBuffer, 0, sourceBuffer.Length);
            int sourceStride = sourceData.Stride;
            source.UnlockBits(sourceData);
            if (source != original)
                source.Dispose();

            Bitmap destination = new Bitmap(width, height, PixelFormat.Format1bppIndexed);
            if (original.HorizontalResolution > 0 && original.VerticalResolution > 0)
                destination.SetResolution(original.HorizontalResolution, original.VerticalResolution);
            BitmapData destinationData = destination.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
            int destinationStride = destinationData.Stride;
            // A new array is all zeros, which is index 0 (black) for every pixel; only white
            // pixels get a bit set.
            byte[] destinationBuffer = new byte[destinationStride * height];
            for (int y = 0; y < height; y++)
            {
                // Eight pixels share a byte, leftmost in the high bit: x 10 sets bit 0x20 of byte
                // 1 in its row.
                for (int x = 0; x < width; x++)
                {
                    int i = y * sourceStride + x * 4;
                    // Example: with threshold 382, grey 127,127,127 (381) turns black and
                    // 128,128,128 (384) white.
                    int brightness = sourceBuffer[i] + sourceBuffer[i + 1] + sourceBuffer[i + 2];
                    // Only fully transparent pixels count as white whatever their colour; partly
                    // transparent ones are judged by colour alone.
                    bool black = sourceBuffer[i + 3] != 0 && brightness <= threshold;
                    // In the default 1-bit palette index 1 is white.
                    if (!black)
                        destinationBuffer[y * destinationStride + (x >> 3)] |= (byte)(0x80 >> (x & 7));
                }
            }
            Marshal.Copy(destinationBuffer, 0, destinationData.Scan0, destinationBuffer.Length);
            destination.UnlockBits(destinationData);
            return destination;
        }
    }
}
