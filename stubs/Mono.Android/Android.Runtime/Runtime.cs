// Stand-in for Xamarin.Android's Mono.Android: Android.Runtime (IJavaObject, JavaCast, ResourceIdManager, GeneratedEnum).
using System;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public static class Extensions
    {
        /// <summary>
        /// Plain C# cast, throwing unless the object is already TResult; Xamarin's JavaCast can
        /// instead wrap the Java object as TResult.
        /// </summary>
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
        {
            return (TResult)instance;
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public static class ResourceIdManager
    {
        private static bool updated;

        // Xamarin calls the app's Resource.UpdateIdValues() once, which fills library resource ids.
        public static void UpdateIdValues()
        {
            if (updated)
            {
                return;
            }
            updated = true;
            var resource = Android.Content.Res.Resources.AppResourceType;
            var method = resource == null ? null : resource.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static);
            if (method != null)
            {
                method.Invoke(null, null);
            }
        }
    }
}
