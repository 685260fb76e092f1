// Stand-in for Xamarin.Android's Mono.Android: Java.Lang.Object, boxing int and string both ways.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject, IDisposable
    {
        public IntPtr Handle
        {
            // Always zero in this stub, while a bound object in Xamarin.Android has a real JNI
            // handle.
            get { return IntPtr.Zero; }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public static implicit operator Object(int value)
        {
            return new Integer(value);
        }

        public static implicit operator Object(string value)
        {
            return value == null ? null : new String(value);
        }

        public static explicit operator int(Object value)
        {
            return ((Integer)value).IntValue();
        }

        public static explicit operator string(Object value)
        {
            return value == null ? null : value.ToString();
        }
    }

    public sealed class Integer : Object
    {
        private readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public int IntValue()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString();
        }

        public override bool Equals(object obj)
        {
            var other = obj as Integer;
            return other != null && other.value == value;
        }

        public override int GetHashCode()
        {
            return value;
        }
    }
}
