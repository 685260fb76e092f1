/*
 * An ExpandableListView that keeps a single header view, built lazily from the adapter's group 0
 * view, and lets an IPinnedHeaderAdapter set it up for a given list position.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// 分组标题固定在顶部的列表: 第一行可见位置改变时, 由适配器 (IPinnedHeaderAdapter) 配置顶部的分组标题.
    /// </summary>
    public class PinnedHeaderListView : ExpandableListView
    {
        private View headerView;

        public PinnedHeaderListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// Ignores negative positions and adapters that are not IPinnedHeaderAdapter. The GONE
        /// state hides the header, and any other state configures it at full alpha 255 and shows
        /// it.
        /// </summary>
        public void ConfigureHeaderView(int position)
        {
            IPinnedHeaderAdapter adapter = ExpandableListAdapter as IPinnedHeaderAdapter;
            if (adapter == null || position < 0)
            {
                return;
            }
            if (headerView == null)
            {
                headerView = ExpandableListAdapter.GetGroupView(0, true, null, this);
            }
            if (adapter.GetPinnedHeaderState(position) == BuyFundStep1Fragment.PINNED_HEADER_GONE)
            {
                headerView.Visibility = ViewStates.Gone;
                return;
            }
            adapter.ConfigurePinnedHeader(headerView, position, 255);
            headerView.Visibility = ViewStates.Visible;
        }
    }
}
