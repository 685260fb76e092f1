/*
 * Turns a ListView into a drag-to-reorder list. A touch-down on a row's drag handle snapshots the
 * row into a bitmap shown in a floating overlay window, and asks the DragListAdapter to hide that
 * row and keep a working copy of its list. Each move event then shifts the overlay, nudges the
 * list's scroll near the top or bottom edge, and swaps rows in the copy, animating the rows the
 * finger passes. On up or cancel, the overlay is removed, the adapter's copy is committed, and the
 * hidden row is shown again. The adapter is cast to DragListAdapter throughout, so no other
 * adapter type can be set.
 */
using System;
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.Util;
using Android.Graphics;
using Android.Views.Animations;
using Android.OS;
using Android.Animation;
using Android.Runtime;

namespace weldavan.quarelio.fund.android.ui
{
    public class DragListView : ListView
    {
        /// <summary>
        /// Obtained from the "window" system service in init; the drag overlay is added, moved and
        /// removed through it.
        /// </summary>
        private IWindowManager windowManager;
        private WindowManagerLayoutParams windowParams;
        private int scaledTouchSlop;
        private ImageView dragImageView;
        private int startPosition;
        private int dragPosition;
        private int lastPosition;
        private ViewGroup dragItemView;
        /// <summary>
        /// Distance from the touched row's top edge to the finger, so the overlay stays under the
        /// finger at the same spot.
        /// </summary>
        private int dragPoint;
        /// <summary>
        /// Difference between the raw screen Y and the list-relative Y, used to turn list
        /// coordinates into the overlay window's screen coordinates.
        /// </summary>
        private int dragOffset;
        /// <summary>
        /// Y limits set by getSpacing to the top third and the bottom two thirds of the list
        /// height; a finger above or below them auto-scrolls.
        /// </summary>
        private int upScrollBounce;
        private int downScrollBounce;

        private const int step = 1;
        /// <summary>
        /// Scroll amount in pixels that doScroller computes on each move; positive pushes content
        /// down, negative pulls it up.
        /// </summary>
        private int current_Step;

        private bool isLock = false;
        private ItemInfo mDragItemInfo;//拖拽中的Item内容
        private bool isMoving = false;//防止操作过快
        private bool isDragItemMoving = false;//防止操作过快

        /// <summary>
        /// Set by getSpacing to the screen distance between the tops of the first two visible rows;
        /// each passed row is animated by this much.
        /// </summary>
        private int mItemVerticalSpacing = 0;//一个item的一上一下间隙的高度
        private bool bHasGetSapcing = false;//是否第一次已经得到spacing（在onInterceptTouch的action_down时候得到）

        public const int MSG_DRAG_STOP = 0x1001;
        public const int MSG_DRAG_MOVE = 0x1002;
        private const int ANIMATION_DURATION = 200;

        private int mFirstVisiblePosition;
        private int mLastVisiblePosition;
        private int mCurFirstVisiblePosition;//当前开始curPosition--在没有涉及拖动的时候
        private int mCurLastVisiblePosition;//当前结束curPostion--在没有涉及到拖动的时候

        //记录的是手指移动方向发生变化的那个点，用于判断是往上动的item还是往下动的
        private int turnUpPosition = -1;
        private int turnDownPosition = -1;

        private bool isScroll = false;
        private int holdPosition;
        private bool isSameDragDirection = true;
        /// <summary>
        /// -1 means no direction yet in this drag, 0 means moving down, 1 means moving up; stopDrag
        /// resets it to -1.
        /// </summary>
        private int lastFlag = -1;

        private bool isNormal = true;

        /// <summary>
        /// The hardware layer is set before init, and the ItemInfo instance is reused for every
        /// drag.
        /// </summary>
        public DragListView(Android.Content.Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            this.SetLayerType(Android.Views.LayerType.Hardware,null);
            scaledTouchSlop = Android.Views.ViewConfiguration.Get(context).ScaledEdgeSlop;
            mDragItemInfo = new ItemInfo();
            init();
        }

        /// <summary>
        /// While locked, no new drag starts and OnTouchEvent hands every event to the base
        /// ListView.
        /// </summary>
        public void setLock(bool isLock)
        {
            this.isLock = isLock;
        }

