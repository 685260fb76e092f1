// Stand-in for Xamarin.Android's Mono.Android: Android.Widget adapters (IAdapter, BaseAdapter, BaseExpandableListAdapter).
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Interfaces and abstract adapters with Android's default view types; a list learns of changes
    /// only through the internal DataSetChanged event, and the interfaces hold just the members
    /// shown, far fewer than Android's.
    /// </summary>
    public interface IAdapter : IJavaObject
    {
        int Count { get; }

        int ViewTypeCount { get; }

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        int GetItemViewType(int position);

        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter
    {
    }

    public interface IExpandableListAdapter : IJavaObject
    {
        int GroupCount { get; }

        bool HasStableIds { get; }

        Java.Lang.Object GetChild(int groupPosition, int childPosition);

        long GetChildId(int groupPosition, int childPosition);

        View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);

        int GetChildrenCount(int groupPosition);

        Java.Lang.Object GetGroup(int groupPosition);

        long GetGroupId(int groupPosition);

        View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);

        bool IsChildSelectable(int groupPosition, int childPosition);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        public abstract int Count { get; }

        public virtual int ViewTypeCount
        {
            get { return 1; }
        }

        // The lists showing this adapter.
        internal event EventHandler DataSetChanged;

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public virtual int GetItemViewType(int position)
        {
            return 0;
        }

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual void NotifyDataSetChanged()
        {
            // Android notifies registered DataSetObserver objects here; this stub has no such
            // registration, only the event.
            var handlers = DataSetChanged;
            if (handlers != null)
            {
                handlers(this, EventArgs.Empty);
            }
        }
    }

    public abstract class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
    {
        public abstract int GroupCount { get; }

        public abstract bool HasStableIds { get; }

        public virtual int ChildTypeCount
        {
            get { return 1; }
        }

        // The lists showing this adapter.
        internal event EventHandler DataSetChanged;

        public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);

        public abstract long GetChildId(int groupPosition, int childPosition);

        public virtual int GetChildType(int groupPosition, int childPosition)
        {
            return 0;
        }

        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);

        public abstract int GetChildrenCount(int groupPosition);

        public abstract Java.Lang.Object GetGroup(int groupPosition);

        public abstract long GetGroupId(int groupPosition);

        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);

        public abstract bool IsChildSelectable(int groupPosition, int childPosition);

        public virtual void NotifyDataSetChanged()
        {
            var handlers = DataSetChanged;
            if (handlers != null)
            {
                handlers(this, EventArgs.Empty);
            }
        }
    }
}
