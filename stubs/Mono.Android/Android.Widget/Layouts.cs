// Stand-in for Xamarin.Android's Mono.Android: Android.Widget layouts (LinearLayout, RelativeLayout, FrameLayout, AbsoluteLayout, scroll views, RadioGroup).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// These layouts add no measuring or placing of their own, unlike Android's, and RadioGroup
    /// keeps its checked id in step with its child radio buttons.
    /// </summary>
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public GravityFlags Gravity { get; set; } = (GravityFlags)(-1);
        }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public new class LayoutParams : MarginLayoutParams
        {
            private readonly List<LayoutRules> rules = new List<LayoutRules>();

            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public void AddRule(LayoutRules verb)
            {
                // Android keeps one slot per verb, so a repeated rule changes nothing; this list
                // keeps every call, duplicates included.
                rules.Add(verb);
            }

            internal IList<LayoutRules> Rules
            {
                get { return rules; }
            }
        }
    }

    public enum LayoutRules
    {
        AlignParentRight = 11,
        AlignParentBottom = 12,
        CenterInParent = 13,
        CenterVertical = 15,
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }
        }
    }

    public class AbsoluteLayout : ViewGroup
    {
        public AbsoluteLayout(Context context) : base(context)
        {
        }

        public AbsoluteLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public AbsoluteLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height, int x, int y) : base(width, height)
            {
                X = x;
                Y = y;
            }

            public int X { get; set; }

            public int Y { get; set; }
        }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context)
        {
        }

        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ScrollView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public void SmoothScrollTo(int x, int y)
        {
            // Jumps at once; Android animates the scroll.
            ScrollTo(x, y);
        }
    }

    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context)
        {
        }

        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public HorizontalScrollView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }
    }

    public class RadioGroup : LinearLayout
    {
        private int checkedId = -1;

        public RadioGroup(Context context) : base(context)
        {
        }

        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int CheckedRadioButtonId
        {
            get { return checkedId; }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        // Checks the radio button with that id (-1 clears the group).
        public void Check(int id)
        {
            if (id != -1 && id == checkedId)
            {
                return;
            }
            var button = id == -1 ? null : FindViewById(id) as RadioButton;
            if (button != null)
            {
                button.Checked = true;
                return;
            }
            UncheckAllBut(null);
            SetCheckedId(id);
        }

        public override void AddView(View child, int index, ViewGroup.LayoutParams @params)
        {
            base.AddView(child, index, @params);
            var button = child as RadioButton;
            if (button != null && button.Checked)
            {
                OnButtonChecked(button);
            }
        }

        internal void OnButtonChecked(RadioButton button)
        {
            UncheckAllBut(button);
            SetCheckedId(button.Id);
        }

        private void UncheckAllBut(RadioButton button)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                var other = GetChildAt(i) as RadioButton;
                if (other != null && other != button && other.Checked)
                {
                    other.Checked = false;
                }
            }
        }

        private void SetCheckedId(int id)
        {
            // A repeated id raises no CheckedChange here, so Check(-1) on a group with nothing
            // checked is silent, though Android's listener still hears it.
            if (id == checkedId)
            {
                return;
            }
            checkedId = id;
            var handlers = CheckedChange;
            if (handlers != null)
            {
                handlers(this, new CheckedChangeEventArgs(id));
            }
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(int checkedId)
            {
                CheckedId = checkedId;
            }

            public int CheckedId { get; private set; }
        }
    }
}
