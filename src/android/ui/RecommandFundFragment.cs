/*
 * Shows recommended funds in a ListView whose adapter reads rows straight from
 * RecommandFundController.UiData.RecommandFundList. Tapping a row calls FundDetail, and the row's
 * buy button calls FundBuy, both with the row position, so positions must index the same list the
 * controller holds. InnerRefreshUI only notifies the adapter, which then re-reads Count and the
 * rows from that list.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// 精选基金: 点击一行看基金详情, 点击购买买入该基金.
    /// </summary>
    public class RecommandFundFragment : BaseChildFragment, IRecommandFundView
    {
        public ListView listView;
        public ListViewAdapter listViewAdapter;

        public RecommandFundFragment() :
            base()
        {
        }

        public new RecommandFundController Controller
        {
            get { return (RecommandFundController)base.Controller; }
        }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.fragment_recommand_fund; }
        }

        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            listView = view.FindViewById<ListView>(Resource.Id.listView_recommand_fund);
            listViewAdapter = new ListViewAdapter(this.Activity, Controller);
            listView.Adapter = listViewAdapter;

            listView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                Controller.FundDetail(e.Position);
            };
        }

        protected override void InnerRefreshUI()
        {
            // Skips the refresh when it is called before InitializeComponent has built the
            // adapter.
            if (listViewAdapter != null)
            {
                listViewAdapter.NotifyDataSetChanged();
            }
        }

        public class ListViewAdapter : BaseAdapter
        {
            LayoutInflater inflater;

            public ListViewAdapter(Context context, RecommandFundController controller)
            {
                this.Controller = controller;
                this.inflater = LayoutInflater.From(context);
            }

            public RecommandFundController Controller { get; private set; }

            public RecommandFundController.UIData UiData { get { return Controller.UiData; } }

            public override Java.Lang.Object GetItem(int position)
            {
                // Returns the position itself, because rows are looked up by index in the
                // controller list rather than by item.
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // A fresh row is inflated on every call and convertView is ignored. Each buy
                // button therefore gets exactly one Click handler, bound to its own position.
                convertView = inflater.Inflate(Resource.Layout.listview_item_recommand_fund, null);
                RecommandFundController.UIItem item = UiData.RecommandFundList[position];
                convertView.FindViewById<TextView>(Resource.Id.textView_fundname).Text = item.FundName;
                convertView.FindViewById<TextView>(Resource.Id.textView_info).Text = item.FundCode;
                convertView.FindViewById<TextView>(Resource.Id.textView_one_month).Text = item.LeftName;
                convertView.FindViewById<TextView>(Resource.Id.textView_percent1).Text = item.LeftValue;
                convertView.FindViewById<TextView>(Resource.Id.textView_three_month).Text = item.RightName;
                convertView.FindViewById<TextView>(Resource.Id.textView_percent3).Text = item.RightValue;
                Button buyBtn = convertView.FindViewById<Button>(Resource.Id.button_buy);
                buyBtn.Click += (object sender, EventArgs e) =>
                {
                    Controller.FundBuy(position);
                };
                return convertView;
            }

            public override int Count
            {
                // GetView indexes the same list, so a position below this count is valid only
                // while the list stays unchanged.
                get { return UiData.RecommandFundList.Count; }
            }
        }
    }
}
