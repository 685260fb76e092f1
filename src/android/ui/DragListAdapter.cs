/*
 * Adapter behind a drag-to-reorder list of FundListSelection entries taken from
 * FundlistSelectionController.UiData.CellList. A drag view drives it through the setters: which
 * row is hidden while dragged, the row height, the drag direction flag, and whether the
 * placeholder shows. GetView uses these to hide the dragged slot and slide neighbouring rows.
 * exchange reorders the live list, while copyList, exchangeCopy and pastList work on a backup list
 * that can later replace it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views.Animations;
using weldavan.quarelio.fund.core.controller;
using Android.Widget;
using Android.Graphics;
using weldavan.quarelio.fund.core.entity;
using Android.Views;



namespace weldavan.quarelio.fund.android.ui
{
    public class DragListAdapter : BaseAdapter
    {
        private const string TAG = "DragListAdapter";

        /** 记录可拖动item当前位置 */
        private int invisilePosition = -1;

        /// <summary>
        /// Holds the CellList object read from UiData at construction, so reordering here changes
        /// the list that Count and GetView read through UiData while that list is the same object.
        /// </summary>
        private List<FundListSelection> arrayTitles;

        private Context context;
        /** 是否可拖拽的状态 */
        public bool isHidden;
        /** DragItem是否动了， 数据exchange交换标志 */
        private bool isChanged = true;
        /** 是否显示替换列表item */
        private bool ShowItem = false;

        /** 可拖动item的高度 */
        private int height;

        /// <summary>
        /// Backup of the entries. copyList fills it, and pastList copies it back into arrayTitles.
        /// Both lists hold the same item objects.
        /// </summary>
        private List<FundListSelection> mCopyList = new List<FundListSelection>();

        /** 是否采用统一的拖拽方向：默认true所有item从0向10进行替换 */
        private bool isSameDragDirection = true;

        /** 用来标志向前拖，还是向后拖 , 0向前, 1向后 */
        private int lastFlag = -1;
        /** 正在拖拽的那个item的ID */
        private int dragPosition = -1;

        public DragListAdapter(Context context, FundlistSelectionController controller)
        {
            this.context = context;
            this.Controller = controller;
            this.arrayTitles = Controller.UiData.CellList;
        }

        public new FundlistSelectionController Controller { get; private set; }

        public FundlistSelectionController.UIData UiData
        {
            get
            {
                return Controller.UiData;
            }
        }


        public void showDropItem(bool showItem)
        {
            this.ShowItem = showItem;
        }

        public void setInvisiblePosition(int position)
        {
            invisilePosition = position;
        }

        public override View GetView(int position, View convertView,
                ViewGroup parent)
        {
            // Inflates a new cell on every call, without reusing convertView, so visibility and
            // animation state never carry over between rows.
            View v = LayoutInflater.From(context).Inflate(Resource.Layout.selection_cell_layout, null);
            TextView title = (TextView)v.FindViewById(Resource.Id.title_text);
            ImageView img = (ImageView)v.FindViewById(Resource.Id.img_icon);
            ImageView circleImg = (ImageView)v.FindViewById(Resource.Id.selection_image);
            title.Text = UiData.CellList[position].FundTypeName;
           
            // The tick image follows each entry's Visible flag: tickon when set, tickoff
            // otherwise.
            if (UiData.CellList[position].Visible)
            {
                circleImg.SetBackgroundResource(Resource.Drawable.tickon);
            }
            else
            {
                circleImg.SetBackgroundResource(Resource.Drawable.tickoff);
            }

            if (isChanged)
            {
                // The row being dragged is blanked unless ShowItem is set. Its background stays
                // visible only at position 0.
                if (position == invisilePosition && !ShowItem)
                {
                    v.FindViewById(Resource.Id.title_text).Visibility =
                    v.FindViewById(Resource.Id.img_icon).Visibility =
                    v.FindViewById(Resource.Id.selection_image).Visibility= ViewStates.Invisible;
                    if (position != 0)
                    {
                        v.FindViewById(Resource.Id.cellbg).Visibility = ViewStates.Invisible;
                    }
                }


                if (lastFlag != -1)
                {
                    // lastFlag 1 slides every row after the hidden slot up by one row height.
                    // lastFlag 0 slides every row before it down. -1 leaves rows still.
                    if (lastFlag == 1)
                    {// 向后交换
                        if (position > invisilePosition)
                        {// 从 itemposi+1 开作始，集体前移动画
                            Animation animation = getFromSelfAnimation(0, -height);
                            v.StartAnimation(animation);
                        }
                    }
                    else if (lastFlag == 0)
                    {// 向前交换
                        if (position < invisilePosition)
                        {// 从0 开始作始，集体后移动画
                            Animation animation = getFromSelfAnimation(0, height);
                            v.StartAnimation(animation);
                        }
                    }
                }
            }
            return v;
        }

        public void exchange(int startPosition, int endPosition)
        {
            // Insert before remove, adjusting indexes for the shift. Moving index 1 to 3 in
            // [A,B,C,D,E] inserts B at 4 and removes index 1, giving [A,C,D,B,E]. Moving 3 to 1
            // inserts D at 1 and removes index 4, giving [A,D,B,C,E]. Both positions must lie
            // inside the list.
            Object dragObj = GetSeletion(startPosition);
            if (startPosition < endPosition)
            {

                arrayTitles.Insert(endPosition + 1, (FundListSelection)dragObj);
                arrayTitles.RemoveAt(startPosition);
            }
            else
            {
                arrayTitles.Insert(endPosition, (FundListSelection)dragObj);
                arrayTitles.RemoveAt(startPosition + 1);
            }

            isChanged = true;
        }



        public void exchangeCopy(int startPosition,
                int endPosition)
        {
            // Same insert-then-remove move as exchange, applied to the backup list. copyList must
            // have filled it first.
            Object dragObj = getCopyItem(startPosition);
            if (startPosition < endPosition)
            {
                mCopyList.Insert(endPosition + 1, (FundListSelection)dragObj);
                mCopyList.RemoveAt(startPosition);
            }
            else
            {
                mCopyList.Insert(endPosition, (FundListSelection)dragObj);
                mCopyList.RemoveAt(startPosition + 1);
            }

            isChanged = true;
        }

        public Object getCopyItem(int position)
        {
            return mCopyList[(position)];
        }
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public Object GetSeletion(int position)
        {
            return arrayTitles[position];
        }

        public override int Count
        {
            get { return UiData.CellList.Count; }
        }

        /** 
     * 替换指定位置的条目
     */
        public void addDragItem(int start, Object obj)
        {
          // Replaces the entry at start with obj, which must be a FundListSelection or the cast
          // throws.
          FundListSelection temp = arrayTitles[start];
            arrayTitles.RemoveAt(start);
            arrayTitles.Insert(start, (FundListSelection)obj);
        }

        /** 
     * 原始列表的备份
     */
        public void copyList()
        {
            mCopyList.Clear();
            foreach (FundListSelection item in arrayTitles)
            {
                mCopyList.Add(item);
            }
        }

        /** 
     * 将备份列表恢复
     * 
     */
        public void pastList()
        {
            arrayTitles.Clear();
            foreach (FundListSelection item in mCopyList)
            {
                arrayTitles.Add(item);
            }
        }

        public void setIsSameDragDirection(bool value)
        {
            isSameDragDirection = value;
        }

        public void setLastFlag(int flag)
        {
            lastFlag = flag;
        }

        public void setHeight(int value)
        {
            height = value;
        }

        public void setCurrentDragPosition(int position)
        {
            dragPosition = position;
        }

        /// <summary>
        /// Moves the view from where it is by x and y pixels over 100 ms and keeps it there
        /// afterwards (FillAfter). The second Interpolator assignment replaces the first, so it
        /// accelerates throughout.
        /// </summary>
        public Animation getFromSelfAnimation(int x, int y)
        {
            TranslateAnimation goup = new TranslateAnimation(
                    Dimension.RelativeToSelf, 0,
                    Dimension.Absolute, x, Dimension.RelativeToSelf,
                    0, Dimension.Absolute,
                    y);
            goup.Interpolator = (new AccelerateDecelerateInterpolator());
            goup.FillAfter = (true);
            goup.Duration = (100);

            goup.Interpolator = (new AccelerateInterpolator());

            return goup;
        }

        /// <summary>
        /// The reverse of getFromSelfAnimation: it starts offset by x and y pixels and ends at the
        /// view's own position.
        /// </summary>
        public Animation getToSelfAnimation(int x, int y)
        {
            TranslateAnimation goup = new TranslateAnimation(
                    Dimension.Absolute, x, Dimension.RelativeToSelf,
                    0, Dimension.Absolute, y, Dimension.RelativeToSelf,
                    0);
            goup.Interpolator = (new AccelerateDecelerateInterpolator());
            goup.FillAfter = (true);
            goup.Duration = (100);

            goup.Interpolator = (new AccelerateInterpolator());

            return goup;
        }
    }
}
