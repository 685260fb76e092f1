// Stand-in for Xamarin.Android's Mono.Android: Android.Content.Intent, ComponentName and their enums.
using System;
using System.Collections.Generic;
using Android.OS;

namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionPick = "android.intent.action.PICK";
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryHome = "android.intent.category.HOME";

        private readonly List<string> categories = new List<string>();

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri) : this(action)
        {
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            Component = new ComponentName(packageContext.PackageName, type.FullName);
            ComponentType = type;
        }

        public string Action { get; private set; }

        public Android.Net.Uri Data { get; private set; }

        public string Type { get; private set; }

        public ActivityFlags Flags { get; private set; }

        public ComponentName Component { get; private set; }

        public Bundle Extras { get; private set; }

        public ICollection<string> Categories
        {
            // With no category added, this stub gives an empty collection, while Android gives
            // null.
            get { return categories; }
        }

        // The activity class named by Intent(Context, Type).
        internal Type ComponentType { get; private set; }

        public Intent AddCategory(string category)
        {
            categories.Add(category);
            return this;
        }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            Type = null;
            return this;
        }

        public Intent SetDataAndType(Android.Net.Uri data, string type)
        {
            Data = data;
            Type = type;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent PutExtra(string name, bool value)
        {
            // In this stub a bool is stored in the extras as the text "true" or "false", while
            // Android keeps a boolean there.
            return Put(name, value ? "true" : "false");
        }

        public Intent PutExtra(string name, int value)
        {
            return Put(name, value);
        }

        public Intent PutExtra(string name, string value)
        {
            return Put(name, value);
        }

        public Intent PutExtra(string name, Java.Lang.Object value)
        {
            return Put(name, value);
        }

        public bool GetBooleanExtra(string name, bool defaultValue)
        {
            return Extras == null || !Extras.ContainsKey(name) ? defaultValue : Extras.GetBoolean(name);
        }

        public int GetIntExtra(string name, int defaultValue)
        {
            return Extras == null || !Extras.ContainsKey(name) ? defaultValue : Extras.GetInt(name);
        }

        public string GetStringExtra(string name)
        {
            return Extras == null ? null : Extras.GetString(name);
        }

        // An intent resolves when it names an activity, a web page or a phone number (a browser and a dialer are there).
        public ComponentName ResolveActivity(Android.Content.PM.PackageManager pm)
        {
            // The package manager argument is ignored in this stub; it resolves only from the
            // intent's own component or data scheme, while Android asks the package manager for
            // installed activities.
            if (Component != null)
            {
                return Component;
            }
            var scheme = Data == null ? null : Data.Scheme;
            if (scheme == "http" || scheme == "https")
            {
                return new ComponentName("com.android.browser", "com.android.browser.BrowserActivity");
            }
            if (scheme == "tel")
            {
                return new ComponentName("com.android.dialer", "com.android.dialer.DialtactsActivity");
            }
            return null;
        }

        public override string ToString()
        {
            // All three keys are always printed in this stub, even when they are empty, while
            // Android leaves out the ones that are unset.
            return "Intent { act=" + Action + " dat=" + Data + " cmp=" + (Component == null ? null : Component.FlattenToShortString()) + " }";
        }

        private Intent Put(string name, Java.Lang.Object value)
        {
            if (Extras == null)
            {
                Extras = new Bundle();
            }
            Extras.Put(name, value);
            return this;
        }
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public string PackageName { get; private set; }

        public string ClassName { get; private set; }

        public string FlattenToShortString()
        {
            return PackageName + "/" + ClassName;
        }

        public override string ToString()
        {
            return "ComponentInfo{" + FlattenToShortString() + "}";
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 67108864,
        NewTask = 268435456
    }

    public enum DialogButtonType
    {
        Neutral = -3,
        Negative = -2,
        Positive = -1
    }

    public interface IDialogInterface : Android.Runtime.IJavaObject
    {
        void Cancel();

        void Dismiss();
    }

    public class ActivityNotFoundException : Java.Lang.Exception
    {
    }
}
