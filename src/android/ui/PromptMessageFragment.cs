/*
 * The confirmation screen shown after a plan is saved. It reads the mode and the matching
 * UpdateInput or OpenInput from AutomaticSaveController.UiData, shows the bank name, day and
 * amount with two decimals, and closes through MyCloseUI when the button is pressed.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core;
using Android.Content;

namespace weldavan.quarelio.fund.android.ui
{
    public class PromptMessageFragment : BaseChildFragment, IPromptMessageView
    {
        private TextView txtPromptMessage;
        private TextView txtBankName;
        private TextView txtMoneyAndDate;
        private Button btnIKnow;
		private ImageView imgBankLogo;
		private RelativeLayout hy;

        public PromptMessageFragment()
        { }

        public override int FragmentLayoutId { 
            get { return Resource.Layout.fragment_prompt_message; }
        }

        public AutomaticSaveController Controller
        {
            get { return (AutomaticSaveController)base.Controller; }
        }

		public AutomaticSaveController.UIData UiData
		{
			get { return Controller.UiData; }
		}

		protected override void InitializeComponent (View view)
		{
            base.InitializeComponent(view);

			imgBankLogo = view.FindViewById<ImageView> (Resource.Id.imgBankLogo);
            txtPromptMessage = view.FindViewById<TextView>(Resource.Id.txt_result);
            txtBankName = view.FindViewById<TextView>(Resource.Id.txt_bank_name);
            txtMoneyAndDate = view.FindViewById<TextView>(Resource.Id.txt_money_date);
            btnIKnow = view.FindViewById<Button>(Resource.Id.btn_i_know);
            hy = view.FindViewById<RelativeLayout>(Resource.Id.hy);

            // The hy layout starts hidden, and nothing in this class shows it.
            hy.Visibility = ViewStates.Gone;

            if (Controller.UiData.operateType == AutomaticSaveController.OperateType.edit)
            {
                txtPromptMessage.Text = "成功修改自动攒钱计划";
                txtBankName.Text = Controller.UiData.UpdateInput.BankName;
                
                txtMoneyAndDate.Text = "每月" + Controller.UiData.UpdateInput.TransactionsDate +"日存入"
                    + Convert.ToDouble (Controller.UiData.UpdateInput.ApplyAmount).ToString("0.00") + "元";

				var resId  = Resources.GetIdentifier ("bank_" + Controller.UiData.UpdateInput.BankLogo, "drawable", "cn.com.quarelio.fund.acts");
				imgBankLogo.SetBackgroundResource (resId);

            }

            if (Controller.UiData.operateType == AutomaticSaveController.OperateType.add)
            {
                txtPromptMessage.Text = "成功增加自动攒钱计划";
                txtBankName.Text = Controller.UiData.OpenInput.TransactionsName;
                
                txtMoneyAndDate.Text = "每月" + Controller.UiData.OpenInput.TransactionsDate +"日存入"
                    + Convert.ToDouble (Controller.UiData.OpenInput.Amount).ToString("0.00") + "元";

				// In add mode the logo comes from SetImageViewImage, using PaySeatNo and BankNo
				// joined by an underscore, rather than the drawable lookup used for edit mode.
				SetImageViewImage (imgBankLogo, Controller.UiData.OpenInput.PaySeatNo + "_" + Controller.UiData.OpenInput.BankNo);

            }

            btnIKnow.Click += (sender, e) =>
            {
                Controller.MyCloseUI();
            };
		}
    }
}