        private void init()
        {
            windowManager = base.Context.GetSystemService("window").JavaCast<IWindowManager>();
            this.Divider = (this.Resources.GetDrawable(Resource.Color.background));
            this.DividerHeight = 0;
            this.Selector = (this.Resources.GetDrawable(Resource.Drawable.selector));
        }

        /// <summary>
        /// Runs once, on the first drag-start touch. With fewer than two visible children it
        /// returns early, leaving the spacing at 0, and it is not retried because the flag is
        /// already set.
        /// </summary>
        private void getSpacing()
        {
            bHasGetSapcing = true;
            upScrollBounce = Height / 3;
            downScrollBounce = Height * 2 / 3;
            int[] arrayFirst = new int[2];
            int[] arraySecond = new int[2];
            ViewGroup FirstChild = (ViewGroup)GetChildAt(0);
            ViewGroup SecondChild = (ViewGroup)GetChildAt(1);
            if (FirstChild != null)
            {
                FirstChild.GetLocationOnScreen(arrayFirst);
            }
            else
            {
                return;
            }
            if (SecondChild != null)
            {
                SecondChild.GetLocationOnScreen(arraySecond);
                mItemVerticalSpacing = System.Math.Abs(arraySecond[1] - arrayFirst[1]);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Starts a drag only on a touch-down, and only when no drag is locked or in progress and
        /// the touch lands on a valid row. A down that starts a drag, or that lands on a row
        /// outside the handle area, returns false instead of deferring to the base handler.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            if (ev.Action == MotionEventActions.Down && !isLock && !isMoving
                    && !isDragItemMoving)
            {
                int x = (int)ev.GetX();
                int y = (int)ev.GetY();
                // All three positions begin at the touched row; testAnimation later moves
                // lastPosition and dragPosition, while startPosition stays fixed for the whole
                // drag.
                lastPosition = startPosition = dragPosition = PointToPosition(x, y);
                if (dragPosition == AdapterView.InvalidPosition)
                {
                    return base.OnInterceptTouchEvent(ev);
                }
                if (!bHasGetSapcing)
                {
                    getSpacing();
                }
                //此处获取itemView，可用于做“各种交换动画”
                ViewGroup itemView = (ViewGroup)GetChildAt(dragPosition - FirstVisiblePosition);
                DragListAdapter adapter = (DragListAdapter)Adapter;
                // GetSeletion receives the index among visible children, not the adapter position.
                mDragItemInfo.obj = adapter.GetSeletion(dragPosition - FirstVisiblePosition);
                dragPoint = y - itemView.Top;
                dragOffset = (int)(ev.RawY - y);
                View dragger = itemView.FindViewById(Resource.Id.drag_list_item_image);
                // The drag begins only when the touch lies right of a point 20 px left of the
                // handle image, so taps elsewhere on the row do not start a drag.
                if (dragger != null && x > dragger.Left - 20)
                {
                    dragItemView = itemView;
                    // The cache is destroyed and re-enabled so the snapshot reflects the grey
                    // background set next, not an older cached image.
                    itemView.DestroyDrawingCache();
                    itemView.DrawingCacheEnabled = true;
                    itemView.SetBackgroundColor(Android.Graphics.Color.Rgb(237, 237,
                            237));
                    Android.Graphics.Bitmap bm = Bitmap.CreateBitmap(itemView
                            .GetDrawingCache(true));
                    // The bitmap is taken before the row is hidden, so the overlay shows the row
                    // and the list shows a gap in its place.
                    hideDropItem();
                    adapter.setInvisiblePosition(startPosition);
                    adapter.NotifyDataSetChanged();
                    startDrag(bm, y);
                    isMoving = false;
                    ((DragListAdapter)Adapter).copyList();//依附于每一次的拖动，在拖动的时候copyList
                }
                return false;
            }
            return base.OnInterceptTouchEvent(ev);
        }

