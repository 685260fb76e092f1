/*
 * Shows the details of a single trade record in an Android fragment that acts as the view for
 * TradeRecordDetailController. InitializeComponent binds the layout's views and routes the confirm
 * and cancel clicks to the controller. InnerRefreshUI then fills the views from the first entry of
 * the controller's RecordDetailList and from its otherparams, and sets whether cancelling is shown
 * and enabled. InitPage blanks the text fields once the views exist.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using weldavan.quarelio.fund.core.controller;

using weldavan.quarelio.fund.core;

namespace weldavan.quarelio.fund.android.ui
{
	public class TradeRecordDetailFragment : BaseChildFragment, ITradeRecordDetailView
	{
		#region 界面控件声明

		private TextView state;
		private TextView fundname;
		private TextView bank;
		private TextView value;
        private TextView buydate;
		private TextView tradedate;
        private TextView tradetype;
        private TextView tradecode;
        private TextView headerdate;

        private TextView tradeAmountName;
        private TextView tradeShareName;
        private TextView tradeShare;

        private Button cancleBtn;
        private Button confirmBtn;

        private ImageView header;
		#endregion

		public TradeRecordDetailFragment()
		{
		}

		/// <summary>
		/// The cast throws InvalidCastException if the base controller is not a
		/// TradeRecordDetailController.
		/// </summary>
		public new TradeRecordDetailController Controller
		{
			get { return (TradeRecordDetailController)base.Controller; }
		}

		public TradeRecordDetailController.UIData UiData
		{
			get { return Controller.UiData; }
		}

		public override int FragmentLayoutId
		{
			get { return Resource.Layout.TradeRecordDetailFragment; }
		}

		/// <summary>
		/// Each read creates a new password-input fragment that carries this fragment's Owner.
		/// </summary>
		public ISimplePasswordInputView SimplePasswordInputView
		{
			get
			{
				var ret = new SimplePassWordInputFragment();
				ret.Owner = Owner;
				return ret;
			}
		}

		#region Initializtion

		protected override void InitializeComponent(View view)
		{
			base.InitializeComponent(view);

			state = view.FindViewById<TextView>(Resource.Id.trade_record_detail_state);
			fundname = view.FindViewById<TextView>(Resource.Id.trade_record_detail_fundname);
			headerdate = view.FindViewById<TextView>(Resource.Id.trade_record_detail_date);
			bank = view.FindViewById<TextView>(Resource.Id.trade_record_detail_bankcode);
			value = view.FindViewById<TextView>(Resource.Id.trade_record_detail_value);
			buydate = view.FindViewById<TextView>(Resource.Id.trade_record_detail_buydate);
			tradedate = view.FindViewById<TextView>(Resource.Id.trade_record_detail_tradedate);
			tradetype = view.FindViewById<TextView>(Resource.Id.trade_record_detail_tradeType);
			tradecode = view.FindViewById<TextView>(Resource.Id.trade_record_detail_tradeCode);
			confirmBtn = view.FindViewById<Button>(Resource.Id.trade_record_detail_confirm);
			cancleBtn = view.FindViewById<Button>(Resource.Id.trade_record_detail_cancel);
            cancleBtn = view.FindViewById<Button>(Resource.Id.trade_record_detail_cancel);
            header = view.FindViewById<ImageView>(Resource.Id.trade_record_detail_image);
            tradeAmountName = view.FindViewById<TextView>(Resource.Id.trade_record_detail_ConvertToAmountName);
            tradeShareName = view.FindViewById<TextView>(Resource.Id.trade_record_detail_tradeShareName);
            tradeShare = view.FindViewById<TextView>(Resource.Id.trade_record_detail_tradeShare);

			confirmBtn.Click += (sender, e) =>
			{
				Controller.UserClickConfirm();
			};

			cancleBtn.Click += (sender, e) =>
			{
				Controller.Abandon();
			};

		}
		#endregion

		protected override void InnerRefreshUI()
		{
			base.InnerRefreshUI();

            // The cancel button appears only when Segment is 0; Invisible hides it but keeps its
            // space in the layout.
            if (Controller.otherparams.Segment == 0)
            {
                cancleBtn.Visibility=ViewStates.Visible;
            }
            else
            {
                cancleBtn.Visibility=ViewStates.Invisible;
            }

            // Only the first record is shown, and an empty list throws ArgumentOutOfRangeException
            // here.
            TradeRecordDetailController.RecordDetailItem item = UiData.RecordDetailList[0];

            // A record that can't be cancelled gets a disabled button, a selected header image and
            // grey state text.
            if (!item.AllowCancel)
            {
                cancleBtn.Enabled = false;
                header.Selected = true;
                state.SetTextColor(Resources.GetColor(Resource.Color.Gray));
                cancleBtn.SetBackgroundColor(Resources.GetColor(Resource.Color.HighLightBg));
            }
            else
            {
                cancleBtn.Enabled = true;
                header.Selected = false;
                state.SetTextColor(Resources.GetColor(Resource.Color.GainColor));
                cancleBtn.SetBackgroundColor(Resources.GetColor(Resource.Color.GainColor));
            }
			state.Text = UiData.RecordDetailList[0].State;
            // Transfers show the bare fund name; other records append the trade type, so fund "X"
            // with type "Y" shows "X-Y".
            if (Controller.IsTransfer)
            {
                fundname.Text = UiData.RecordDetailList[0].FundName;
            }
            else
            {
                fundname.Text = UiData.RecordDetailList[0].FundName + "-" + UiData.RecordDetailList[0].TradeType;
            }
			headerdate.Text = UiData.RecordDetailList[0].BuyDate;
			bank.Text = UiData.RecordDetailList[0].Bank;
			buydate.Text = UiData.RecordDetailList[0].BuyDate;
			tradedate.Text = UiData.RecordDetailList[0].TradeDate;
			tradetype.Text = UiData.RecordDetailList[0].TradeType;
			tradecode.Text = UiData.RecordDetailList[0].TradeCode;
            // ApplyOrTrade true gives the labels for the completed amount and share; false gives
            // the labels for the requested amount and share.
            if (Controller.otherparams.ApplyOrTrade)
            {
                tradeAmountName.Text = "成交金额";
                tradeShareName.Text = "成交份额";
            }
            else
            {
                tradeAmountName.Text = "申请金额";
                tradeShareName.Text = "申请份额";
            }
			value.Text = GetString(Controller.otherparams.TradeAmount);
			tradeShare.Text = GetString(Controller.otherparams.TradeShare);
		}

		/// <summary>
		/// Zero shows the "--" placeholder, and any other value is formatted by Controller.Format1.
		/// </summary>
		public String GetString(double value)
		{
			if (value == 0)
			{
				return "--";
			}
			else
			{
                return Controller.Format1(value);
			}
		}


		/// <summary>
		/// A null confirmBtn means InitializeComponent hasn't bound the views yet, so there is
		/// nothing to clear.
		/// </summary>
		public void InitPage()
		{
			if (confirmBtn == null)
				return;
			state.Text = string.Empty;
			fundname.Text = string.Empty;
			bank.Text = string.Empty;
			value.Text = string.Empty;
			buydate.Text = string.Empty;
			tradedate.Text = string.Empty;
			tradetype.Text = string.Empty;
			tradecode.Text = string.Empty;
		}
	}
}
