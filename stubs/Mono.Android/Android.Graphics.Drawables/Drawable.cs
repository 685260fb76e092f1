// Stand-in for Xamarin.Android's Mono.Android: Android.Graphics.Drawables (Drawable, BitmapDrawable).
using Android.Graphics;

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object
    {
        // A file that holds no image gives null, as on Android.
        public static Drawable CreateFromPath(string pathName)
        {
            if (pathName == null || !System.IO.File.Exists(pathName))
            {
                return null;
            }
            Bitmap bitmap;
            using (var stream = System.IO.File.OpenRead(pathName))
            {
                bitmap = BitmapFactory.DecodeStream(stream, null, null);
            }
            return bitmap == null ? null : new BitmapDrawable(bitmap);
        }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; private set; }
    }
}
