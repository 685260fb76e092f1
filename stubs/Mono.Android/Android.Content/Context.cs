// Stand-in for Xamarin.Android's Mono.Android: Android.Content.Context and ContextWrapper.
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ActivityService = "activity";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string WindowService = "window";

        private static Resources resources;

        public virtual Resources Resources
        {
            get
            {
                if (resources == null)
                {
                    resources = new Resources();
                }
                return resources;
            }
        }

        public virtual Looper MainLooper
        {
            get { return Looper.MainLooper; }
        }

        public virtual string PackageName
        {
            get { return AndroidHost.Manifest.PackageName; }
        }

        public virtual ApplicationInfo ApplicationInfo
        {
            get { return new ApplicationInfo { PackageName = PackageName }; }
        }

        public virtual PackageManager PackageManager
        {
            get { return new PackageManager(); }
        }

        public virtual Java.IO.File FilesDir
        {
            get
            {
                var dir = System.IO.Path.Combine(AndroidHost.AppDataDir, "files");
                System.IO.Directory.CreateDirectory(dir);
                return new Java.IO.File(dir);
            }
        }

        public virtual int WallpaperDesiredMinimumWidth
        {
            get { return Resources.DisplayMetrics.WidthPixels; }
        }

        public virtual int WallpaperDesiredMinimumHeight
        {
            get { return Resources.DisplayMetrics.HeightPixels; }
        }

        public string GetString(int resId)
        {
            return Resources.GetString(resId);
        }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            return AndroidHost.GetSystemService(this, name);
        }

        public virtual void StartActivity(Intent intent)
        {
            AndroidHost.StartActivity(this, intent, -1);
        }
    }

    /// <summary>
    /// Empty subclass: there is no constructor taking a base context and no delegation, whereas
    /// Android's ContextWrapper forwards every call to the context it wraps.
    /// </summary>
    public class ContextWrapper : Context
    {
    }
}
