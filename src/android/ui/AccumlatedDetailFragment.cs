/*
 * Shows a scrolling list of dated money entries with a date selector and a total, reading every
 * value from AccumulatedDetailController and asking it for more rows when the user drags past the
 * end of the list. InitializeComponent wires the views and the adapter once. InnerRefreshUI then
 * copies the controller's text into the labels and tells the adapter to re-read
 * UiData.ContentList. BounceRefreshListView keeps the finger position between touch events in
 * lastY, reveals its footer while an upward drag continues at the end of the list, and raises
 * LoadMore when the finger lifts with that footer showing.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.controller;
using Android.Animation;
using Android.Content;
using Android.Util;
using Java.Util;
using Android.App;
using Android.Test.Suitebuilder.Annotation;

namespace weldavan.quarelio.fund.android.ui
{
    public class AccumlatedDetailFragment : BaseChildFragment, IAccumulatedDetailView
    {
        public BounceRefreshListView contentListView;
        public RelativeLayout dateSelectLayout;
        /// <summary>
        /// Built in InitializeComponent. Its constructor reads this fragment's Controller and keeps
        /// Controller.UiData, so the controller must already be set when it runs.
        /// </summary>
        public ListViewAdapter contentListViewAdapter;
        public TextView dateTextView;
        public TextView moneyTextView;
        /// <summary>
        /// This is the same TextView as the list's footerViewHint, and InnerRefreshUI writes the
        /// controller's BottomHint into it.
        /// </summary>
        public TextView listViewFooterViewHint;


        public AccumlatedDetailFragment()
        {
        }

        public ISimpleDateSelectView SimpleDateSelectView
        {
            // Each read builds a new SimpleDateSelectFragment that shares this fragment's Owner.
            get { return new SimpleDateSelectFragment(){Owner = Owner}; }
        }

        public AccumulatedDetailController Controller
        {
            // Because of the 'as' cast, this is null when the base controller is of another type.
            get { return base.Controller as AccumulatedDetailController; }
        }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.fragment_accumlate_detail; }
        }

        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);

            contentListViewAdapter = new ListViewAdapter(Activity, this);

            moneyTextView = view.FindViewById<TextView>(Resource.Id.txt_total_money);
            dateTextView = view.FindViewById<TextView>(Resource.Id.txt_date_select);

            contentListView = view.FindViewById<BounceRefreshListView>(Resource.Id.plannedInvestmentRecordListView);
            contentListView.Adapter = contentListViewAdapter;

            listViewFooterViewHint = contentListView.footerViewHint;

            contentListView.LoadMore += () =>
            {
                Controller.LoadMore();
            };

            dateSelectLayout = view.FindViewById<RelativeLayout>(Resource.Id.date_selected_layout);
            dateSelectLayout.Click += (sender, e) =>
            {
                Controller.ClickDate();
            };
        }

        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();
            contentListViewAdapter.NotifyDataSetChanged();

            listViewFooterViewHint.Text = Controller.BottomHint;
            dateTextView.Text = Controller.Date;
            moneyTextView.Text = Controller.Money;

            // When there are no rows, the footer is forced visible so its hint still shows.
            // Otherwise its visibility is left to the touch handling in BounceRefreshListView.
            if(Controller.UiData.ContentList.Count == 0)
            {
                contentListView.footerView.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Its rows mirror UiData.ContentList by index. It holds the UiData reference taken at
        /// construction rather than reading the controller on each call.
        /// </summary>
        public class ListViewAdapter : BaseAdapter
        {
            private LayoutInflater inflater;

            public ListViewAdapter(Android.Content.Context context, AccumlatedDetailFragment viewController)
            {
                ViewController = viewController;
                    
                inflater = LayoutInflater.FromContext(context);

                Controller = viewController.Controller;
                UiData = viewController.Controller.UiData;
            }

            public AccumlatedDetailFragment ViewController { get; set; }
            public AccumulatedDetailController Controller { get; set; }

            public AccumulatedDetailController.UIData UiData { get; set; }

            public override Java.Lang.Object GetItem(int position)
            {
                // The position itself is returned in place of a list entry.
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // A fresh row is inflated on every call, and the convertView passed in is not
                // reused.
                convertView = inflater.Inflate(Resource.Layout.accumlate_detail_content_item, null);

                TextView dateText = convertView.FindViewById<TextView>(Resource.Id.dateText);
                TextView moneyText = convertView.FindViewById<TextView>(Resource.Id.moneyText);

                var item = UiData.ContentList[position];

                dateText.Text = item.Date;
                moneyText.Text = item.Money;

                return convertView;
            }

            public override int Count
            {
                get { return UiData.ContentList.Count; }
            }
        }
    }

    /// <summary>
    /// A ListView that adds a non-selectable footer and turns a continued upward drag at the end of
    /// the list into a LoadMore event.
    /// </summary>
    public class BounceRefreshListView : ListView
    {
        public Context mContext;
        public View footerViewLayout;
        public RelativeLayout footerView;
        /// <summary>
        /// Y of the previous Down or Move event, in this view's coordinates.
        /// </summary>
        public int lastY = 0;
        public TextView footerViewHint;

        public BounceRefreshListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            mContext = context;
            InitLayout();
        }

        public event Action LoadMore;

        private void InitLayout()
        {
            footerViewLayout = LayoutInflater.FromContext(mContext).Inflate(Resource.Layout.accumlate_detail_list_footer_layout, null);
            footerView = footerViewLayout.FindViewById<RelativeLayout>(Resource.Id.footerViewHintLayout);
            footerViewHint = footerViewLayout.FindViewById<TextView>(Resource.Id.txt_list_view_footer_view_hint);
            this.footerView.Visibility = ViewStates.Gone;
            // The footer is added as not selectable. It counts toward Count, so
            // LastVisiblePosition == Count - 1 means the footer row is on screen.
            this.AddFooterView(footerViewLayout, null, false);
        }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            int y = (int)e.GetY();
            switch (e.Action)
            {
                case MotionEventActions.Down:                   
                    lastY = y;
                    break;
                case MotionEventActions.Move:
                    // Positive when the finger has moved up since the last event. For example,
                    // lastY 500 and y 480 give 20.
                    int deltay = lastY - y;
                    lastY = y; 
                    
                    if (IsBottom(deltay))
                    {
                        VerticalScrollBarEnabled = false; 
                        footerView.Visibility = ViewStates.Visible;
                        footerView.BringToFront();
                        // Returning true consumes the move, so the list itself does not scroll on
                        // that event.
                        return true;
                    }                                            
                    break;
                case MotionEventActions.Up:
                    if(footerView.Visibility == ViewStates.Visible)
                    {
                       footerView.Visibility = ViewStates.Gone;

                       // Expects a LoadMore subscriber. AccumlatedDetailFragment attaches one in
                       // InitializeComponent.
                       LoadMore();
                    }
                    break;
                default:                   
                    break;
            } 
            return base.DispatchTouchEvent(e);
        }

        private bool IsBottom(int deltay)
        {
            // GetChildAt(ChildCount - 1) is the lowest row currently attached.
            int bottom = GetChildAt(ChildCount - 1).Bottom;

            int padding = ListPaddingBottom;

            // Once the footer is showing, further moves are passed on to the list instead of being
            // consumed again.
            if (footerView.Visibility == ViewStates.Visible)
            {
                return false;
            }

            // True only when the last row is visible, its bottom edge lies within the padded
            // height, and the finger moves up. For example, Height 800, padding 0, bottom 800 and
            // deltay 20 give true.
            bool canScrollDown = LastVisiblePosition == (Count - 1) && bottom <= (Height - padding) && deltay > 0;
            
            return canScrollDown; 
        }

        protected override bool OverScrollBy(int deltaX, int deltaY, int scrollX, int scrollY, int scrollRangeX,
                                             int scrollRangeY, int maxOverScrollX, int maxOverScrollY, bool isTouchEvent)
        {
            // Only the vertical over-scroll limit is replaced, with 300. All other arguments pass
            // through unchanged.
            return base.OverScrollBy(deltaX, deltaY, scrollX, scrollY, scrollRangeX, scrollRangeY, maxOverScrollX, 300, isTouchEvent);
        }
    }
}
