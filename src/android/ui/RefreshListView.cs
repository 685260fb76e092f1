/*
 * A ListView with a pull-down refresh header that stays hidden behind a negative top padding equal
 * to its measured height. OnScroll records the first visible position, and OnTouchEvent starts
 * tracking a drag on a down event only when that position is 0. Move events drive the state field
 * between DONE, PULL_To_REFRESH and RELEASE_To_REFRESH and stretch the header. Releasing in
 * RELEASE_To_REFRESH enters REFRESHING and raises onRefresh. changeHeaderViewByState repaints the
 * arrow, progress bar and texts for each state, and the owner calls onRefreshComplete to return to
 * DONE.
 */
using System;

using Android.Content;
using Android.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Util;
using Android.Text.Format;


using Java.Util;

namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// 自定义的listview，主要的功能监听listview滚动状态、头部下拉刷新
    /// </summary> 
    public class RefreshListView : ListView,AbsListView.IOnScrollListener
    {

        //下拉箭头的转180°动画
        private RotateAnimation animation;
        //下拉箭头的转180°动画
        private RotateAnimation reverseAnimation;

        //用来标志是否正在向上滑动
        public bool isRecored;
        //下拉刷新HeadView
        private LinearLayout headView;
        //下拉刷新箭头
        private ImageView arrowImageView;
        //下拉刷新进度图标
        private ProgressBar progressBar;
        //下拉刷新提示
        private TextView tipsTextview;
        //下拉刷新，上次更新时间
        private TextView lastUpdatedTextView;

        //用于保证startY的值在一个完整的touch事件中只被记录一次
        private int headContentWidth;
        /// <summary>
        /// Measured header height in pixels. The hiding padding is its negative, and a drag of at
        /// least this many pixels arms release-to-refresh.
        /// </summary>
        private int headContentHeight;
        /// <summary>
        /// Drag distances during Move are measured from this value.
        /// </summary>
        private int startY;
        /// <summary>
        /// First visible position reported by OnScroll; 0 means the header, which is the first row,
        /// is at the top.
        /// </summary>
        private int firstItemIndex;


        /// <summary>
        /// The state field has no initial value, so it starts as 0, PULL_To_REFRESH, until the
        /// first Up or Cancel moves it to DONE.
        /// </summary>
        public const int RELEASE_To_REFRESH = 3;
        public const int PULL_To_REFRESH = 0;
        public const int REFRESHING = 2;
        public const int DONE = 1;

        //0:PULL_To_REFRESH;1:DONE;2:refresh;3:releaseTorefresh
        public int state;
        /// <summary>
        /// Set on entering RELEASE_To_REFRESH so that a return to PULL_To_REFRESH plays the reverse
        /// arrow animation once.
        /// </summary>
        public bool isBack;
        private Android.Views.LayoutInflater inflater;
		public RefreshListView(Context context, IAttributeSet attrs):base(context,attrs)
		{
			init(context);
		}

        public weldavan.quarelio.fund.core.controller.FundListController Controller { get; set; }

        public weldavan.quarelio.fund.core.controller.FundListController.UIData UiData { get { return Controller.UiData; } }

        /// <summary>
        /// Raised when the user releases past the threshold. It is invoked without a null check, so
        /// a handler must be attached before the user can pull.
        /// </summary>
        public event Action onRefresh;
        private void init(Context context)
        {
            inflater = Android.Views.LayoutInflater.From(context);
            // 布局中的下拉刷新部分
            headView = inflater.Inflate(Resource.Layout.head, null) as LinearLayout;

            // 下拉刷新部分，下拉时小箭头样式
            arrowImageView = headView.FindViewById<ImageView>(Resource.Id.head_arrowImageView);
            //指定最小原始尺寸， 否则当调用setPadding时候，图像会被压缩.
            arrowImageView.SetMinimumWidth(50);
            arrowImageView.SetMinimumHeight(50);
            progressBar = headView.FindViewById<ProgressBar>(Resource.Id.head_progressBar);
            tipsTextview = headView.FindViewById<TextView>(Resource.Id.head_tipsTextView);
            lastUpdatedTextView = headView.FindViewById<TextView>(Resource.Id.head_lastUpdatedTextView);
            // Measures the header before layout so its height is known now and the header can
            // start fully hidden.
            measureView(headView);
            headContentHeight = headView.MeasuredHeight;
            headContentWidth = headView.MeasuredWidth;

            headView.SetPadding(0, -1 * headContentHeight, 0, 0);
            headView.Invalidate();

            //设置滚动监听器
            //在最开头添加刷新布局，也就是把刷新View添加到ListView中（作为开始的一个项目）
            Divider = this.Resources.GetDrawable(Resource.Color.Item_NoTouch);//line
            DividerHeight = 1;
            // Added as a non-selectable header, so it takes position 0 and shifts the positions of
            // all items by one.
            AddHeaderView(headView, null, false);
            // The list listens to its own scrolling to keep firstItemIndex current.
            SetOnScrollListener(this);

            // 为向下的箭头，改变方向
            animation = new RotateAnimation(0, -180, Dimension.RelativeToSelf, 0.5f,
                    Dimension.RelativeToSelf, 0.5f);


            // A linear 250 ms rotation about the arrow's centre; FillAfter leaves the arrow at
            // -180 degrees until its animation is cleared.
            animation.Interpolator = new LinearInterpolator();
            animation.Duration = 250;
            animation.FillAfter = true;

            // 初始的状态，下拉刷新
            reverseAnimation = new RotateAnimation(-180, 0, Dimension.RelativeToSelf, 0.5f,
                    Dimension.RelativeToSelf, 0.5f);
            // Turns the arrow back from -180 to 0 degrees when the drag falls back below the
            // threshold.
            reverseAnimation.Interpolator = new LinearInterpolator();
            reverseAnimation.Duration = 250;
            reverseAnimation.FillAfter = true;
        }

        //监听滚动状态
        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            firstItemIndex = firstVisibleItem;

        }

        //监听是否在滚动
        public void OnScrollStateChanged(AbsListView view, Android.Widget.ScrollState scrollState)
        {
        }

        public override bool OnTouchEvent(MotionEvent e)
        {

            switch (e.Action)
            {
                case Android.Views.MotionEventActions.Down:
                    // Tracking starts only when the list is scrolled to the top and no drag is
                    // being tracked already.
                    if (firstItemIndex == 0 && isRecored == false)
                    {
                        startY = (int)e.GetY();
                        isRecored = true;
                    }
                    break;
                case Android.Views.MotionEventActions.Up:
                case Android.Views.MotionEventActions.Cancel:
                    // Release settles the drag: PULL_To_REFRESH hides the header as DONE, and
                    // RELEASE_To_REFRESH becomes REFRESHING and raises onRefresh. A refresh
                    // already in progress is left alone.
                    if (state != RefreshListView.REFRESHING)
                    {
                        if (state == RefreshListView.PULL_To_REFRESH)
                        {
                            state = RefreshListView.DONE;
                            changeHeaderViewByState();
                        }

                        if (state == RefreshListView.RELEASE_To_REFRESH)
                        {
                            state = RefreshListView.REFRESHING;
                            changeHeaderViewByState();
                            //加载数据  
                            onRefresh(); 
                        }
                    }

                    // Scrolls back to the top so the fully shown header stays in view, then clears
                    // tracking for the next gesture.
                    if (isRecored && state == RefreshListView.REFRESHING)
                    {
                        SmoothScrollToPosition(0);
                    }
                    isRecored = false;
                    isBack = false;


                    break;
                case Android.Views.MotionEventActions.Move:
                    // The drag distance below is moveY - startY. With a 120 px header, 130 px arms
                    // release, 60 px stays in the pulling state, and 0 or less goes to DONE.
                    int moveY = (int)(e.GetY() / 1f);

                    // Ignored while refreshing or when the gesture began away from the top.
                    if (state != REFRESHING && isRecored == true)
                    {

                        // The three state checks run in sequence on the same event, but after any
                        // one transition the later conditions cannot hold, so at most one
                        // transition happens per move event.
                        if (state == RefreshListView.RELEASE_To_REFRESH)
                        {
                            //可以松手去刷新了  

                            if (((moveY - startY) < headContentHeight)
                                    && (moveY - startY) > 0)
                            {
                                state = PULL_To_REFRESH;
                                changeHeaderViewByState();
                            }
                            else if ((moveY - startY) <= 0)
                            {//一下子推到顶了  


                                state = DONE;
                                changeHeaderViewByState();
                            }
                        }

                        if (state == RefreshListView.PULL_To_REFRESH)
                        {
                            //下拉到可以进入RELEASE_TO_REFRESH的状态  


                            if ((moveY - startY) >= headContentHeight)
                            {
                                state = RELEASE_To_REFRESH;
                                isBack = true;
                                changeHeaderViewByState();
                            }
                            else if ((moveY - startY) <= 0)
                            {//上推到顶了  


                                state = DONE;
                                changeHeaderViewByState();
                            }
                        }

                        if (state == RefreshListView.DONE)
                        {

                            if ((moveY - startY) > 0)
                            {
                                state = PULL_To_REFRESH;
                                changeHeaderViewByState();
                            }
                        }

                        // The pull is capped at 248 px: with a 120 px header, a 300 px drag gives
                        // a top padding of -120 + 248 = 128. A negative drag pushes the padding
                        // below -120 and keeps the header hidden.
                        int changeHeight = (moveY - startY) > 248 ? 248 : (moveY - startY);
                        //更新headView的size  


                        headView.SetPadding(0, -1 * headContentHeight + changeHeight, 0, 0);
                        SmoothScrollToPosition(0);
                        headView.Invalidate();
                    }

                    break;
            }
            // The event is always passed on, so the list still scrolls normally beneath the
            // refresh logic.
            return base.OnTouchEvent(e);
        }

        // 当状态改变时候，调用该方法，以更新界面
        private void changeHeaderViewByState()
        {


            // Only REFRESHING and DONE change the padding here; in the pulling states the padding
            // is left to OnTouchEvent's drag tracking.
            switch (state)
            {
                case RELEASE_To_REFRESH:
                    arrowImageView.Visibility = ViewStates.Visible;
                    progressBar.Visibility = ViewStates.Gone;
                    tipsTextview.Visibility = ViewStates.Visible;
                    lastUpdatedTextView.Visibility = ViewStates.Visible;

                    arrowImageView.ClearAnimation();
                    arrowImageView.StartAnimation(animation);

                    tipsTextview.Text = "松开刷新";

                    break;
                case PULL_To_REFRESH:
                    progressBar.Visibility = ViewStates.Gone;
                    tipsTextview.Visibility = ViewStates.Visible;
                    lastUpdatedTextView.Visibility = ViewStates.Visible;
                    arrowImageView.ClearAnimation();
                    arrowImageView.Visibility = ViewStates.Visible;
                    // 是由RELEASE_To_REFRESH状态转变来的
                    if (isBack)
                    {
                        isBack = false;
                        arrowImageView.ClearAnimation();
                        arrowImageView.StartAnimation(reverseAnimation);

                        tipsTextview.Text = "下拉刷新";
                    }
                    else
                    {
                        tipsTextview.Text = "下拉刷新";
                    }
                    break;

                case REFRESHING:
                    // Zero padding shows the whole header while data loads.
                    headView.SetPadding(0, 0, 0, 0);
                    headView.Invalidate();
                    progressBar.Visibility = ViewStates.Visible;
                    arrowImageView.ClearAnimation();
                    arrowImageView.Visibility = ViewStates.Gone;
                    tipsTextview.Text = "正在刷新...";
                    lastUpdatedTextView.Visibility = ViewStates.Visible;

                    break;
                case DONE:
                    headView.SetPadding(0, -1 * headContentHeight, 0, 0);
                    headView.Invalidate();

                    progressBar.Visibility = ViewStates.Gone;
                    arrowImageView.ClearAnimation();

                    tipsTextview.Text = "下拉刷新";
                    lastUpdatedTextView.Visibility = ViewStates.Visible;

                    break;
            }
        }

        public  void onRefreshComplete()
        {
            // Must be called on the UI thread once loading ends; it stamps the current local time
            // into the last-updated text and hides the header.
            state = DONE;
              lastUpdatedTextView.Text="最近更新:"+new Java.Util.Date().ToLocaleString();  

            changeHeaderViewByState();
        }

        private void measureView(View child)
        {
            // Missing layout params are treated as match-parent width and wrap-content height.
            var p = child.LayoutParameters;

            if (p == null)
            {
                p = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                        ViewGroup.LayoutParams.WrapContent);
            }

            // The width spec is derived from a zero parent spec; the hiding padding relies only on
            // the measured height.
            int childWidthSpec = ViewGroup.GetChildMeasureSpec(0,
                    0 + 0, p.Width);
            int lpHeight = p.Height;
            int childHeightSpec;
            // A fixed positive height is measured exactly, while match-parent or wrap-content
            // heights are measured unconstrained, which gives the header its natural height.
            if (lpHeight > 0)
            {
                childHeightSpec = MeasureSpec.MakeMeasureSpec(lpHeight, MeasureSpecMode.Exactly);
            }
            else
            {
                childHeightSpec = MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            }
            child.Measure(childWidthSpec, childHeightSpec);
        }
	}
}
