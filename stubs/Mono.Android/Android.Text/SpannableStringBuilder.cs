// Stand-in for Xamarin.Android's Mono.Android: Android.Text editable text (IEditable, SpannableStringBuilder).
using System;
using System.Collections.Generic;
using System.Text;
using Java.Lang;

namespace Android.Text
{
    public interface ISpanned : ICharSequence
    {
    }

    public interface IEditable : ISpanned
    {
        IEditable Delete(int st, int en);

        IEditable Insert(int where, ICharSequence text, int start, int end);
    }

    // An editable text; a TextView's live text is one, bound to it: every change goes through the view's
    // filters and raises its text events (before, on and after), as the watchers of an Android TextView see.
    public class SpannableStringBuilder : Java.Lang.Object, IEditable
    {
        private readonly StringBuilder text;
        private readonly List<Java.Lang.Object> spans = new List<Java.Lang.Object>();

        public SpannableStringBuilder(string text)
        {
            this.text = new StringBuilder(text ?? "");
        }

        internal Android.Widget.TextView Owner { get; set; }

        public char CharAt(int index)
        {
            return text[index];
        }

        public int Length()
        {
            return text.Length;
        }

        public string SubSequence(int start, int end)
        {
            return text.ToString(start, end - start);
        }

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            // Only the object is kept and the range and flags are dropped, unlike Android, which
            // records where each span sits.
            spans.Add(what);
        }

        public IEditable Delete(int st, int en)
        {
            return Replace(st, en, "");
        }

        public IEditable Insert(int where, ICharSequence text, int start, int end)
        {
            return Replace(where, where, text.ToString().Substring(start, end - start));
        }

        internal IEditable Replace(int st, int en, string source)
        {
            if (st < 0 || en > text.Length || st > en)
            {
                // This throws System.IndexOutOfRangeException, where Android's
                // SpannableStringBuilder throws Java.Lang.IndexOutOfBoundsException for a bad
                // range.
                throw new IndexOutOfRangeException("replace (" + st + " ... " + en + ") has a bad range for length " + text.Length);
            }
            var owner = Owner;
            if (owner != null)
            {
                source = owner.Filter(source, this, st, en);
            }
            var old = text.ToString();
            if (owner != null)
            {
                owner.SendBeforeTextChanged(old, st, en - st, source.Length);
            }
            text.Remove(st, en - st);
            text.Insert(st, source);
            if (owner != null)
            {
                owner.SendTextChanged(text.ToString(), st, en - st, source.Length);
                owner.SendAfterTextChanged(this);
            }
            return this;
        }

        public override string ToString()
        {
            return text.ToString();
        }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable)
        {
            Editable = editable;
        }

        public IEditable Editable { get; private set; }
    }

    public class BeforeTextChangedEventArgs : EventArgs
    {
        public BeforeTextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            Start = start;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public IEnumerable<char> Text { get; private set; }

        public int Start { get; private set; }

        public int BeforeCount { get; private set; }

        public int AfterCount { get; private set; }
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            Start = start;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public IEnumerable<char> Text { get; private set; }

        public int Start { get; private set; }

        public int BeforeCount { get; private set; }

        public int AfterCount { get; private set; }
    }

    public interface IInputFilter : Android.Runtime.IJavaObject
    {
        // The replacement for source[start, end) going into dest[dstart, dend), or null to keep it as it is.
        ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }

    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        private readonly int max;

        public InputFilterLengthFilter(int max)
        {
            this.max = max;
        }

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            int keep = max - (dest.Length() - (dend - dstart));
            if (keep <= 0)
            {
                return new Java.Lang.String("");
            }
            if (keep >= end - start)
            {
                return null;
            }
            // Unlike Android's LengthFilter, the cut is not moved back off a high surrogate, so
            // half of a surrogate pair can be kept.
            return new Java.Lang.String(source.ToString().Substring(start, keep));
        }
    }

    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
    }

    [Flags]
    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
    }
}
