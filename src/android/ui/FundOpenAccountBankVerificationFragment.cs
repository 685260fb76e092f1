/*
 * Shows the bank verification page in a WebView. The page comes from Controller.UIData.BankUrl and
 * has JavaScript enabled. BankWebViewClient keeps every followed link inside the same WebView.
 */
using weldavan.quarelio.fund.core.controller;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Webkit;

namespace weldavan.quarelio.fund.android.ui
{
    public class FundOpenAccountBankVerificationFragment : BaseChildFragment, IFundOpenAccountBankVerificationView
    {
        public FundOpenAccountBankVerificationFragment()
        { }

        #region UI组件
        private WebView webView;
        protected ImageButton backBtn;
        protected ImageButton loginStateBtn;
        protected Button nextBtn;
        protected Button managePassSafeBtn;
        #endregion

        public FundOpenAccountController Controller
        {
            get { return (FundOpenAccountController)base.Controller; }
        }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.NetBankingMain; }
        }

        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            webView = view.FindViewById<WebView>(Resource.Id.NetBankingMainSrcollViewContent);
            webView.Settings.JavaScriptEnabled = true;
            webView.SetWebViewClient(new BankWebViewClient());
            webView.LoadUrl(Controller.UIData.BankUrl);
            if (loginStateBtn != null)
            {
                loginStateBtn.Visibility = ViewStates.Invisible;
            }
            if (nextBtn != null)
            {
                nextBtn.Visibility = ViewStates.Invisible;
            }
        }

    }

    public class BankWebViewClient : WebViewClient
    {
        /// <summary>
        /// Loading the URL here and returning true keeps the page in this view, so Android does not
        /// open an external browser.
        /// </summary>
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            view.LoadUrl(url);
            return true;
        }
    }
}