        /// <summary>
        /// Scales from zero to zero on both axes around the centre, with fill-after, so the view
        /// stays collapsed to nothing.
        /// </summary>
        public Animation getScaleAnimation()
        {
            Animation scaleAnimation = new ScaleAnimation(0.0f, 0.0f, 0.0f, 0.0f,
                    Dimension.RelativeToSelf, 0.5f, Dimension.RelativeToSelf, 0.5f);
            scaleAnimation.FillAfter = true;
            return scaleAnimation;
        }

        private void hideDropItem()
        {
            var adapter = (DragListAdapter)Adapter;
            adapter.showDropItem(false);
        }

        /// <summary>
        /// Handles events only while an overlay exists; every such event is consumed by returning
        /// true.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent ev)
        {
            if (dragImageView != null && dragPosition != AdapterView.InvalidPosition && !isLock)
            {
                int action = (int)ev.Action;
                switch (action)
                {
                    case (int)MotionEventActions.Up:
                    case (int)MotionEventActions.Cancel:
                        MainActivity.Instance.EnableGesture();
                        int upY = (int)ev.GetY();
                        // stopDrag clears dragImageView, so later events in the same gesture fall
                        // through to the base ListView. The copy is committed here before onDrop
                        // makes the hidden row visible again.
                        stopDrag();
                        onDrop(upY);
                        break;
                    case (int)MotionEventActions.Move:
                        int moveY = (int)ev.GetY();
                        onDrag(moveY);
                        // The overlay and scroll are updated first, then rows are swapped against
                        // the new finger Y.
                        testAnimation(moveY);
                        break;
                    case (int)MotionEventActions.Down:
                        MainActivity.Instance.DisableGesture();
                        break;

                    default:
                        break;
                }
                return true;
            }
            return base.OnTouchEvent(ev);
        }

        ///作用：当拖动到另外一个之后将数据源中两者的位置进行交换
        //last--覆盖掉lastPosition
        private void onChangeCopy(int last, int current)
        {
            DragListAdapter adapter = (DragListAdapter)Adapter;
            if (last != current)
            {
                adapter.exchangeCopy(last, current);
            }
        }

        //在没有滑动下的动画
        private void testAnimation(int y)
        {

            DragListAdapter adapter = (DragListAdapter)Adapter;
            int curPosition = PointToPosition(0, y);

            // Nothing happens when the finger is between rows or still over the row handled last
            // time.
            if (curPosition == AdapterView.InvalidPosition || curPosition == lastPosition)
            {
                return;
            }

            mFirstVisiblePosition = FirstVisiblePosition;//得到listView的第一个元素的下标

            dragPosition = curPosition;//数据源交换
            onChangeCopy(lastPosition, dragPosition);

            int moveCount = curPosition - lastPosition;

            int abs = Math.Abs(moveCount);
            //解决快速移动带来闪烁的问题
            for (int i = 1; i <= abs; i++)
            {
                int moveFrom = 0;
                int moveTo = 0;

                // Example: the drag starts at 3 and the finger jumps to 5. moveCount is 2. Step 1
                // sets lastFlag to 0, sets isSameDragDirection to true, and animates row 4 up by
                // one spacing, making lastPosition 4. Step 2 animates row 5, making lastPosition
                // 5.
                if (moveCount > 0)
                {
                    if (lastFlag == -1)
                    {
                        lastFlag = 0;
                        isSameDragDirection = true;
                    }
                    if (lastFlag == 1)
                    {
                        turnUpPosition = curPosition;
                        lastFlag = 0;
                        isSameDragDirection = !isSameDragDirection;
                    }
                    if (isSameDragDirection)
                    {
                        holdPosition = lastPosition + 1;
                    }
                    else if (startPosition < curPosition)
                    {
                        holdPosition = lastPosition + 1;
                        isSameDragDirection = !isSameDragDirection;
                    }
                    else
                    {
                        holdPosition = lastPosition;
                    }

                    moveFrom = 0;
                    moveTo = -mItemVerticalSpacing;

                    lastPosition++;
                }
                else if (moveCount < 0)//向上动
                {
                    if (lastFlag == -1)
                    {
                        lastFlag = 1;
                        isSameDragDirection = true;
                    }
                    if (lastFlag == 0)
                    {
                        turnDownPosition = curPosition;
                        lastFlag = 1;
                        isSameDragDirection = !isSameDragDirection;
                    }
                    if (isSameDragDirection)
                    {
                        holdPosition = lastPosition - 1;
                    }
                    else if (startPosition > curPosition)
                    {
                        holdPosition = lastPosition - 1;
                        isSameDragDirection = !isSameDragDirection;
                    }
                    else
                    {
                        holdPosition = lastPosition;
                    }
                    moveFrom = 0;
                    moveTo = mItemVerticalSpacing;
                    lastPosition--;
                }
                // The spacing, direction flag and lastFlag are passed to the adapter on every step
                // so its rows are laid out consistently with the animations.
                adapter.setHeight(mItemVerticalSpacing);
                adapter.setIsSameDragDirection(isSameDragDirection);
                adapter.setLastFlag(lastFlag);
                ViewGroup moveView = (ViewGroup)GetChildAt(holdPosition - FirstVisiblePosition);
                Animation moveAnimation;
                // Same direction moves a row away from its place and fill-after holds it there. A
                // reversal uses the negated offset to slide a previously shifted row back to its
                // own place.
                if (isSameDragDirection)
                {
                    moveAnimation = getFromSelfAnimation(moveFrom, moveTo);
                }
                else
                {
                    moveAnimation = getToSelfAnimation(moveFrom, -moveTo);
                }
                moveView.StartAnimation(moveAnimation);
            }
        }

