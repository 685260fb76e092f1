/*
 * An immutable RGB value: the setters are private and used only by the constructor, which calls
 * this() so the struct can assign its auto-properties; components are stored unchecked.
 */
namespace weldavan.common.entity
{
    /// <summary>
    /// 与平台无关的颜色 (控制器中的图表颜色), 界面中由 ToAndroid() 转为 Android 颜色.
    /// </summary>
    public struct Color
    {
        public Color(int red, int green, int blue)
            : this()
        {
            R = red;
            G = green;
            B = blue;
        }

        public int R { get; private set; }

        public int G { get; private set; }

        public int B { get; private set; }

        public static Color FromRgb(int red, int green, int blue)
        {
            return new Color(red, green, blue);
        }
    }
}
