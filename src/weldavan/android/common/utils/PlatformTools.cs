/*
 * Implements IPlatformTools on one Android Activity: screen sizes come from its display metrics
 * divided by the density, file names are joined onto its files directory, and links open through
 * view intents it starts.
 */
using System;
using System.IO;

using Android.App;
using Android.Content;
using Android.OS;

using weldavan.common.utils;

namespace weldavan.android.common.utils
{
    /// <summary>
    /// Android平台的IPlatformTools实现: 应用数据目录中的文件, 屏幕尺寸, 打开链接, 应用信息.
    /// </summary>
    public class PlatformTools : IPlatformTools
    {
        private Activity activity;

        public PlatformTools(Activity activity)
        {
            this.activity = activity;
        }

        public float Dp2Px(float dp)
        {
            // With density 3, 10 dp gives 30 px.
            return dp * GetScreenScale();
        }

        public float GetScreenWidth()
        {
            // A screen 1080 pixels wide at density 3 reports 360 dp.
            return activity.Resources.DisplayMetrics.WidthPixels / GetScreenScale();
        }

        public float GetScreenHeight()
        {
            return activity.Resources.DisplayMetrics.HeightPixels / GetScreenScale();
        }

        public float GetScreenScale()
        {
            return activity.Resources.DisplayMetrics.Density;
        }

        public string GetAbsolutePath(string fileName)
        {
            return Path.Combine(activity.FilesDir.AbsolutePath, fileName);
        }

        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public Stream ReadFile(string path)
        {
            //读出内容即关闭文件: 如同 Android, 流未关闭时文件仍可被写入或替换 (Mono 拒绝写入仍被打开读取的文件)
            return new MemoryStream(File.ReadAllBytes(path));
        }

        public void SaveFile(Stream stream, string path)
        {
            // Rewinding first makes the whole stream get written whatever the caller already read,
            // and File.Create truncates any existing file.
            stream.Position = 0;
            using (FileStream file = File.Create(path))
            {
                stream.CopyTo(file);
            }
        }

        public void OpenUri(string uri)
        {
            // Throws ActivityNotFoundException when no app handles the URI, which CanOpenUri
            // checks beforehand.
            activity.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri)));
        }

        public bool CanOpenUri(string uri)
        {
            Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri));
            // ResolveActivity returns null when no installed activity accepts the view intent.
            return intent.ResolveActivity(activity.PackageManager) != null;
        }

        public string GetAppVersionName()
        {
            return activity.PackageManager.GetPackageInfo(activity.PackageName, 0).VersionName;
        }

        public string GetClientSign()
        {
            // The hardware serial number the OS reports serves as the device identifier.
            return Build.Serial;
        }
    }
}
