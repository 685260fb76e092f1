/*
 * Login screen that binds its views once, copies the typed account and password into the
 * LoginController's LoginInput before asking it to log in, and refreshes the fields from the
 * controller's UiData. As ILoginView it lets the controller clear the password or refresh the
 * login type from any thread through RunInMainThread. It also hands the controller new
 * open-account, trade-password and gesture-password fragments that share this fragment's Owner.
 */
using System;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// 登录界面: 登录方式、账号、密码; 开户、修改密码和手势密码界面由它提供给 LoginController.
    /// </summary>
    public class LoginFragment : BaseChildFragment, ILoginView
    {
        private RelativeLayout loginTypeLayout;
        private TextView loginTypeNameTextView;
        private TextView loginTypeTextView;
        private EditText accountEditText;
        private EditText passwordEditText;
        private Button loginBtn;
        private Button createBtn;

        public LoginFragment() :
            base()
        {
        }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.fragment_login; }
        }

        public new LoginController Controller
        {
            get { return (LoginController)base.Controller; }
        }

        public LoginController.UIData UiData
        {
            get { return Controller.UiData; }
        }

        /// <summary>
        /// Binds the views and wires the clicks. On login, if ShouldHint is set and the account
        /// field still shows FormatAccount, LoginInput.LoginAccount is left unchanged. The soft
        /// keyboard is hidden before UserClickLogin runs.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            loginTypeLayout = view.FindViewById<RelativeLayout>(Resource.Id.relativeLayout_logintype);
            loginTypeNameTextView = view.FindViewById<TextView>(Resource.Id.textView_name);
            loginTypeTextView = view.FindViewById<TextView>(Resource.Id.textView_loginType);
            accountEditText = view.FindViewById<EditText>(Resource.Id.editText_account);
            passwordEditText = view.FindViewById<EditText>(Resource.Id.editText_password);
            loginBtn = view.FindViewById<Button>(Resource.Id.button_login);
            createBtn = view.FindViewById<Button>(Resource.Id.button_create);

            loginTypeLayout.Click += (object sender, EventArgs e) =>
            {
                Controller.OnUserClickedLoginAccountType();
            };

            loginBtn.Click += (object sender, EventArgs e) =>
            {
                //记住的账号显示为格式化的账号, 未修改时沿用原账号
                string account = accountEditText.Text;
                if (!(UiData.ShouldHint && account == UiData.FormatAccount))
                {
                    Controller.LoginInput.LoginAccount = account;
                }
                Controller.LoginInput.LoginPassowrd = passwordEditText.Text;
                HideSoftInput();
                Controller.UserClickLogin();
            };

            createBtn.Click += (object sender, EventArgs e) =>
            {
                Controller.OpenAccount();
            };

            accountEditText.Hint = "请输入登录账号";
            passwordEditText.Hint = "请输入登录密码";

            InnerRefreshUI();
        }

        protected override void InnerShowUI(bool animated)
        {
            //退出登录后的登录页是唯一的界面: 如同首页, 下面的界面随已清空的控制器栈一起移去
            if (Controller.LoginWorkMode == LoginController.WorkMode.ExitLogin && this.Owner != null)
            {
                // Shows this fragment through Owner with the value 1 instead of taking the base
                // path.
                this.Owner.ShowChildUI(this, 1, animated);
                return;
            }
            base.InnerShowUI(animated);
        }

        protected override void InnerRefreshUI()
        {
            // Views are bound only in InitializeComponent, so a refresh before that does nothing.
            if (loginTypeTextView == null)
                return;
            RefreshLoginType();
            accountEditText.Text = Controller.GetHintAccount(Controller.LoginInput.LoginAccount);
            // Every refresh empties the password field.
            passwordEditText.Text = string.Empty;
        }

        private void RefreshLoginType()
        {
            // Only the first login type is shown, and an empty list leaves the old text in place.
            if (UiData.LoginList.Count == 0)
                return;
            loginTypeNameTextView.Text = UiData.LoginList[0].Name;
            loginTypeTextView.Text = UiData.LoginList[0].Value;
        }

        #region ILoginView 成员

        public void InitPage()
        {
            RunInMainThread(() =>
            {
                // May run before the view exists, while the field is still null.
                if (passwordEditText != null)
                {
                    passwordEditText.Text = string.Empty;
                }
            });
        }

        public void RefreshType()
        {
            RunInMainThread(() =>
            {
                if (loginTypeTextView != null)
                {
                    RefreshLoginType();
                }
            });
        }

        /// <summary>
        /// Each call builds a new fragment.
        /// </summary>
        public IFundOpenAccountView GetFundOpenAccountView()
        {
            return new FundOpenAccountFragment() { Owner = this.Owner };
        }

        public ITradePasswordModifyView TradePasswordModifyView
        {
            // Returns a new fragment on every get, so two reads give two separate instances.
            get { return new TradePasswordModifyFragment() { Owner = this.Owner }; }
        }

        public IGesturePasswordView GetGesturePasswordView()
        {
            return new GesturePasswordFragment() { Owner = this.Owner };
        }

        #endregion
    }
}
