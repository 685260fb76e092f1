// Stand-in for Xamarin's Android.Support.V4: Android.Support.V4.View.ViewPager and PagerAdapter.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    // Keeps the current page and its neighbours instantiated, as ViewPager does with an offscreen limit of 1.
    public class ViewPager : ViewGroup
    {
        private readonly Dictionary<int, Java.Lang.Object> items = new Dictionary<int, Java.Lang.Object>();
        private PagerAdapter adapter;
        private int currentItem;

        public ViewPager(Context context) : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public PagerAdapter Adapter
        {
            get { return adapter; }
            set
            {
                if (adapter != null)
                {
                    foreach (var pair in new Dictionary<int, Java.Lang.Object>(items))
                    {
                        adapter.DestroyItem(this, pair.Key, pair.Value);
                    }
                    items.Clear();
                    adapter.Pager = null;
                }
                adapter = value;
                currentItem = 0;
                if (adapter != null)
                {
                    adapter.Pager = this;
                    Populate();
                }
            }
        }

        public int CurrentItem
        {
            get { return currentItem; }
            set { SetCurrentItem(value, true); }
        }

        /// <summary>
        /// smoothScroll is ignored: the page switches at once with no scroll animation or scroll
        /// callbacks, unlike the support library's ViewPager.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || adapter.Count == 0)
            {
                return;
            }
            item = Math.Max(0, Math.Min(item, adapter.Count - 1));
            if (item == currentItem)
            {
                return;
            }
            currentItem = item;
            Populate();
            var handlers = PageSelected;
            if (handlers != null)
            {
                handlers(this, new PageSelectedEventArgs(item));
            }
        }

        internal void Populate()
        {
            int count = adapter.Count;
            if (currentItem >= count)
            {
                currentItem = Math.Max(0, count - 1);
            }
            foreach (var pair in new Dictionary<int, Java.Lang.Object>(items))
            {
                if (Math.Abs(pair.Key - currentItem) > 1 || pair.Key >= count)
                {
                    items.Remove(pair.Key);
                    adapter.DestroyItem(this, pair.Key, pair.Value);
                }
            }
            for (int i = Math.Max(0, currentItem - 1); i <= Math.Min(count - 1, currentItem + 1); i++)
            {
                if (!items.ContainsKey(i))
                {
                    items[i] = adapter.InstantiateItem(this, i);
                }
            }
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; private set; }
        }
    }

    public abstract class PagerAdapter : Java.Lang.Object
    {
        internal ViewPager Pager { get; set; }

        public abstract int Count { get; }

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            throw new NotSupportedException("Required method InstantiateItem was not overridden");
        }

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            throw new NotSupportedException("Required method DestroyItem was not overridden");
        }

        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);

        public virtual void NotifyDataSetChanged()
        {
            if (Pager != null)
            {
                Pager.Populate();
            }
        }
    }
}
