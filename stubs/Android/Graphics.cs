// Stand-in for Android's graphics types (android.graphics): colours, bitmaps by size, rectangles, font metrics.
using System;
using System.IO;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb) { this.argb = argb; }

        public byte A => (byte)(argb >> 24);
        public byte R => (byte)(argb >> 16);
        public byte G => (byte)(argb >> 8);
        public byte B => (byte)argb;

        public static Color Transparent => new Color(0);

        public static Color Argb(int alpha, int red, int green, int blue) => new Color((alpha << 24) | (red << 16) | (green << 8) | blue);

        public int ToArgb() => argb;

        public static implicit operator int(Color color) => color.argb;

        public override string ToString() => "#" + ((uint)argb).ToString("x8");
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }

    public class Typeface : Java.Lang.Object
    {
    }

    public enum Format
    {
        Translucent = -3,
    }

    // A bitmap is only its size here: nothing is drawn.
    public class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }
        public bool IsRecycled { get; private set; }

        public static Bitmap CreateBitmap(Bitmap source) => new Bitmap(source.Width, source.Height);

        public void Recycle() => IsRecycled = true;
    }

    public static class BitmapFactory
    {
        public static Bitmap DecodeStream(Stream stream)
        {
            // A null stream throws here, while Android's DecodeStream returns null for it.
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            return DecodeByteArray(buffer.ToArray(), 0, (int)buffer.Length);
        }

        // Reads the size from a PNG, GIF or JPEG header; anything else decodes to null, as on Android.
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            // BMP and WebP data, which Android decodes, give null in this stub, and a decoded
            // bitmap carries only its size, no pixels.
            var d = new ArraySegment<byte>(data, offset, length);
            int Be16(int i) => (d[i] << 8) | d[i + 1];
            if (d.Count >= 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
                return new Bitmap((Be16(16) << 16) | Be16(18), (Be16(20) << 16) | Be16(22));
            if (d.Count >= 10 && d[0] == 'G' && d[1] == 'I' && d[2] == 'F')
                return new Bitmap(d[6] | (d[7] << 8), d[8] | (d[9] << 8));
            if (d.Count >= 4 && d[0] == 0xFF && d[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < d.Count && d[i] == 0xFF)
                {
                    byte marker = d[i + 1];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                        return new Bitmap(Be16(i + 7), Be16(i + 5));
                    i += 2 + Be16(i + 2);
                }
            }
            return null;
        }
    }

    public class Rect : Java.Lang.Object
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;

        public Rect()
        {
        }

        public Rect(int left, int top, int right, int bottom) => Set(left, top, right, bottom);

        public void Set(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Width() => Right - Left;
        public int Height() => Bottom - Top;

        public bool Contains(int x, int y) => Left < Right && Top < Bottom && x >= Left && x < Right && y >= Top && y < Bottom;

        public override string ToString() => $"Rect({Left}, {Top} - {Right}, {Bottom})";
    }

    public class Paint : Java.Lang.Object
    {
        public class FontMetricsInt : Java.Lang.Object
        {
            public int Ascent { get; set; }
            public int Bottom { get; set; }
            public int Descent { get; set; }
            public int Leading { get; set; }
            public int Top { get; set; }
        }
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object
    {
    }
}
