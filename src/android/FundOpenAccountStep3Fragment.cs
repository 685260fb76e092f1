/*
 * Shows the final account-opening screen: it displays the fund account from the controller's UI
 * data and, based on the open result, shows either the plain success panel or the panel leading to
 * bank verification. Both buttons only forward the tap to the controller, which decides what
 * happens next.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.android
{
    public class FundOpenAccountStep3Fragment : ui.BaseChildFragment, IFundOpenAccountStep3View
    {
        private Button btnNext;
        private Button btnClose;
        private Button btnBankVerification;
        private TextView textFundAccount;
        private LinearLayout ltSuccess;
        private LinearLayout ltToBank;

        public FundOpenAccountStep3Fragment()
        {
        }

        public new FundOpenAccountController Controller {
            get { return (FundOpenAccountController)base.Controller; }
        }

        public override int FragmentLayoutId
        {
            get
            {
                return Resource.Layout.open_account_fragment_3;
            }
        }

        /// <summary>
        /// Hides the soft keyboard and reads the account text once, when the view is built. It then
        /// wires both buttons to the controller and chooses the visible panel last.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            ui.MainActivity.Instance.HideSoftInput();
            ltSuccess = view.FindViewById<LinearLayout>(Resource.Id.lt_success);
            ltToBank = view.FindViewById<LinearLayout>(Resource.Id.lt_tobank);
            textFundAccount = view.FindViewById<TextView>(Resource.Id.text_fund_account);
            textFundAccount.Text = Controller.UIData.FundAccount;
            //开户完成
            btnNext = view.FindViewById<Button>(Resource.Id.btn_next);
            //开户完成 需要银行验证
            btnBankVerification = view.FindViewById<Button>(Resource.Id.btn_bank_verification);
            btnBankVerification.Click += (sender, e) =>
            {
                Controller.UserGoToBankVerification();
            };
            btnNext.Click += (sender, e) =>
            {
                Controller.UserFinishOpenAccount();
            };
            InitView();
        }

        private void InitView()
        {
            if (Controller.UIData.OpenResult == "0")
            {
                ltSuccess.Visibility = ViewStates.Visible; //开户完成 不需要银行验证
                ltToBank.Visibility = ViewStates.Gone;
            }
            // Values other than "0" and "1" change neither panel, so both keep the visibility set
            // in the layout.
            if (Controller.UIData.OpenResult == "1")
            {
                ltSuccess.Visibility = ViewStates.Gone; //开户完成 需要银行验证
                ltToBank.Visibility = ViewStates.Visible;
            }
        }

        public new IFundOpenAccountBankVerificationView OpenAccountBankVerification
        {
            get
            {
                // Each read creates a different fragment instance, with this fragment set as its
                // Owner.
                ui.FundOpenAccountBankVerificationFragment point = new ui.FundOpenAccountBankVerificationFragment();
                point.Owner = this;
                return point;
            }
        }

    }
}
