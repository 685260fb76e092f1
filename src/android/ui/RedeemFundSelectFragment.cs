/*
 * Lists the holdings a user can redeem, split into fund, currency and financial tabs, and mirrors
 * RedeemFundSelectController's state onto the tab labels, column headers and list rows.
 * InitializeComponent finds the views, routes tab and header clicks to the controller, and then
 * calls InnerRefreshUI once so that the labels are set before any data change. InnerRefreshUI
 * repaints tabs and headers from the controller and has the nested ContentListViewAdapter rebuild
 * its rows from ContentUiData.DisplayList. The share and value columns switch on the controller's
 * ShareType and ValueType strings, which are either "0" or any other value.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace weldavan.quarelio.fund.android.ui
{
    public class RedeemFundSelectFragment : BaseChildFragment,weldavan.quarelio.fund.core.controller.IRedeemFundSelectView
    {
        private ListView contentListView;
        private RedeemFundSelectFragment.ContentListViewAdapter adapter;
        private Button fundBtn;
        private Button currencyBtn;
        private Button financialBtn;
        private TextView fundtypeBtn;
        private TextView shareBtn;
        private TextView valueBtn;
        private RelativeLayout ShareType;
        private RelativeLayout ValueType;
        
		public RedeemFundSelectFragment ()
		{
            
		}

        public override int FragmentLayoutId { get { return Resource.Layout.redeemfundselect_fragment; } }

        public weldavan.quarelio.fund.core.controller.RedeemFundSelectController Controller
        {
            get { return base.Controller as weldavan.quarelio.fund.core.controller.RedeemFundSelectController; }
        }

        /// <summary>
        /// Each header tap flips its flag: "0" becomes "1" and any other value becomes "0". The
        /// share toggle listens on the ShareType layout and the value toggle on the value text
        /// itself, while the three tabs call SwitchFundType with 0, 1 and 2. The closing
        /// InnerRefreshUI needs every view to have been found first, because it writes to all of
        /// them.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            adapter = new RedeemFundSelectFragment.ContentListViewAdapter(this);
            contentListView = view.FindViewById<ListView>(Resource.Id.content_list);
            contentListView.Adapter = adapter;
            contentListView.ItemClick += (sender,e) => {
                Controller.ClickItem(e.Position);
            };
            fundBtn = view.FindViewById<Button>(Resource.Id.fundBtn);
            currencyBtn = view.FindViewById<Button>(Resource.Id.currencyBtn);
            financialBtn = view.FindViewById<Button>(Resource.Id.financialBtn);
            fundtypeBtn = view.FindViewById<TextView>(Resource.Id.fundtype);
            shareBtn = view.FindViewById<TextView>(Resource.Id.share);
            valueBtn = view.FindViewById<TextView>(Resource.Id.value);
            ShareType =view.FindViewById<RelativeLayout>(Resource.Id.ShareType);
            ValueType =view.FindViewById<RelativeLayout>(Resource.Id.ValueType);
            ShareType.Click += (sender, e) =>
            {
                if (Controller.ShareType == "0")
                    Controller.ChangeShareType("1");
                else
                    Controller.ChangeShareType("0");
            };
            valueBtn.Click += (sender, e) =>
                {
                    if (Controller.ValueType == "0")
                        Controller.ChangeValueType("1");
                    else
                        Controller.ChangeValueType("0");
                };
            fundBtn.Click += (sender, e) => {
                Controller.SwitchFundType(0);
            };
            currencyBtn.Click += (sender, e) => {
                Controller.SwitchFundType(1);
            };
            financialBtn.Click += (sender, e) => {
                Controller.SwitchFundType(2);
            };
            InnerRefreshUI();
        }

        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();
            // Tab captions carry the controller's counts; for example, NumberOfFund 3 gives
            // "基金(3)".
            fundBtn.Text = "基金(" + Controller.NumberOfFund.ToString() + ")";
            currencyBtn.Text = "货币("  + Controller.NumberOfCurrency.ToString() + ")";
            financialBtn.Text = "理财("  + Controller.NumberOfFinancial.ToString() + ")";
            // ShareType "0" labels the share column 持有份额, and any other value labels it 可用份额.
            if (Controller.ShareType == "0")
            {
                shareBtn.Text = "持有份额";
            }
            else
            {
                shareBtn.Text = "可用份额";
            }
            // ValueType "0" always shows 资产净值. Otherwise the label follows the tab: 七日年化 for type
            // 1, 单位净值 for type 0, and 上期年化 for any other type.
            if (Controller.ValueType == "0")
            {
                valueBtn.Text = "资产净值";
            }
            else if(Controller.NowFundType == 1)
            {
                valueBtn.Text = "七日年化";
            }else if(Controller.NowFundType == 0){
                valueBtn.Text = "单位净值";
            }else{
                valueBtn.Text = "上期年化";
            }
            // The selected tab gets the tab_button background and the other two get WhiteSmoke;
            // any NowFundType other than 0 or 1 is treated as the financial tab.
            if (Controller.NowFundType == 0)
            {
                fundBtn.SetBackgroundResource(Resource.Drawable.tab_button);
                currencyBtn.SetBackgroundResource(Resource.Drawable.WhiteSmoke);
                financialBtn.SetBackgroundResource(Resource.Drawable.WhiteSmoke);
                fundtypeBtn.Text ="非货币基金";
            }
            else if (Controller.NowFundType == 1)
            {
                fundBtn.SetBackgroundResource(Resource.Drawable.WhiteSmoke);
                currencyBtn.SetBackgroundResource(Resource.Drawable.tab_button);
                financialBtn.SetBackgroundResource(Resource.Drawable.WhiteSmoke);
                fundtypeBtn.Text ="货币基金";
            }
            else
            {
                fundBtn.SetBackgroundResource(Resource.Drawable.WhiteSmoke);
                currencyBtn.SetBackgroundResource(Resource.Drawable.WhiteSmoke);
                financialBtn.SetBackgroundResource(Resource.Drawable.tab_button);
                fundtypeBtn.Text ="理财基金";
            }
            // Rows are rebuilt after the headers because their contents also depend on ShareType
            // and ValueType.
            adapter.NotifyDataSetChanged();
        }

        /// <summary>
        /// Draws DisplayList rows of two kinds: account rows, shown either as a bank cell or as a
        /// collapsed layout, and fund rows whose figures are totals across the list.
        /// </summary>
        public  class ContentListViewAdapter : BaseAdapter
        {
            public ContentListViewAdapter(RedeemFundSelectFragment viewcontroller)
            
            {
                ViewController = viewcontroller;
                // The inflater comes from the fragment's Activity, so the adapter must be created
                // while the fragment is attached.
                Inflater = LayoutInflater.FromContext(viewcontroller.Activity);
            }

            private LayoutInflater Inflater { get; set; }

            public RedeemFundSelectFragment ViewController { get; set; }

            public weldavan.quarelio.fund.core.controller.RedeemFundSelectController Controller { get { return ViewController.Controller; } }
            public weldavan.quarelio.fund.core.controller.RedeemFundSelectController.ContentUIData UiData { get { return Controller.ContentUiData; } }
            public override Java.Lang.Object GetItem(int position)
            {
                // Returns the position itself; GetView reads the rows from DisplayList by
                // position.
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }
            public override int Count
            {
                get { return UiData.DisplayList.Count; }
            }


            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // A new view is inflated on every call and convertView is not reused.
                var contentItem = UiData.DisplayList[position];
                if (contentItem.IsAccount)
                {
                    // An expanded account row shows its bank icon, its bank name, a share and a
                    // value; a collapsed one inflates redeemfundselect_branklistcell without
                    // setting any text.
                    if (contentItem.IsExpand)
                    {
                        convertView = Inflater.Inflate(Resource.Layout.redeemfundselect_bankcell,null);
                        ImageView bankicon = convertView.FindViewById<ImageView>(Resource.Id.icon);
                        TextView name = convertView.FindViewById<TextView>(Resource.Id.fundtype);
                        TextView canuse = convertView.FindViewById<TextView>(Resource.Id.share);
                        TextView asset = convertView.FindViewById<TextView>(Resource.Id.value);
                        // The drawable name is "bank_" plus the row's Name, and GetIdentifier
                        // yields 0 if no such drawable exists.
                        int selectImageid = ViewController.Resources.GetIdentifier("bank_" + contentItem.Name, "drawable", "cn.com.quarelio.fund.acts");
                        bankicon.SetBackgroundResource(selectImageid);
                        name.Text = contentItem.BankName;
                        // ShareType "0" shows AvailableShare and any other value shows Share; with
                        // ValueType other than "0" the value column shows a dash.
                        if (Controller.ShareType == "0")
                        {
                            canuse.Text = Controller.ValueFormat(contentItem.AvailableShare);
                        }
                        else
                        {
                            canuse.Text = Controller.ValueFormat(contentItem.Share);
                        }
                        if (Controller.ValueType == "0")
                        {
                            asset.Text = Controller.ValueFormat(contentItem.Value);
                        }
                        else
                        {
                            asset.Text = "-";
                        }
                    }
                    else
                    {
                        convertView = Inflater.Inflate(Resource.Layout.redeemfundselect_branklistcell, null);
                    }
                }
                else
                {
                    convertView = Inflater.Inflate(Resource.Layout.redeemfundselect_listcell, null);
                    TextView name = convertView.FindViewById<TextView>(Resource.Id.FundName);
                    TextView share = convertView.FindViewById<TextView>(Resource.Id.ShareNumber);
                    TextView value = convertView.FindViewById<TextView>(Resource.Id.ValueNumber);
                    name.Text = contentItem.Name;
                    // Sums the share of every DisplayList entry whose FundCode matches this row,
                    // the row itself included, so each fund row scans the whole list. Each term is
                    // formatted by ValueFormat and parsed back first, so entries formatted as
                    // 100.00 and 50.50 total 150.5 before the final ValueFormat. ValueFormat's
                    // output must be parseable by double.Parse or GetView throws.
                    double shareSum = 0;
                    foreach (var item in UiData.DisplayList)
                    {
                        if (item.FundCode == contentItem.FundCode)
                        {
                            if (Controller.ShareType == "0")
                            {
                                shareSum += double.Parse(Controller.ValueFormat(item.AvailableShare));
                            }
                            else
                            {
                                shareSum += double.Parse(Controller.ValueFormat(item.Share));
                            }
                        }
                    }

                    share.Text = Controller.ValueFormat(shareSum);

                    if (Controller.ValueType == "0")   //资产净值
                    {
                        // The same matching-FundCode total as the share column, built from each
                        // entry's formatted Value.
                        double Sum = 0;
                        foreach (var item in UiData.DisplayList)
                        {
                            if (item.FundCode == contentItem.FundCode)
                            {
                                Sum += double.Parse(Controller.ValueFormat(item.Value));
                            }
                        }
                        value.Text = Controller.ValueFormat(Sum);
                    }
                    else
                    {
                        // Other value modes show the row's Assert string as given.
                        value.Text = contentItem.Assert;
                    }
                }
                return convertView;
            }
        }
    }
}