        /// <summary>
        /// The x argument is not read. Clearing the invisible position and refreshing makes the
        /// dragged row render again at its new place.
        /// </summary>
        private void onDrop(int x, int y)
        {
            var adapter = (DragListAdapter)Adapter;
            adapter.setInvisiblePosition(-1);
            adapter.showDropItem(true);
            adapter.NotifyDataSetChanged();
        }

        private void startDrag(Bitmap bm, int y)
        {
            windowParams = new WindowManagerLayoutParams();
            windowParams.Gravity = GravityFlags.Top;
            windowParams.X = 0;
            // Example: with the list at screen Y 200 (dragOffset 200) and a touch at Y 130 on a
            // row whose top is at 100, dragPoint is 30, so Y is 130 - 30 + 200 = 300, which is the
            // row's top on screen.
            windowParams.Y = y - dragPoint + dragOffset;

            windowParams.Width = WindowManagerLayoutParams.WrapContent;
            windowParams.Height = WindowManagerLayoutParams.WrapContent;

            // NotTouchable lets touches pass through the overlay to the list underneath, so the
            // list keeps receiving the move and up events.
            windowParams.Flags = WindowManagerFlags.NotTouchable
                    | WindowManagerFlags.NotFocusable
                    | WindowManagerFlags.KeepScreenOn
                    | WindowManagerFlags.LayoutInScreen;

            // 去掉window默认动画
            windowParams.WindowAnimations = 0;
            windowParams.Format = Android.Graphics.Format.Translucent;

            var img = new ImageView(base.Context);
            img.SetImageBitmap(bm);
            img.Alpha = 0.8f;
            windowManager.AddView(img, windowParams);
            dragImageView = img;
        }

        /// <summary>
        /// The overlay follows the finger only while the finger is at least dragPoint below the
        /// list top, so its top cannot go above the list. Scrolling still runs on every move.
        /// </summary>
        public void onDrag(int y)
        {
            int temp = y - dragPoint;

            if (dragImageView != null && temp >= 0)
            {
                windowParams.Alpha = 1.0f;
                windowParams.Y = y - dragPoint + dragOffset;
                windowManager.UpdateViewLayout(dragImageView, windowParams);
            }

            doScroller(y);
        }

        //根据当前的move位置判断是否要执行滚动、滚动速度
        public void doScroller(int y)
        {
            if (y < upScrollBounce)
            {
                int move = upScrollBounce - y;
                current_Step = step + move / 10;
            }
            else if (y > downScrollBounce)
            {
                int move = y - downScrollBounce;
                current_Step = -(step + move) / 10;
            }
            else
            {
                isScroll = false;//结束滚动
                current_Step = 0;
            }
            View view = GetChildAt(dragPosition - FirstVisiblePosition);
            SetSelectionFromTop(dragPosition, view.Top + current_Step);
        }

