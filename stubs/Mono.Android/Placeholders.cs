// Stand-in for Xamarin.Android's Mono.Android: empty namespaces that the app names only in `using` lines.
namespace Android.Database
{
    /// <summary>
    /// Only lets this namespace name resolve in `using` lines; none of the real namespace's types
    /// exist here.
    /// </summary>
    internal static class NamespacePlaceholder
    {
    }
}

namespace Android.Graphics.Drawables.Shapes
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Android.Hardware
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Android.Locations
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Android.Media
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Android.Net.Sip
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Android.Support.V4.Widget
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Android.Test.Suitebuilder.Annotation
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Android.Text.Format
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Java.Lang.Reflect
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Java.Math
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Java.Sql
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Java.Text
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Javax.Security.Auth.X500
{
    internal static class NamespacePlaceholder
    {
    }
}
