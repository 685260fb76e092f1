/*
 * Android's Color.Rgb sets alpha to 255, so every converted color is fully opaque.
 */
namespace weldavan.android.common.entity
{
    public static class ColorExtensions
    {
        /// <summary>
        /// 控制器的颜色转为 Android 颜色.
        /// </summary>
        public static Android.Graphics.Color ToAndroid(this weldavan.common.entity.Color color)
        {
            return Android.Graphics.Color.Rgb(color.R, color.G, color.B);
        }
    }
}
