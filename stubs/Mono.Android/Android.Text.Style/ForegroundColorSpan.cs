// Stand-in for Xamarin.Android's Mono.Android: Android.Text.Style.ForegroundColorSpan.
using Android.Graphics;

namespace Android.Text.Style
{
    public class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Color color)
        {
            ForegroundColor = color;
        }

        public int ForegroundColor { get; private set; }
    }
}
