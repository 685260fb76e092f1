/*
 * A ListView that raises OnScrolled when scrolling comes to rest with the end of the list in view.
 * It records the visible range on each scroll callback and checks it when the scroll state
 * changes.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace weldavan.quarelio.fund.android.ui
{
    public class ScrollListview : ListView, AbsListView.IOnScrollListener
    {
        private int visibleLastIndex;

        public event Action OnScrolled;

        public ScrollListview(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            SetOnScrollListener(this);
        }

        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            // This is one past the last visible position. With 20 items, first visible 12 and 8
            // visible, it is 20, which passes the test against 19. With an empty adapter lastIndex
            // is -1, so every idle state raises the event.
            this.visibleLastIndex = firstVisibleItem + visibleItemCount;
        }

        public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
        {
            int itemsLastIndex = Adapter.Count - 1;
            int lastIndex = itemsLastIndex;
            if (scrollState == ScrollState.Idle && visibleLastIndex >= lastIndex)
            {
                OnScrolled?.Invoke();
            }
        }
    }
}