        /// <summary>
        /// Resets the direction state in both the view and the adapter so the next drag starts
        /// fresh. pastList applies the reordering made in the copy.
        /// </summary>
        public void stopDrag()
        {
            isMoving = false;
            if (dragImageView != null)
            {
                windowManager.RemoveView(dragImageView);
                dragImageView = null;
            }
            isSameDragDirection = true;
            lastFlag = -1;
            //依附于每一次的Drop，在drop上做物理更改列表项目（pastList）
            var adapter = (DragListAdapter)(Adapter);
            adapter.setLastFlag(lastFlag);
            adapter.pastList();
        }

        public void onDrop(int y)
        {
            onDrop(0, y);
        }

        //Action瞬间的移动动画
        public Animation getFromSelfAnimation(int x, int y)
        {
            var fromSelfAnimation = new TranslateAnimation(Dimension.RelativeToSelf, 0.0f,
                Dimension.Absolute, x, Dimension.RelativeToSelf, 0.0f,
                Dimension.Absolute, y);
            fromSelfAnimation.Interpolator = (new AccelerateDecelerateInterpolator());
            fromSelfAnimation.FillAfter = (true);
            fromSelfAnimation.Duration = ANIMATION_DURATION;
            fromSelfAnimation.Interpolator = (new AccelerateInterpolator());
            return fromSelfAnimation;
        }

        //Action瞬间的移动动画
        public Animation getToSelfAnimation(int x, int y)
        {
            var toSelfAnimation = new TranslateAnimation(Dimension.Absolute, x,
                Dimension.RelativeToSelf, 0.0f, Dimension.Absolute, y,
                Dimension.RelativeToSelf, 0.0f);
            toSelfAnimation.Interpolator = (new AccelerateDecelerateInterpolator());
            toSelfAnimation.FillAfter = (true);
            toSelfAnimation.Duration = ANIMATION_DURATION;
            toSelfAnimation.Interpolator = (new AccelerateInterpolator());
            return toSelfAnimation;
        }

        //最终落下的动画
        public Animation getAbsMoveAnimation(int x, int y)
        {
            var moveAnimation = new TranslateAnimation(Dimension.RelativeToSelf,
                0.0f, Dimension.Absolute, x, Dimension.RelativeToSelf, 0.0f,
                Dimension.Absolute, y);
            moveAnimation.Interpolator = (new AccelerateDecelerateInterpolator());
            moveAnimation.FillAfter = (true);
            moveAnimation.Duration = ANIMATION_DURATION;
            moveAnimation.Interpolator = (new AccelerateInterpolator());
            return moveAnimation;
        }

        //竖直移动的0.2s滑动动画
        public Animation getAnimation(int fromY, int toY)
        {
            var moveAnimation = new TranslateAnimation(Dimension.RelativeToSelf,
                0.0f, Dimension.Absolute, 0.0f, Dimension.Absolute, fromY,
                Dimension.Absolute, toY);
            moveAnimation.Interpolator = (new AccelerateDecelerateInterpolator());
            moveAnimation.FillAfter = (true);
            moveAnimation.Duration = ANIMATION_DURATION;
            moveAnimation.Interpolator = (new AccelerateInterpolator());
            return moveAnimation;
        }

        /// <summary>
        /// Built the same way as getToSelfAnimation, starting at the offset and ending at the
        /// view's own position.
        /// </summary>
        public Animation getAbsMoveAnimation2(int x, int y)
        {

            var moveAnimation = new TranslateAnimation(Dimension.Absolute,
                x, Dimension.RelativeToSelf, 0.0f, Dimension.Absolute,
                y, Dimension.RelativeToSelf, 0.0f);
            moveAnimation.Interpolator = (new AccelerateDecelerateInterpolator());
            moveAnimation.FillAfter = (true);
            moveAnimation.Duration = ANIMATION_DURATION;
            moveAnimation.Interpolator = (new AccelerateInterpolator());
            return moveAnimation;
        }


    }
}
