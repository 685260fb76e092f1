/*
 * Shows an income breakdown as a draggable pie chart plus a list of notification titles, and both
 * read the same IncomeQueryController.UiData. InitializeComponent finds the views, gives the
 * controller to the chart and the list adapter, and routes button clicks and chart rotation angles
 * to controller methods. The chart starts disabled and OnResume enables it. InnerRefreshUI then
 * updates the caption from the current asset and redraws the chart.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.android.ui;

namespace weldavan.quarelio.fund.android
{
    public class IncomeQueryFragment:BaseChildFragment,IIncomeQueryView
    {

        /// <summary>
        /// Supplies one row per entry of UiData.NotificationList, read through the controller each
        /// time, so Count follows the list's current size.
        /// </summary>
        private class IncomeQueryAdapter : BaseAdapter
        {
            private LayoutInflater inflater;
            private Android.Content.Context context;
            public IncomeQueryAdapter(Android.Content.Context context, IncomeQueryController controller)
                : base()
            {
                this.context = context;
                inflater = LayoutInflater.From(context);
                Controller = controller;
            }

            public IncomeQueryController Controller { get; set; }
            public IncomeQueryController.UIData UiData { get { return Controller.UiData; } }

            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // A new row is inflated on each call, and its text is set from the title of the
                // entry at this position.
                convertView = inflater.Inflate(Resource.Layout.item_income_query_listview1, null);

                TextView innerText = convertView.FindViewById<TextView>(Resource.Id.income_query_listview1_item_Innerlayout_textView);

                innerText.Text = UiData.NotificationList[position].Title;

                return convertView;
            }

            public override int Count
            {
                get { return UiData.NotificationList.Count; }
            }

        }

        private IncomeQueryPieChart piechart;
        private Button piechartBtn;
        private Button piechart_bottom_Btn;
        private TextView textView;
        private ListView listview;

        public IncomeQueryFragment()
            : base()
        {
        }

        public override int FragmentLayoutId
        {
            get
            {
                return Resource.Layout.fragment_income_query;
            }
        }

        public new IncomeQueryController Controller { get { return (IncomeQueryController)base.Controller; } }

        public IncomeQueryController.UIData UiData { get { return Controller.UiData; } }

        /// <summary>
        /// Disabling the chart here makes its OnDraw draw nothing until OnResume enables it. The
        /// chart and the list adapter both read the controller set up here.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            piechart = view.FindViewById<IncomeQueryPieChart>(Resource.Id.income_query_piechart);
            piechart.ShadowRadiusLength = PlatformTools.Dp2Px(65);
            piechart.Controller = Controller;
            piechart.Enabled = false;
            textView = view.FindViewById<TextView>(Resource.Id.income_query_textview);
            piechartBtn = view.FindViewById<Button>(Resource.Id.income_query_positive_imageButton);
            piechart_bottom_Btn =view.FindViewById<Button>(Resource.Id.income_query_country_imageButton);
            listview = view.FindViewById<ListView>(Resource.Id.income_query_viewPager2_listView);
            var a = new IncomeQueryAdapter(Activity,Controller);
            listview.Adapter = a;
            piechartBtn.Click += (sender, e) =>
            {
                Controller.UserClickCenterBtn();
            };
            piechart_bottom_Btn.Click += (sender, e) =>
            {
                Controller.UserClickBottomBtn();
            };
            piechart.OnRotating += (obj) =>
            {
                Controller.UserRotatingAsset(obj);
            };
            piechart.OnRotated += (obj) =>
            {
                Controller.UserRotatedAsset(obj);
            };

        }

        public override void OnResume()
        {
            base.OnResume();
            piechart.Enabled = true;
        }

        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();
            var current = UiData.CurrentAssetItem;
            // With no current asset the caption keeps its previous text, and the chart is redrawn
            // either way.
            if (current != null)
            {
                textView.Text = current.DisplayButtonTitle;
            }
            piechart.Invalidate();
        }
    }

}
