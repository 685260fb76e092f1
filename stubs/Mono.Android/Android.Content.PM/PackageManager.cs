// Stand-in for Xamarin.Android's Mono.Android: Android.Content.PM, the package manager of a device where only the app is installed.
using System;

namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
        internal PackageManager()
        {
        }

        // No other app is installed.
        public Intent GetLaunchIntentForPackage(string packageName)
        {
            // This gives null even for the app's own package, while Android returns the intent of
            // the app's launcher activity.
            return null;
        }

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != Android.App.AndroidHost.Manifest.PackageName)
            {
                throw new NameNotFoundException(packageName);
            }
            return new PackageInfo { PackageName = packageName, VersionName = Android.App.AndroidHost.Manifest.VersionName, VersionCode = Android.App.AndroidHost.Manifest.VersionCode };
        }

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }

        public string VersionName { get; set; }

        public int VersionCode { get; set; }
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1
    }

    public enum ScreenOrientation
    {
        Portrait = 1
    }
}
