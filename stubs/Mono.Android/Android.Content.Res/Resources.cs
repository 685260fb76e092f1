// Stand-in for Xamarin.Android's Mono.Android: Android.Content.Res.Resources, backed by the app's Resource class and src/Resources.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        private static readonly Dictionary<string, string> KindOfType = new Dictionary<string, string>
        {
            { "id", "Id" }, { "layout", "Layout" }, { "drawable", "Drawable" }, { "color", "Color" },
            { "anim", "Animation" }, { "string", "String" }, { "mipmap", "Mipmap" }, { "dimen", "Dimension" },
            { "style", "Style" }, { "attr", "Attribute" }
        };

        private static readonly object sync = new object();
        private static Type appResourceType;
        private static Dictionary<string, Dictionary<string, int>> byName;
        private static Dictionary<string, string> colors;
        private static Dictionary<string, string> strings;

        internal Resources()
        {
            // The display metrics are fixed at 1080 by 1920 pixels and density 3, while Android
            // reports the real screen of the device.
            DisplayMetrics = new DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920, Density = 3f };
        }

        public DisplayMetrics DisplayMetrics { get; private set; }

        // The app's generated Resource class: the type named Resource with nested Layout and Id classes, outside
        // this assembly, with the most Id fields.
        internal static Type AppResourceType
        {
            get
            {
                lock (sync)
                {
                    if (appResourceType == null)
                    {
                        appResourceType = FindAppResourceType();
                    }
                    return appResourceType;
                }
            }
        }

        // The folder holding the app's Resources/ (beside the app assembly, else the program's folder).
        internal static string ResourcesDirectory
        {
            get
            {
                var type = AppResourceType;
                if (type != null)
                {
                    var dir = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(type.Assembly.Location), "Resources");
                    if (Directory.Exists(dir))
                    {
                        return dir;
                    }
                }
                return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
            }
        }

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            string package = defPackage;
            string type = defType;
            int colon = name.IndexOf(':');
            if (colon >= 0)
            {
                package = name.Substring(0, colon);
                name = name.Substring(colon + 1);
            }
            int slash = name.IndexOf('/');
            if (slash >= 0)
            {
                type = name.Substring(0, slash);
                name = name.Substring(slash + 1);
            }
            if (package == "android")
            {
                // Only the few framework ids in FrameworkIds are known here; any other android:
                // name gives 0, while Android resolves all of the framework's own resources.
                return type == "id" ? FrameworkIds.Get(name) : 0;
            }
            string kind;
            if (type == null || !KindOfType.TryGetValue(type, out kind))
            {
                return 0;
            }
            int id;
            return Names(kind).TryGetValue(name, out id) ? id : 0;
        }

        public string GetResourceEntryName(int resid)
        {
            var name = FrameworkIds.NameOf(resid) ?? EntryName(resid);
            if (name == null)
            {
                throw new NotFoundException("Unable to find resource ID #0x" + resid.ToString("x"));
            }
            return name;
        }

        public string GetString(int id)
        {
            var name = EntryName("String", id);
            string value;
            // For an id that has no value in the values files, this stub gives the entry name, or
            // null when the id is not a string at all, while Android throws
            // Resources.NotFoundException.
            return name != null && Values("string").TryGetValue(name, out value) ? value : name;
        }

        public Color GetColor(int id)
        {
            var name = EntryName("Color", id);
            if (name == null)
            {
                throw new NotFoundException("Resource ID #0x" + id.ToString("x") + " is not a color");
            }
            string value;
            // A colour that is named in Resource but has no value in the values files comes back
            // black here.
            return Values("color").TryGetValue(name, out value) ? ParseColor(value) : Color.Black;
        }

        public ColorStateList GetColorStateList(int id)
        {
            // A colour state list can also be a drawable's <selector> file, which the stand-in doesn't have: black.
            if (EntryName("Color", id) == null && EntryName(id) != null)
            {
                return new ColorStateList(Color.Black);
            }
            return new ColorStateList(GetColor(id));
        }

        public Drawable GetDrawable(int id)
        {
            if (EntryName(id) == null)
            {
                throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            }
            // Every drawable is a blank 1 by 1 bitmap, while Android decodes the real image or XML
            // drawable.
            return new BitmapDrawable(Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888));
        }

        // The value of a name in the app's Resource class of that kind ("Id", "Layout", ...), 0 when it has none.
        internal static int IdOf(string kind, string name)
        {
            int id;
            return Names(kind).TryGetValue(name, out id) ? id : 0;
        }

        internal static string EntryName(string kind, int id)
        {
            foreach (var pair in Names(kind))
            {
                if (pair.Value == id)
                {
                    return pair.Key;
                }
            }
            return null;
        }

        private static string EntryName(int id)
        {
            foreach (var kind in new[] { "Id", "Layout", "Drawable", "Color", "String", "Animation", "Mipmap", "Dimension", "Style" })
            {
                var name = EntryName(kind, id);
                if (name != null)
                {
                    return name;
                }
            }
            return null;
        }

        private static Dictionary<string, int> Names(string kind)
        {
            lock (sync)
            {
                if (byName == null)
                {
                    byName = new Dictionary<string, Dictionary<string, int>>();
                }
                Dictionary<string, int> names;
                if (!byName.TryGetValue(kind, out names))
                {
                    names = new Dictionary<string, int>();
                    var nested = AppResourceType == null ? null : AppResourceType.GetNestedType(kind);
                    if (nested != null)
                    {
                        foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
                        {
                            if (field.FieldType == typeof(int))
                            {
                                names[field.Name] = (int)field.GetValue(null);
                            }
                        }
                    }
                    if (AppResourceType != null)
                    {
                        byName[kind] = names;
                    }
                }
                return names;
            }
        }

        private static Dictionary<string, string> Values(string element)
        {
            lock (sync)
            {
                var cache = element == "color" ? colors : strings;
                if (cache == null)
                {
                    cache = new Dictionary<string, string>();
                    // Only the plain values folder is read, so qualified folders such as values-fr
                    // or values-night are never used; Android picks among them by the device's
                    // configuration.
                    var dir = System.IO.Path.Combine(ResourcesDirectory, "values");
                    if (Directory.Exists(dir))
                    {
                        foreach (var file in Directory.GetFiles(dir, "*.xml"))
                        {
                            foreach (var e in XDocument.Load(file).Root.Elements(element))
                            {
                                // The text is only trimmed, while Android's resource compiler also
                                // processes escapes such as \n, \' and quotes and collapses
                                // whitespace.
                                cache[(string)e.Attribute("name")] = e.Value.Trim();
                            }
                        }
                    }
                    if (element == "color")
                    {
                        colors = cache;
                    }
                    else
                    {
                        strings = cache;
                    }
                }
                return cache;
            }
        }

        internal static Color ParseColor(string value)
        {
            var hex = value.TrimStart('#');
            if (hex.Length == 3 || hex.Length == 4)
            {
                hex = string.Concat(hex.Select(c => new string(c, 2)));
            }
            uint argb = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (hex.Length == 6)
            {
                argb |= 0xFF000000;
            }
            return Color.Argb((int)(argb >> 24), (int)((argb >> 16) & 0xFF), (int)((argb >> 8) & 0xFF), (int)(argb & 0xFF));
        }

        private static Type FindAppResourceType()
        {
            Type best = null;
            int bestCount = -1;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly == typeof(Resources).Assembly || assembly.IsDynamic)
                {
                    continue;
                }
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (var type in types)
                {
                    if (type.Name != "Resource" || type.GetNestedType("Layout") == null || type.GetNestedType("Id") == null)
                    {
                        continue;
                    }
                    int count = type.GetNestedType("Id").GetFields().Length;
                    if (count > bestCount)
                    {
                        best = type;
                        bestCount = count;
                    }
                }
            }
            return best;
        }

        public class NotFoundException : Java.Lang.Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }

    public class ColorStateList : Java.Lang.Object
    {
        public ColorStateList(Color color)
        {
            DefaultColor = color;
        }

        public Color DefaultColor { get; private set; }
    }

    // Ids of the framework's own views (android:id/...): the alert dialog's parts and the search view's children.
    internal static class FrameworkIds
    {
        public const int Message = 0x0102000b;
        public const int Button1 = 0x01020019;
        public const int Button2 = 0x0102001a;
        public const int Button3 = 0x0102001b;
        public const int AlertTitle = 0x01020300;
        public const int SearchSrcText = 0x01020301;
        public const int SearchCloseBtn = 0x01020302;
        public const int SearchButton = 0x01020303;

        private static readonly Dictionary<string, int> Ids = new Dictionary<string, int>
        {
            { "message", Message }, { "button1", Button1 }, { "button2", Button2 }, { "button3", Button3 },
            { "alertTitle", AlertTitle }, { "search_src_text", SearchSrcText }, { "search_close_btn", SearchCloseBtn }, { "search_button", SearchButton }
        };

        public static int Get(string name)
        {
            int id;
            return Ids.TryGetValue(name, out id) ? id : 0;
        }

        public static string NameOf(int id)
        {
            foreach (var pair in Ids)
            {
                if (pair.Value == id)
                {
                    return pair.Key;
                }
            }
            return null;
        }
    }
}
