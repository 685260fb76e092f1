// Stand-in for Xamarin.Android's Mono.Android: Android.Widget list views (AdapterView, AbsListView, ListView, ExpandableListView).
// A list asks its adapter for every row (no recycling beyond handing a row its old view back) and keeps the rows as
// its children: headers, rows, footers, stacked one under the other from the list's top. The rows are laid out on
// the UI queue, as Android lays them out after the adapter is set or changed.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Adapter changes, new headers or footers and group expands or collapses all end in
    /// RequestRows. The posted LayoutRows has BuildRows make the rows, which ExpandableListView
    /// overrides to flatten groups and open children into entries. It then re-adds children only if
    /// they differ, stacks them by Top and tells the scroll listener.
    /// </summary>
    public abstract class AdapterView : ViewGroup
    {
        public const int InvalidPosition = -1;

        protected AdapterView(Context context) : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        // Every row is "visible": nothing scrolls out of sight.
        public virtual int Count
        {
            get { return 0; }
        }

        public int FirstVisiblePosition
        {
            get { return 0; }
        }

        public int LastVisiblePosition
        {
            get { return Count - 1; }
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        // What a tap on a row does: the ItemClick handlers are told; false when there are none.
        public virtual bool PerformItemClick(View view, int position, long id)
        {
            var handlers = ItemClick;
            if (handlers == null)
            {
                return false;
            }
            handlers(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; private set; }

            public View View { get; private set; }

            public int Position { get; private set; }

            public long Id { get; private set; }
        }
    }

    public abstract class AbsListView : AdapterView
    {
        private IOnScrollListener scrollListener;

        protected AbsListView(Context context) : base(context)
        {
        }

        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected AbsListView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Only stored: no rows are ever checked here, as Android would check them in Single or
        /// Multiple mode.
        /// </summary>
        public ChoiceMode ChoiceMode { get; set; }

        public int ListPaddingBottom
        {
            get { return PaddingBottom; }
        }

        public Drawable Selector { get; set; }

        internal int SelectorResource { get; private set; }

        // The row whose band of the list holds the point (rows are stacked at their heights: LayoutRows).
        public int PointToPosition(int x, int y)
        {
            for (int i = 0; x >= 0 && x < Width && i < ChildCount; i++)
            {
                var row = GetChildAt(i);
                if (y >= row.Top && y < row.Top + RowHeight(row))
                {
                    return FirstVisiblePosition + i;
                }
            }
            return InvalidPosition;
        }

        // A row is as high as its layout parameters say, else 48 dp (Android's small list item height).
        internal static int RowHeight(View row)
        {
            var lp = row.LayoutParameters;
            // Worked: WrapContent (-2) or MatchParent (-1) falls back, at density 2.0 to (int)(96
            // + 0.5) = 96 px; Android measures the row instead.
            return lp != null && lp.Height >= 0 ? lp.Height : (int)(48 * row.Resources.DisplayMetrics.Density + 0.5f);
        }

        public void SetOnScrollListener(IOnScrollListener l)
        {
            scrollListener = l;
        }

        public void SetSelector(int resID)
        {
            // Only the id is kept and Selector is left untouched; Android loads the drawable and
            // makes it the selector.
            SelectorResource = resID;
        }

        // Every row is already in sight.
        public void SmoothScrollToPosition(int position)
        {
        }

        // After each layout the scroll listener hears where the list stands, as on Android.
        internal void NotifyScroll()
        {
            if (scrollListener != null)
            {
                scrollListener.OnScroll(this, FirstVisiblePosition, ChildCount, Count);
            }
        }

        public interface IOnScrollListener : Android.Runtime.IJavaObject
        {
            void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);

            void OnScrollStateChanged(AbsListView view, ScrollState scrollState);
        }
    }

    public enum ScrollState
    {
        Idle = 0,
        TouchScroll = 1,
        Fling = 2,
    }

    public enum ChoiceMode
    {
        None = 0,
        Single = 1,
        Multiple = 2,
    }

    public class ListView : AbsListView
    {
        private readonly List<View> headers = new List<View>();
        private readonly List<View> footers = new List<View>();
        private List<View> rows = new List<View>();
        private List<int> rowTypes = new List<int>();
        private IListAdapter adapter;
        private bool layoutPending;

        public ListView(Context context) : base(context)
        {
        }

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ListView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public virtual IListAdapter Adapter
        {
            // Android returns a wrapper holding headers and footers once any are added; here the
            // adapter comes back as set, and only a BaseAdapter is watched.
            get { return adapter; }
            set
            {
                var old = adapter as BaseAdapter;
                if (old != null)
                {
                    old.DataSetChanged -= OnDataSetChanged;
                }
                adapter = value;
                var observed = value as BaseAdapter;
                if (observed != null)
                {
                    observed.DataSetChanged += OnDataSetChanged;
                }
                rows = new List<View>();
                rowTypes = new List<int>();
                RequestRows();
            }
        }

        /// <summary>
        /// Only stored: LayoutRows stacks rows with no gap, where Android draws the divider between
        /// rows.
        /// </summary>
        public Drawable Divider { get; set; }

        public int DividerHeight { get; set; }

        public bool ItemsCanFocus { get; set; }

        public override int Count
        {
            get { return headers.Count + ItemCount + footers.Count; }
        }

        internal int HeaderCount
        {
            get { return headers.Count; }
        }

        internal virtual int ItemCount
        {
            get { return adapter == null ? 0 : adapter.Count; }
        }

        public void AddHeaderView(View v, Java.Lang.Object data, bool isSelectable)
        {
            // The data and isSelectable arguments are dropped, unlike Android.
            headers.Add(v);
            RequestRows();
        }

        public void AddFooterView(View v)
        {
            AddFooterView(v, null, true);
        }

        public void AddFooterView(View v, Java.Lang.Object data, bool isSelectable)
        {
            footers.Add(v);
            RequestRows();
        }

        // Every row is in sight, so the list has nothing to scroll and its rows stay where they are.
        public void SetSelectionFromTop(int position, int y)
        {
        }

        internal void OnDataSetChanged(object sender, EventArgs e)
        {
            RequestRows();
        }

        private bool wasInWindow;

        private bool deferred;

        // The lists under a view that has come into a window lay out the rows they were asked for while out of it; under a
        // view shown again after being gone (a layout pass on a device), every list lays out its adapter's rows anew.
        internal static void LayOutDeferred(View view, bool all = false)
        {
            var list = view as ListView;
            if (list != null && (list.deferred || all))
            {
                list.deferred = false;
                list.RequestRows();
            }
            var group = view as ViewGroup;
            for (int i = 0; group != null && i < group.ChildCount; i++)
            {
                LayOutDeferred(group.GetChildAt(i), all);
            }
        }

        // Lays the rows out on the next message of the UI queue (once, however often it is asked for).
        internal void RequestRows()
        {
            if (layoutPending)
            {
                return;
            }
            layoutPending = true;
            new Handler(Looper.MainLooper).Post(() =>
            {
                layoutPending = false;
                // A list taken out of its window (its fragment removed) is laid out when it is in one again, as on a device.
                if (wasInWindow && WindowToken == null)
                {
                    deferred = true;
                    return;
                }
                wasInWindow = WindowToken != null;
                LayoutRows();
            });
        }

        // The adapter's rows; a row gets the view it had before as its convertView when its view type is unchanged.
        internal virtual List<View> BuildRows(List<View> oldRows, List<int> oldTypes, List<int> types)
        {
            var built = new List<View>();
            int count = adapter == null ? 0 : adapter.Count;
            for (int i = 0; i < count; i++)
            {
                int type = adapter.GetItemViewType(i);
                // A view is offered back only to its old position with an unchanged type;
                // Android's recycler may give any scrapped view of that type.
                var convertView = i < oldRows.Count && oldTypes[i] == type ? oldRows[i] : null;
                built.Add(adapter.GetView(i, convertView, this));
                types.Add(type);
            }
            return built;
        }

        private void LayoutRows()
        {
            var types = new List<int>();
            rows = BuildRows(rows, rowTypes, types);
            rowTypes = types;
            var children = new List<View>(headers);
            children.AddRange(rows);
            children.AddRange(footers);
            bool same = children.Count == ChildCount;
            for (int i = 0; same && i < children.Count; i++)
            {
                same = GetChildAt(i) == children[i];
            }
            if (!same)
            {
                RemoveAllViews();
                foreach (var child in children)
                {
                    base.AddView(child, -1, child.LayoutParameters);
                }
            }
            int top = 0;
            foreach (var child in children)
            {
                child.Top = top;
                top += RowHeight(child);
            }
            NotifyScroll();
        }
    }

    public class ExpandableListView : ListView
    {
        private readonly HashSet<int> expanded = new HashSet<int>();
        private IExpandableListAdapter expandableAdapter;
        private List<Entry> entries = new List<Entry>();

        public ExpandableListView(Context context) : base(context)
        {
        }

        public ExpandableListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ExpandableListView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public event EventHandler<ChildClickEventArgs> ChildClick;

        public event EventHandler<GroupClickEventArgs> GroupClick;

        internal override int ItemCount
        {
            get { return expandableAdapter == null ? base.ItemCount : CurrentEntries().Count; }
        }

        public IExpandableListAdapter ExpandableListAdapter
        {
            get { return expandableAdapter; }
        }

        public void SetAdapter(IExpandableListAdapter adapter)
        {
            // Kept apart from Adapter, which stays as it was; Android wraps this adapter and sets
            // the wrapper as the list's adapter.
            var old = expandableAdapter as BaseExpandableListAdapter;
            if (old != null)
            {
                old.DataSetChanged -= OnDataSetChanged;
            }
            expandableAdapter = adapter;
            var observed = adapter as BaseExpandableListAdapter;
            if (observed != null)
            {
                observed.DataSetChanged += OnDataSetChanged;
            }
            expanded.Clear();
            RequestRows();
        }

        public bool ExpandGroup(int groupPos)
        {
            // Unlike Android, expanding or collapsing makes no OnGroupExpanded or OnGroupCollapsed
            // adapter call and tells no expand or collapse listener; only the rows are redone.
            if (!expanded.Add(groupPos))
            {
                return false;
            }
            RequestRows();
            return true;
        }

        public bool CollapseGroup(int groupPos)
        {
            if (!expanded.Remove(groupPos))
            {
                return false;
            }
            RequestRows();
            return true;
        }

        private bool IsGroupExpanded(int groupPosition)
        {
            return expanded.Contains(groupPosition);
        }

        /// <summary>
        /// Ignored; Android draws this indicator beside each group row.
        /// </summary>
        public void SetGroupIndicator(Drawable groupIndicator)
        {
        }

        // A tap on a group row: the GroupClick handlers are told, and unless one handled it the group opens or
        // closes. A tap on a child row: the ChildClick handlers are told.
        public override bool PerformItemClick(View view, int position, long id)
        {
            int flat = position - HeaderCount;
            if (expandableAdapter == null || flat < 0 || flat >= entries.Count)
            {
                return base.PerformItemClick(view, position, id);
            }
            var entry = entries[flat];
            if (entry.Child < 0)
            {
                var groupHandlers = GroupClick;
                if (groupHandlers != null)
                {
                    var args = new GroupClickEventArgs(true, this, view, entry.Group, id);
                    groupHandlers(this, args);
                    if (args.Handled)
                    {
                        return true;
                    }
                }
                if (IsGroupExpanded(entry.Group))
                {
                    CollapseGroup(entry.Group);
                }
                else
                {
                    ExpandGroup(entry.Group);
                }
                return true;
            }
            var childHandlers = ChildClick;
            if (childHandlers == null)
            {
                return false;
            }
            var childArgs = new ChildClickEventArgs(true, this, view, entry.Group, entry.Child, id);
            childHandlers(this, childArgs);
            return childArgs.Handled;
        }

        internal override List<View> BuildRows(List<View> oldRows, List<int> oldTypes, List<int> types)
        {
            if (expandableAdapter == null)
            {
                return base.BuildRows(oldRows, oldTypes, types);
            }
            var baseAdapter = expandableAdapter as BaseExpandableListAdapter;
            entries = CurrentEntries();
            var built = new List<View>();
            for (int i = 0; i < entries.Count; i++)
            {
                var entry = entries[i];
                // Every group row is type -1, reused only by another group row; Android also asks
                // a heterogeneous adapter for each group's type.
                int type = entry.Child < 0 ? -1 : (baseAdapter == null ? 0 : baseAdapter.GetChildType(entry.Group, entry.Child));
                var convertView = i < oldRows.Count && oldTypes[i] == type ? oldRows[i] : null;
                if (entry.Child < 0)
                {
                    built.Add(expandableAdapter.GetGroupView(entry.Group, expanded.Contains(entry.Group), convertView, this));
                }
                else
                {
                    bool isLast = entry.Child == expandableAdapter.GetChildrenCount(entry.Group) - 1;
                    built.Add(expandableAdapter.GetChildView(entry.Group, entry.Child, isLast, convertView, this));
                }
                types.Add(type);
            }
            return built;
        }

        private List<Entry> CurrentEntries()
        {
            var list = new List<Entry>();
            int groups = expandableAdapter.GroupCount;
            for (int g = 0; g < groups; g++)
            {
                list.Add(new Entry(g, -1));
                if (expanded.Contains(g))
                {
                    int children = expandableAdapter.GetChildrenCount(g);
                    for (int c = 0; c < children; c++)
                    {
                        list.Add(new Entry(g, c));
                    }
                }
            }
            return list;
        }

        private struct Entry
        {
            public readonly int Group;
            public readonly int Child;

            public Entry(int group, int child)
            {
                Group = group;
                Child = child;
            }
        }

        public class ChildClickEventArgs : EventArgs
        {
            public ChildClickEventArgs(bool handled, ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
            {
                Handled = handled;
                Parent = parent;
                ClickedView = clickedView;
                GroupPosition = groupPosition;
                ChildPosition = childPosition;
                Id = id;
            }

            public bool Handled { get; set; }

            public ExpandableListView Parent { get; private set; }

            public View ClickedView { get; private set; }

            public int GroupPosition { get; private set; }

            public int ChildPosition { get; private set; }

            public long Id { get; private set; }
        }

        public class GroupClickEventArgs : EventArgs
        {
            public GroupClickEventArgs(bool handled, ExpandableListView parent, View clickedView, int groupPosition, long id)
            {
                Handled = handled;
                Parent = parent;
                ClickedView = clickedView;
                GroupPosition = groupPosition;
                Id = id;
            }

            public bool Handled { get; set; }

            public ExpandableListView Parent { get; private set; }

            public View ClickedView { get; private set; }

            public int GroupPosition { get; private set; }

            public long Id { get; private set; }
        }
    }
}
