// Stand-in for Xamarin.Android's Mono.Android: Java.Lang.String and ICharSequence.
namespace Java.Lang
{
    public interface ICharSequence : Android.Runtime.IJavaObject
    {
        char CharAt(int index);

        int Length();
    }

    public sealed class String : Object, ICharSequence
    {
        private readonly string value;

        public String(string value)
        {
            this.value = value ?? "";
        }

        public char CharAt(int index)
        {
            return value[index];
        }

        public int Length()
        {
            return value.Length;
        }

        public override string ToString()
        {
            return value;
        }

        public override bool Equals(object obj)
        {
            var other = obj as String;
            return other != null && other.value == value;
        }

        public override int GetHashCode()
        {
            // Uses .NET's string hash, not Java's hashCode, so hash values differ from those on a
            // device.
            return value.GetHashCode();
        }
    }
}
