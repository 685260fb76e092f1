// Stand-in for Xamarin.Android's Mono.Android: Android.Graphics.Color, an ARGB value.
using System.Globalization;

namespace Android.Graphics
{
    public struct Color
    {
        private readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public Color(int r, int g, int b) : this(r, g, b, 255)
        {
        }

        public Color(int r, int g, int b, int a)
        {
            argb = ((a & 0xff) << 24) | ((r & 0xff) << 16) | ((g & 0xff) << 8) | (b & 0xff);
        }

        public static Color Black
        {
            get { return new Color(unchecked((int)0xFF000000)); }
        }

        public static Color Gray
        {
            get { return new Color(unchecked((int)0xFF808080)); }
        }

        public static Color Green
        {
            get { return new Color(unchecked((int)0xFF008000)); }
        }

        public static Color LightGray
        {
            get { return new Color(unchecked((int)0xFFD3D3D3)); }
        }

        public static Color Red
        {
            get { return new Color(unchecked((int)0xFFFF0000)); }
        }

        public static Color Transparent
        {
            get { return new Color(0x00FFFFFF); }
        }

        public static Color White
        {
            get { return new Color(unchecked((int)0xFFFFFFFF)); }
        }

        public byte A
        {
            get { return (byte)(argb >> 24); }
        }

        public byte R
        {
            get { return (byte)(argb >> 16); }
        }

        public byte G
        {
            get { return (byte)(argb >> 8); }
        }

        public byte B
        {
            get { return (byte)argb; }
        }

        public static Color Argb(int alpha, int red, int green, int blue)
        {
            return new Color(red, green, blue, alpha);
        }

        public static Color Rgb(int red, int green, int blue)
        {
            return new Color(red, green, blue);
        }

        // "#RRGGBB" or "#AARRGGBB", as in colors.xml.
        public static Color ParseColor(string colorString)
        {
            // Color names such as "red" throw here, though Android's parseColor accepts a set of
            // them.
            if (colorString == null || !colorString.StartsWith("#") || (colorString.Length != 7 && colorString.Length != 9))
            {
                throw new System.ArgumentException("Unknown color: " + colorString);
            }
            // A non-hex digit after the '#' throws FormatException from uint.Parse, where Android
            // throws IllegalArgumentException.
            uint value = uint.Parse(colorString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (colorString.Length == 7)
            {
                value |= 0xFF000000;
            }
            return new Color(unchecked((int)value));
        }

        public int ToArgb()
        {
            return argb;
        }

        public static implicit operator int(Color color)
        {
            return color.argb;
        }

        public override string ToString()
        {
            return "#" + ((uint)argb).ToString("X8", CultureInfo.InvariantCulture);
        }
    }
}
