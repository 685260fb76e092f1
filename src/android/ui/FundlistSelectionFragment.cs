/*
 * Shows the fund-type list as a DragListView backed by DragListAdapter. Tapping a row sends its
 * position to Controller.CheckRow. Refresh redraws just one row's tick from UiData, and
 * InnerRefreshUI rebinds every row.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.android.ui
{
    public class FundlistSelectionFragment : BaseChildFragment, IFundlistSelectionView
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FundlistSelectionFragment()
        {
        }
   
        public override int FragmentLayoutId
        {
            get
            {
                return Resource.Layout.fundlist_selection_layout;
            }
        }

        DragListView draglistview;
        Button confirmBtn;
        TextView textview1;
        TextView textview2;
        TextView textview3;
        DragListAdapter listViewAdapter;

        public void  Refresh(int row)
        {
            // GetChildAt counts only on-screen rows, so the data row is shifted by
            // FirstVisiblePosition. Row 7 with first visible 5 gives child 2. An off-screen row
            // gives null and is left to GetView.
            View v = draglistview.GetChildAt(row - draglistview.FirstVisiblePosition);//对应的Item视图，row是要更新Item的索引
            if (v == null)
                return;
            ImageView circleImg =(ImageView) v.FindViewById(Resource.Id.selection_image);  
            if (UiData.CellList[row].Visible)
            {
                circleImg.SetBackgroundResource(Resource.Drawable.tickon);
            }
            else
            {
                circleImg.SetBackgroundResource(Resource.Drawable.tickoff);
               
            }

        }

        public new FundlistSelectionController Controller
        {
            get
            {
                return (FundlistSelectionController)base.Controller;
            }
        }

        public FundlistSelectionController.UIData UiData
        {
            get
            {
                return Controller.UiData;
            }
        }

        /// <summary>
        /// The adapter must be set on the list before InnerRefreshUI, which notifies it of changes.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            draglistview = view.FindViewById<DragListView>(Resource.Id.draglistview);
    
            listViewAdapter = new DragListAdapter(Activity,Controller);
            draglistview.Adapter = listViewAdapter;
            draglistview.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e)
            {
                Controller.CheckRow(e.Position);
            };
           
            InnerRefreshUI();
        }

        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();
            listViewAdapter.NotifyDataSetChanged();
          
        }

       
    }
}
