// Stand-in for Xamarin.Android's Mono.Android: Android.Widget text views (TextView, EditText, Button, CompoundButton, RadioButton).
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class TextView : View
    {
        internal const string AndroidNamespace = "http://schemas.android.com/apk/res/android";

        private readonly SpannableStringBuilder editable = new SpannableStringBuilder("");
        private IInputFilter[] filters = new IInputFilter[0];

        public TextView(Context context) : base(context)
        {
            editable.Owner = this;
        }

        public TextView(Context context, IAttributeSet attrs) : this(context, attrs, 0)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            editable.Owner = this;
        }

        // Setting the text replaces the live editable's content: the filters apply and the text events are raised.
        public string Text
        {
            get { return editable.ToString(); }
            set { editable.Replace(0, editable.Length(), value ?? ""); }
        }

        public string Hint { get; set; }

        public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Left;

        public InputTypes InputType { get; set; } = InputTypes.Null;

        public float TextSize { get; set; } = 14f;

        public int CurrentTextColor { get; private set; } = Color.Black;

        public ColorStateList TextColors { get; private set; }

        public int CurrentHintTextColor { get; private set; } = Color.Gray;

        public event EventHandler<BeforeTextChangedEventArgs> BeforeTextChanged;

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void SetTextColor(Color color)
        {
            CurrentTextColor = color;
            // TextColors becomes null in this stub, whereas Android's getTextColors would then
            // give a one-color list built from this color.
            TextColors = null;
        }

        public void SetTextColor(ColorStateList colors)
        {
            // CurrentTextColor keeps its old value in this stub, while Android sets it from the
            // list's color for the view's current state.
            TextColors = colors;
        }

        public void SetHintTextColor(Color color)
        {
            CurrentHintTextColor = color;
        }

        public void SetFilters(IInputFilter[] filters)
        {
            // A null array means no filters in this stub, while Android throws
            // IllegalArgumentException.
            this.filters = filters ?? new IInputFilter[0];
        }

        public void SetTextKeepState(Java.Lang.ICharSequence text)
        {
            Text = text == null ? "" : text.ToString();
        }

        // What the IME's action key (Done, Next, ...) does: the EditorAction handlers are told; Done closes the keyboard
        // when no handler took it.
        public virtual void OnEditorAction(ImeAction actionCode)
        {
            var handlers = EditorAction;
            if (handlers != null)
            {
                var args = new EditorActionEventArgs(true, actionCode, null);
                handlers(this, args);
                if (args.Handled)
                {
                    return;
                }
            }
            // Next and Previous do not move focus in this stub as they do in Android. Only Done
            // has an effect here.
            if (actionCode == ImeAction.Done)
            {
                InputMethodManager.FromContext(Context).HideSoftInputFromWindow(WindowToken, HideSoftInputFlags.None);
            }
        }

        internal string Filter(string source, SpannableStringBuilder dest, int dstart, int dend)
        {
            foreach (var filter in filters)
            {
                var filtered = filter.FilterFormatted(new Java.Lang.String(source), 0, source.Length, dest, dstart, dend);
                if (filtered != null)
                {
                    source = filtered.ToString();
                }
            }
            return source;
        }

        internal void SendBeforeTextChanged(string text, int start, int before, int after)
        {
            var handlers = BeforeTextChanged;
            if (handlers != null)
            {
                handlers(this, new BeforeTextChangedEventArgs(text, start, before, after));
            }
        }

        internal void SendTextChanged(string text, int start, int before, int after)
        {
            var handlers = TextChanged;
            if (handlers != null)
            {
                handlers(this, new TextChangedEventArgs(text, start, before, after));
            }
        }

        internal void SendAfterTextChanged(IEditable text)
        {
            var handlers = AfterTextChanged;
            if (handlers != null)
            {
                handlers(this, new AfterTextChangedEventArgs(text));
            }
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }

            public ImeAction ActionId { get; private set; }

            public KeyEvent Event { get; private set; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
            Init();
        }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        public EditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Init();
        }

        public int SelectionStart { get; private set; }

        public int SelectionEnd { get; private set; }

        public void SetSelection(int index)
        {
            if (index < 0 || index > Text.Length)
            {
                // Android throws Java's IndexOutOfBoundsException here, not .NET's
                // IndexOutOfRangeException.
                throw new IndexOutOfRangeException("setSelection(" + index + ") out of bounds for length " + Text.Length);
            }
            SelectionStart = index;
            SelectionEnd = index;
        }

        private void Init()
        {
            Focusable = true;
            FocusableInTouchMode = true;
            Clickable = true;
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
            Clickable = true;
        }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Clickable = true;
        }

        public Button(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Clickable = true;
        }
    }

    public abstract class CompoundButton : Button
    {
        private bool @checked;

        protected CompoundButton(Context context) : base(context)
        {
        }

        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            if (attrs != null)
            {
                @checked = attrs.GetAttributeValue(AndroidNamespace, "checked") == "true";
            }
        }

        public virtual bool Checked
        {
            get { return @checked; }
            set { @checked = value; }
        }

        internal int ButtonDrawableResource { get; private set; }

        public virtual void Toggle()
        {
            Checked = !Checked;
        }

        // A tap toggles the button, then the click handlers run.
        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        public void SetButtonDrawable(int resid)
        {
            ButtonDrawableResource = resid;
        }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context)
        {
        }

        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        // Checking a radio button unchecks the others of its group.
        public override bool Checked
        {
            get { return base.Checked; }
            set
            {
                bool changed = base.Checked != value;
                base.Checked = value;
                var group = Parent as RadioGroup;
                if (changed && value && group != null)
                {
                    group.OnButtonChecked(this);
                }
            }
        }

        // A tap only checks a radio button.
        public override void Toggle()
        {
            if (!Checked)
            {
                Checked = true;
            }
        }
    }
}
