/*
 * Shows a list of name/value rows from SimpleDateSelectController.UIData.ContentList and passes
 * each tapped position to Controller.ClickItem. ShowStart and ShowEnd each open a SimpleDatePicker
 * over the fragment's root view and set its default date and selectable range. On Done, the picker
 * hands the chosen date to Controller.UserInputEffectiveDate, with 1 for a start date or 2 for an
 * end date. The range limits go through ConvertDataTimeLong, which turns a DateTime into
 * milliseconds since the Unix epoch. InnerRefreshUI re-reads the list after the controller updates
 * its data, and CloseDatePicker hides whichever pickers have been opened.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using Java.Text;
using Java.Util;
using Android.Content.Res;
using Android.Support.V4.Widget;


namespace weldavan.quarelio.fund.android.ui
{
    using weldavan.quarelio.fund.core.controller; 
    using weldavan.quarelio.fund.core.entity;

    /// <summary>
    /// 交易月份选择界面
    /// </summary>
    public class SimpleDateSelectFragment : BaseChildFragment, ISimpleDateSelectView
    {
        #region 控件区
        private ListView contentListView;

        private ListViewAdapter contentAdapter;//列表适配

        private global::Android.Views.Animations.Animation showAnimation;

        private global::Android.Views.Animations.Animation hideAnimation;

        private int starOrend;

        private SimpleDatePicker startPicker;

        private SimpleDatePicker endPicker;

        /// <summary>
        /// Root view saved by InitializeComponent; the pickers are created over it, so ShowStart
        /// and ShowEnd need InitializeComponent to have run first.
        /// </summary>
        private Android.Views.View view;

        #endregion

        public SimpleDateSelectFragment()
        {
            
        }
        /// <summary>
        /// 控制器
        /// </summary>
        public SimpleDateSelectController Controller
        {
            // Casts the base controller, so this fragment must be paired with a
            // SimpleDateSelectController.
            get { return (SimpleDateSelectController)base.Controller; }
        }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.SimpleDataSelectMain; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="view"></param>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            this.view = view;
            this.contentAdapter = new ListViewAdapter(this.Activity, this.Controller);
            this.contentListView = view.FindViewById<ListView>(Resource.Id.contentListView);
            this.contentListView.Adapter = this.contentAdapter;

            contentListView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                this.Controller.ClickItem(e.Position);
            };
        }

        /// <summary>
        /// Creates a new picker on every call; the field keeps only the latest one, which is the
        /// one CloseDatePicker hides.
        /// </summary>
        public void ShowStart()
        {
            startPicker = new SimpleDatePicker(this, view);
            startPicker.OnDoneClick += (object sender, EventArgs e) =>
            {
                DateTime dt = new DateTime();
                dt = startPicker.datePicker.DateTime;
                Controller.UserInputEffectiveDate(dt, 1);
            };
            // The start date defaults to one month ago and may range from the fixed minimum date
            // up to yesterday, so it can never be today.
            startPicker.datePicker.DateTime = DateTime.Now.AddMonths(-1);
            // 给选择器设置最小可选 时间（最小值）
            startPicker.datePicker.MinDate = ConvertDataTimeLong(new DateTime(1998, 6, 4));
            // 给选择器设置最大可选时间（最大值）
            startPicker.datePicker.MaxDate = ConvertDataTimeLong(DateTime.Now.AddDays(-1));
            startPicker.Show();
        }


        public void ShowEnd()
        {
            endPicker = new SimpleDatePicker(this, view);
            endPicker.OnDoneClick += (object sender, EventArgs e) =>
            {
                DateTime dt = new DateTime();
                dt = endPicker.datePicker.DateTime;
                Controller.UserInputEffectiveDate(dt, 2);
            };
            // The end date defaults to now and may range up to now.
            endPicker.datePicker.DateTime = DateTime.Now;
            // 给选择器设置最小可选 时间（最小值）
            endPicker.datePicker.MinDate = ConvertDataTimeLong(new DateTime(1998, 6, 4));
            // 给选择器设置最大可选时间（最大值）
            endPicker.datePicker.MaxDate = ConvertDataTimeLong(DateTime.Now);
            endPicker.Show();
        }

        /// <summary>
        /// Ticks are 100-nanosecond units, so dropping the last four digits is integer division by
        /// 10,000, giving milliseconds. Example: one day after the epoch is 864,000,000,000 ticks,
        /// which becomes 86,400,000.
        /// </summary>
        public long ConvertDataTimeLong(System.DateTime dt) 
        {
            // The epoch is taken as UTC and converted to local time, so subtracting it from a
            // local date gives the elapsed time since the epoch.
            DateTime startTime = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long tricks = (dt.Subtract(startTime).Ticks);
            tricks = long.Parse(tricks.ToString().Substring(0, tricks.ToString().Length - 4));
            return tricks;
        }

        /// <summary>
        /// Hides each picker that has been created; a picker never opened is still null and is
        /// skipped.
        /// </summary>
        public void CloseDatePicker()
        {
            if (this.startPicker!=null)
            {
                startPicker.HiddenView();
            }
            if (this.endPicker != null)
            {
                endPicker.HiddenView();
            }
        }
        #region 数据拼装

        /// <summary>
        /// 将准备好的界面数据设置到界面上
        /// </summary>
        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();
            // Only the adapter needs notifying, because GetView reads ContentList afresh for each
            // row.
            this.contentAdapter.NotifyDataSetChanged();
        }
        #endregion

        #region ListView Adapter

        /// <summary>
        /// 地划视图
        /// </summary>
        public class ListViewAdapter : BaseAdapter
        {
            private LayoutInflater inflater;//布局控件 

            /// <summary>
            /// 构造器
            /// </summary>
            /// <param name="context"></param>
            public ListViewAdapter(Context context, SimpleDateSelectController controller)
            {
                this.inflater = LayoutInflater.From(context);
                this.Controller = controller;
            }

            /// <summary>
            /// 视图控制器
            /// </summary> 
            public SimpleDateSelectController Controller { get; set; } 

            /// <summary>
            /// 界面数据
            /// </summary>
            public SimpleDateSelectController.UIData UiData
            {
                get { return this.Controller.UiData; }
            }

            /// <summary>
            /// GetItem
            /// </summary>
            /// <param name="position"></param>
            /// <returns></returns>
            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            /// <summary>
            /// GetItemId
            /// </summary>
            /// <param name="position"></param>
            /// <returns></returns>
            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// Scratch fields overwritten on each GetView call; they hold only the last row built.
            /// </summary>
            private TextView nametextview;
            private TextView valuetextview;
            /// <summary>
            /// GetView
            /// </summary>
            /// <param name="position"></param>
            /// <param name="convertView"></param>
            /// <param name="parent"></param>
            /// <returns></returns>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // Inflates a fresh TransRowView for every row and ignores convertView, so rows are
                // never reused.
                convertView = this.inflater.Inflate(Resource.Layout.TransRowView, null);
                nametextview = convertView.FindViewById<TextView>(Resource.Id.LeftLabel);
                valuetextview = convertView.FindViewById<TextView>(Resource.Id.RightLabel);
                nametextview.Text = UiData.ContentList[position].Name;
                valuetextview.Text = UiData.ContentList[position].Value;
                return convertView;
            }

            /// <summary>
            /// Count
            /// </summary>
            public override int Count
            {
                get
                {
                    // Row count follows ContentList directly, so it matches whatever the
                    // controller last prepared.
                    return this.UiData.ContentList.Count;
                }
            }
        }

        #endregion
    }
}
