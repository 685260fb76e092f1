/*
 * A form for changing the trade password, where each field copies its text into the controller
 * when it loses focus and clears its hint while focused. The confirm button first clears focus
 * from every field, so the focused field pushes its text before CheckPassWord runs.
 * PasswordWorkMode 0 hides the ID-number row, and any other mode hides the password group.
 */
using System;
using Android.OS;
using Android.Views;
using weldavan.quarelio.fund.core.controller;
using Android.Widget;
using weldavan.quarelio.fund.core.entity;


namespace weldavan.quarelio.fund.android.ui
{
    public partial class TradePasswordModifyFragment : BaseChildFragment, ITradePasswordModifyView
    {
        private Button confrimBtn;
        private EditText OldPassWord, NewPassWord, RepeatNewPassWord, id_no;
        private LinearLayout parent, id_no_layout;

        public TradePasswordModifyFragment() :
            base()
        {
        }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.frag_custom_modifypass; }
        }

        public new TradePasswordModifyController Controller
        {
            get { return (TradePasswordModifyController)base.Controller; }
        }

        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            confrimBtn = view.FindViewById<Button>(Resource.Id.next_btn);
            OldPassWord = view.FindViewById<EditText>(Resource.Id.OldPassWord);
            NewPassWord = view.FindViewById<EditText>(Resource.Id.NewPassWord);
            RepeatNewPassWord = view.FindViewById<EditText>(Resource.Id.RepeatNewPassWord);

            parent = view.FindViewById<LinearLayout>(Resource.Id.parent);
            id_no_layout = view.FindViewById<LinearLayout>(Resource.Id.id_no_layout);

            id_no = view.FindViewById<EditText>(Resource.Id.id_no);

            confrimBtn.Click += (object sender, EventArgs e) =>
            {
                OldPassWord.ClearFocus();
                NewPassWord.ClearFocus();
                RepeatNewPassWord.ClearFocus();
                id_no.ClearFocus();
                Controller.CheckPassWord();
            };

            OldPassWord.FocusChange += (object sender, View.FocusChangeEventArgs e) =>
            {
                var eText = (EditText)sender;
                if (e.HasFocus)
                {
                    eText.Hint = string.Empty;
                }
                else
                {
                    eText.Hint = "请输入原密码";
                }
                Controller.OldPassWord = OldPassWord.Text;
            };
                
            NewPassWord.FocusChange += (object sender, View.FocusChangeEventArgs e) =>
            {
                var eText = (EditText)sender;
                if (e.HasFocus)
                {
                    eText.Hint = string.Empty;
                }
                else
                {
                    eText.Hint = "请输入新密码";
                }
                Controller.NewPassWord = NewPassWord.Text;
            };

            RepeatNewPassWord.FocusChange += (object sender, View.FocusChangeEventArgs e) =>
            {
                var eText = (EditText)sender;
                if (e.HasFocus)
                {
                    eText.Hint = string.Empty;
                }
                else
                {
                    eText.Hint = "请确认新密码";
                }
                Controller.RepeatNewPassWord = RepeatNewPassWord.Text;
            };

            id_no.FocusChange += (object sender, View.FocusChangeEventArgs e) =>
            {
                var eText = (EditText)sender;
                if (e.HasFocus)
                {
                    eText.Hint = string.Empty;
                }
                else
                {
                    if(GlobalData.Instance.LoginInput.LoginAccountType=="a")
                        id_no.Hint="请输入证件号码";
                    else 
                        id_no.Hint="请输入基金账号";
                }
                Controller.IdNo = id_no.Text;
            };

            OldPassWord.Hint = "请输入原密码";
            NewPassWord.Hint = "请输入新密码";
            RepeatNewPassWord.Hint = "请确认新密码";

            if (Controller.PasswordWorkMode == 0)
            {
                
                id_no_layout.Visibility = ViewStates.Gone;
                parent.Visibility = ViewStates.Visible;

                if(GlobalData.Instance.LoginInput.LoginAccountType=="a")
                    id_no.Hint="请输入证件号码";
                else 
                    id_no.Hint="请输入基金账号";
                
            }
            else
                parent.Visibility = ViewStates.Gone;

            InnerRefreshUI();
        }

        protected override void InnerRefreshUI()
        {
            // Skips clearing when called before InitializeComponent has found the fields.
            if (OldPassWord == null)
                return;
            OldPassWord.Text = string.Empty;
            NewPassWord.Text = string.Empty;
            RepeatNewPassWord.Text = string.Empty;
            id_no.Text = string.Empty;
        }

        public void ClearEditText()
        {
            RunInMainThread(() => {
                
                InnerRefreshUI();
            });
           
        }
    }
}
