// Stand-in for Xamarin.Android's Mono.Android: Android.Views.LayoutInflater, building views from the app's layout XML.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public abstract class LayoutInflater : Java.Lang.Object
    {
        protected LayoutInflater(Context context)
        {
            Context = context;
        }

        public virtual Context Context { get; private set; }

        public static LayoutInflater From(Context context)
        {
            return new XmlLayoutInflater(context);
        }

        public static LayoutInflater FromContext(Context context)
        {
            return From(context);
        }

        public virtual View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        public abstract View Inflate(int resource, ViewGroup root, bool attachToRoot);
    }

    // Reads Resources/layout/<name>.xml: element names are framework view names or full class names of the app's
    // views (created through their (Context, IAttributeSet) ctor); android:id="@+id/x" is Resource.Id.x.
    internal sealed class XmlLayoutInflater : LayoutInflater
    {
        internal const string AndroidNs = "http://schemas.android.com/apk/res/android";

        private static readonly Dictionary<string, XDocument> Cache = new Dictionary<string, XDocument>();
        private static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>();

        public XmlLayoutInflater(Context context) : base(context)
        {
        }

        public override View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var doc = Load(resource);
            var top = doc.Root;
            if (top.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                {
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                }
                AddChildren(top, root);
                return root;
            }
            var view = Create(top, root);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        private static XDocument Load(int resource)
        {
            var name = Resources.EntryName("Layout", resource);
            if (name == null)
            {
                throw new Resources.NotFoundException("Resource ID #0x" + resource.ToString("x") + " is not a layout");
            }
            lock (Cache)
            {
                XDocument doc;
                if (!Cache.TryGetValue(name, out doc))
                {
                    var file = System.IO.Path.Combine(Resources.ResourcesDirectory, "layout", name + ".xml");
                    if (!File.Exists(file))
                    {
                        throw new Resources.NotFoundException("File res/layout/" + name + ".xml from xml type layout resource ID #0x" + resource.ToString("x") + " not found at " + file);
                    }
                    doc = XDocument.Load(file);
                    Cache[name] = doc;
                }
                return doc;
            }
        }

        // Creates the view of an element and its children; its layout parameters are made by the parent's type.
        private View Create(XElement element, ViewGroup parent)
        {
            View view;
            var attrs = new XmlAttributeSet(element);
            if (element.Name.LocalName == "include")
            {
                var layout = (string)element.Attribute("layout");
                var doc = Load(Resources.IdOf("Layout", layout.Substring(layout.IndexOf('/') + 1)));
                // An included layout whose root is merge fails here with InflateException, unlike
                // Android. The include's own attributes go to Apply, so an include without
                // layout_width and layout_height gives the included root wrap_content sizes, where
                // Android keeps the root's own.
                view = Create(doc.Root, parent);
            }
            else
            {
                var type = ViewType(element.Name.LocalName == "view" ? (string)element.Attribute("class") : element.Name.LocalName);
                view = Construct(type, attrs);
                if (view is ViewGroup)
                {
                    AddChildren(element, (ViewGroup)view);
                }
            }
            Apply(view, attrs, parent);
            return view;
        }

        private void AddChildren(XElement element, ViewGroup group)
        {
            foreach (var child in element.Elements())
            {
                // This is skipped without giving the parent focus, which Android's inflater would
                // request.
                if (child.Name.LocalName == "requestFocus")
                {
                    continue;
                }
                group.AddView(Create(child, group));
            }
        }

        private View Construct(Type type, IAttributeSet attrs)
        {
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            try
            {
                if (ctor != null)
                {
                    return (View)ctor.Invoke(new object[] { Context, attrs });
                }
                // Android fails when there is no (Context, IAttributeSet) constructor; this stub
                // falls back to a (Context) one.
                ctor = type.GetConstructor(new[] { typeof(Context) });
                if (ctor == null)
                {
                    throw new InflateException("Error inflating class " + type.FullName + ": no (Context, IAttributeSet) constructor");
                }
                return (View)ctor.Invoke(new object[] { Context });
            }
            catch (TargetInvocationException e)
            {
                throw new InflateException("Error inflating class " + type.FullName + ": " + e.InnerException.Message, e.InnerException);
            }
        }

        private void Apply(View view, XmlAttributeSet attrs, ViewGroup parent)
        {
            var id = attrs.Get("id");
            if (id != null)
            {
                view.Id = IdOf(id);
            }
            var visibility = attrs.Get("visibility");
            if (visibility != null)
            {
                view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            }
            if (attrs.Get("enabled") == "false")
            {
                view.Enabled = false;
            }
            if (attrs.Get("clickable") != null)
            {
                view.Clickable = attrs.Get("clickable") == "true";
            }
            if (attrs.Get("focusable") != null)
            {
                view.Focusable = attrs.Get("focusable") == "true";
            }
            var textView = view as TextView;
            if (textView != null)
            {
                var text = attrs.Get("text");
                if (text != null)
                {
                    textView.Text = StringValue(text);
                }
                var hint = attrs.Get("hint");
                if (hint != null)
                {
                    textView.Hint = StringValue(hint);
                }
            }
            if (parent != null)
            {
                view.LayoutParameters = LayoutParamsFor(parent, Size(attrs.Get("layout_width")), Size(attrs.Get("layout_height")), attrs);
            }
        }

        private string StringValue(string value)
        {
            if (value.StartsWith("@string/", StringComparison.Ordinal))
            {
                return Context.Resources.GetString(Resources.IdOf("String", value.Substring(8)));
            }
            return value.StartsWith("\\@", StringComparison.Ordinal) ? value.Substring(1) : value;
        }

        private static int IdOf(string value)
        {
            var name = value.Substring(value.IndexOf('/') + 1);
            if (value.StartsWith("@android:", StringComparison.Ordinal))
            {
                return FrameworkIds.Get(name);
            }
            var id = Resources.IdOf("Id", name);
            if (id == 0)
            {
                throw new InflateException("Resource.Id has no field " + name + " (" + value + ")");
            }
            return id;
        }

        private int Size(string value)
        {
            if (value == null || value == "wrap_content")
            {
                return ViewGroup.LayoutParams.WrapContent;
            }
            if (value == "match_parent" || value == "fill_parent")
            {
                return ViewGroup.LayoutParams.MatchParent;
            }
            return Dimension(value);
        }

        private int Dimension(string value)
        {
            float density = Context.Resources.DisplayMetrics.Density;
            var number = new string(value.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());
            float n = float.Parse(number, CultureInfo.InvariantCulture);
            var unit = value.Substring(number.Length);
            // Any unit but px is scaled by density, so sp, pt, in and mm all count as dp here,
            // unlike Android; with density 2, "16sp" gives (int)(32 + 0.5) = 32.
            return (int)(unit == "px" ? n : n * density + 0.5f);
        }

        // The parent's own LayoutParams class (LinearLayout.LayoutParams, ...), as its generateLayoutParams gives.
        private ViewGroup.LayoutParams LayoutParamsFor(ViewGroup parent, int width, int height, XmlAttributeSet attrs)
        {
            ViewGroup.LayoutParams lp = null;
            for (var type = parent.GetType(); type != null && lp == null; type = type.BaseType)
            {
                var nested = type.GetNestedType("LayoutParams");
                if (nested == null || !typeof(ViewGroup.LayoutParams).IsAssignableFrom(nested) || nested.IsAbstract)
                {
                    continue;
                }
                var ctor = nested.GetConstructor(new[] { typeof(int), typeof(int) });
                if (ctor != null)
                {
                    // Only width, height and margins are set; attributes such as layout_weight or
                    // layout_gravity, which Android's generateLayoutParams reads, are not applied.
                    lp = (ViewGroup.LayoutParams)ctor.Invoke(new object[] { width, height });
                    continue;
                }
                ctor = nested.GetConstructor(new[] { typeof(int), typeof(int), typeof(int), typeof(int) });
                if (ctor != null)
                {
                    lp = (ViewGroup.LayoutParams)ctor.Invoke(new object[] { width, height, 0, 0 });
                }
            }
            if (lp == null)
            {
                lp = new ViewGroup.MarginLayoutParams(width, height);
            }
            var margins = lp as ViewGroup.MarginLayoutParams;
            if (margins != null)
            {
                var all = attrs.Get("layout_margin");
                int m = all == null ? 0 : Dimension(all);
                // Each side's own attribute wins over layout_margin here, whereas on Android a
                // layout_margin that is set overrides all four sides; start, end, horizontal and
                // vertical margins are not read.
                margins.SetMargins(Margin(attrs, "layout_marginLeft", m), Margin(attrs, "layout_marginTop", m), Margin(attrs, "layout_marginRight", m), Margin(attrs, "layout_marginBottom", m));
            }
            return lp;
        }

        private int Margin(XmlAttributeSet attrs, string name, int fallback)
        {
            var value = attrs.Get(name);
            return value == null ? fallback : Dimension(value);
        }

        // "TextView" is Android.Widget.TextView (or Android.Views / Android.Webkit); "android.support.v4.view.ViewPager"
        // is Android.Support.V4.View.ViewPager; any other dotted name is a class of the app (case-insensitive).
        private static Type ViewType(string name)
        {
            lock (Types)
            {
                Type type;
                if (Types.TryGetValue(name, out type))
                {
                    return type;
                }
                var own = typeof(View).Assembly;
                if (name.IndexOf('.') < 0)
                {
                    type = new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(ns => own.GetType(ns + name)).FirstOrDefault(t => t != null);
                }
                else if (name.StartsWith("android.", StringComparison.Ordinal))
                {
                    type = own.GetType(string.Join(".", name.Split('.').Select(s => char.ToUpperInvariant(s[0]) + s.Substring(1))));
                }
                else
                {
                    type = AppDomain.CurrentDomain.GetAssemblies().Where(a => a != own && !a.IsDynamic)
                        .Select(a => a.GetType(name, false, true)).FirstOrDefault(t => t != null);
                }
                if (type == null || !typeof(View).IsAssignableFrom(type))
                {
                    throw new InflateException("Error inflating class " + name + ": no such view class");
                }
                Types[name] = type;
                return type;
            }
        }
    }

    internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        private readonly XAttribute[] attributes;

        public XmlAttributeSet(XElement element)
        {
            attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToArray();
        }

        public int AttributeCount
        {
            get { return attributes.Length; }
        }

        public string GetAttributeName(int index)
        {
            return attributes[index].Name.LocalName;
        }

        public string GetAttributeValue(int index)
        {
            return attributes[index].Value;
        }

        public string GetAttributeValue(string namespaceURI, string name)
        {
            var a = attributes.FirstOrDefault(x => x.Name.LocalName == name && (namespaceURI == null || x.Name.NamespaceName == namespaceURI));
            return a == null ? null : a.Value;
        }

        internal string Get(string name)
        {
            return GetAttributeValue(XmlLayoutInflater.AndroidNs, name);
        }
    }

    public class InflateException : Exception
    {
        public InflateException(string message) : base(message)
        {
        }

        public InflateException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
