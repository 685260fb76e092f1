// Stand-in for Xamarin.Android's Mono.Android: Android.Graphics.Bitmap and BitmapFactory, bitmaps with a size and no pixels.
using System.IO;
using Android.Content.Res;

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        private Bitmap(int width, int height, Config config)
        {
            Width = width;
            Height = height;
            BitmapConfig = config;
        }

        public int Width { get; private set; }

        public int Height { get; private set; }

        internal Config BitmapConfig { get; private set; }

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            if (width <= 0 || height <= 0)
            {
                throw new System.ArgumentException("width and height must be > 0");
            }
            return new Bitmap(width, height, config);
        }

        public static Bitmap CreateBitmap(Bitmap src)
        {
            return new Bitmap(src.Width, src.Height, src.BitmapConfig);
        }

        // There are no pixels: whatever the format, the stream gets a PNG signature and header with the size,
        // which DecodeStream reads back.
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            var header = new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R',
                (byte)(Width >> 24), (byte)(Width >> 16), (byte)(Width >> 8), (byte)Width,
                (byte)(Height >> 24), (byte)(Height >> 16), (byte)(Height >> 8), (byte)Height };
            stream.Write(header, 0, header.Length);
            return true;
        }

        public enum CompressFormat
        {
            Jpeg,
            Png,
        }

        public enum Config
        {
            Rgb565 = 3,
            Argb8888 = 5,
        }
    }

    public class BitmapFactory : Java.Lang.Object
    {
        // The app ships no drawable files: a resource decodes to a bitmap of a plain icon's size.
        private const int ResourceSize = 48;

        public static Bitmap DecodeResource(Resources res, int id)
        {
            return Bitmap.CreateBitmap(ResourceSize, ResourceSize, Bitmap.Config.Argb8888);
        }

        // Reads the size from a PNG header; anything else does not decode (null, as on Android).
        public static Bitmap DecodeStream(Stream @is, Rect outPadding, Options opts)
        {
            var header = new byte[24];
            int read = 0;
            int n;
            while (read < header.Length && (n = @is.Read(header, read, header.Length - read)) > 0)
            {
                read += n;
            }
            if (read < header.Length || header[0] != 0x89 || header[1] != (byte)'P' || header[2] != (byte)'N' || header[3] != (byte)'G')
            {
                return null;
            }
            int width = (header[16] << 24) | (header[17] << 16) | (header[18] << 8) | header[19];
            int height = (header[20] << 24) | (header[21] << 16) | (header[22] << 8) | header[23];
            if (opts != null && opts.InJustDecodeBounds)
            {
                return null;
            }
            return Bitmap.CreateBitmap(width, height, opts != null ? opts.InPreferredConfig : Bitmap.Config.Argb8888);
        }

        public class Options : Java.Lang.Object
        {
            public bool InDither { get; set; }

            public bool InJustDecodeBounds { get; set; }

            public Bitmap.Config InPreferredConfig { get; set; } = Bitmap.Config.Argb8888;

            public bool InPurgeable { get; set; }
        }
    }
}
