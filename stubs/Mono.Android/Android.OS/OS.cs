// Stand-in for Xamarin.Android's Mono.Android: Android.OS Bundle, Build, Environment, IBinder and AsyncTask.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, Java.Lang.Object> values = new Dictionary<string, Java.Lang.Object>();

        public Java.Lang.Object Get(string key)
        {
            Java.Lang.Object value;
            return values.TryGetValue(key, out value) ? value : null;
        }

        public Java.Lang.Object GetParcelable(string key)
        {
            return Get(key);
        }

        public void PutParcelable(string key, Java.Lang.Object value)
        {
            values[key] = value;
        }

        public bool ContainsKey(string key)
        {
            return values.ContainsKey(key);
        }

        public bool GetBoolean(string key)
        {
            var value = Get(key);
            return value != null && value.ToString() == "true";
        }

        public int GetInt(string key)
        {
            var value = Get(key) as Java.Lang.Integer;
            return value == null ? 0 : value.IntValue();
        }

        public string GetString(string key)
        {
            var value = Get(key);
            return value == null ? null : value.ToString();
        }

        internal void Put(string key, Java.Lang.Object value)
        {
            values[key] = value;
        }
    }

    /// <summary>
    /// Every value is a fixed string, where Android reports the device's build.
    /// </summary>
    public static class Build
    {
        public static string Id
        {
            get { return "STANDIN"; }
        }

        public static string Model
        {
            get { return "Mono stand-in"; }
        }

        public static string Serial
        {
            get { return "0123456789ABCDEF"; }
        }

        public static class VERSION
        {
            public static string Release
            {
                get { return "4.4"; }
            }
        }
    }

    public static class Environment
    {
        public static string DirectoryDcim
        {
            get { return "DCIM"; }
        }

        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                var dir = System.IO.Path.Combine(Android.App.AndroidHost.AppDataDir, "sdcard");
                System.IO.Directory.CreateDirectory(dir);
                return new Java.IO.File(dir);
            }
        }
    }

    public interface IBinder : Android.Runtime.IJavaObject
    {
    }

    public class Binder : Java.Lang.Object, IBinder
    {
    }

    // Runs DoInBackground on a pool thread and OnPostExecute on the UI thread.
    public abstract class AsyncTask : Java.Lang.Object
    {
        /// <summary>
        /// A task can be executed again here; Android throws IllegalStateException when execute is
        /// called on a task that is running or finished.
        /// </summary>
        public AsyncTask Execute(params Java.Lang.Object[] @params)
        {
            OnPreExecute();
            ThreadPool.QueueUserWorkItem(_ =>
            {
                var result = DoInBackground(@params);
                Looper.PostToMain(() => OnPostExecute(result), 0);
            });
            return this;
        }

        protected virtual void OnPreExecute()
        {
        }

        protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params);

        protected virtual void OnPostExecute(Java.Lang.Object result)
        {
        }
    }
}
