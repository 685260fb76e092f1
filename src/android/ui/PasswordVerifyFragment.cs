/*
 * Six-digit password screen whose behaviour follows Controller.PasswordType: 0 and 2 set a
 * password (2 also shows the message text), 1 confirms it, and 3 verifies an existing one.
 * InitializeComponent creates an EditText limited to six characters and wires its text events to
 * six placeholder images and to the controller. It also wires the confirm button and two agreement
 * checkboxes that write straight into UIData. InnerRefreshUI reapplies the per-type title, button
 * and agreement visibility. In types 0 and 2, reaching six digits starts a timer that advances to
 * the confirmation step without the button.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.utils;

namespace weldavan.quarelio.fund.android.ui
{
    public class PasswordVerifyFragment :
        BaseChildFragment,
        IPasswordVerifyView
    {
        /// <summary>
        /// 设置密码
        /// </summary>
        private Button confirmBtn;

        /// <summary>
        /// 设置、确认密码
        /// </summary>
        private TextView titleText;

        /// <summary>
        /// 提示
        /// </summary>
        private TextView message;

        /// <summary>
        /// 显示密码控件
        /// </summary>
        private EditText passwordEdit;

        /// <summary>
        /// 图片集合
        /// </summary>
        private List<ImageView> imageList;

        /// <summary>
        /// Placeholder images, one per typed character; imageList holds them in order, so index i
        /// marks the (i+1)th digit.
        /// </summary>
        private ImageView imageView1;
        private ImageView imageView2;
        private ImageView imageView3;
        private ImageView imageView4;
        private ImageView imageView5;
        private ImageView imageView6;

        /// <summary>
        /// 协议（三）
        /// </summary>
        private LinearLayout agreement_parent;

        /// <summary>
        /// 密码控件父元素
        /// </summary>
        private LinearLayout password_parent;

        private Button checkBox1;
        private Button checkBox2;

        /// <summary>
        /// 选择按钮
        /// </summary>
        private ImageView checkImage1;
        private ImageView checkImage2;

        private TextView textAgreement1;
        private TextView textAgreement2;

        /// <summary>
        /// 是否为最后一次输入
        /// </summary>
        private bool isLast;

        /// <summary>
        /// Auto-advance timer and its one-tick delay flag: StartAnimLvitemClickAd sets Running, the
        /// first tick clears it, and the second tick changes the step.
        /// </summary>
        private System.Timers.Timer startTimer;
        private bool Running;

        public PasswordVerifyFragment()
            : base()
        {
        }

        override public int FragmentLayoutId
        {
            get
            {
                return Resource.Layout.FragOpenAccountPassword;
            }
        }

        /// <summary>
        /// 该ui的Controller
        /// </summary>
        new public FundOpenAccountController Controller
        {
            get
            {
                return (FundOpenAccountController)base.Controller;
            }
        }

        /// <summary>
        /// 该ui的需要展示的数据
        /// </summary>
        public FundOpenAccountController.OpenAccountUIData UIData
        {
            get
            {
                return this.Controller.UIData;
            }
        }

        /// <summary>
        /// InnerRefreshUI does nothing until this has run, because it returns early while titleText
        /// is null. TextChanged syncs the dots with the text: for length 3 it hides indices 5, 4
        /// and 3 and shows 0, 1 and 2. The six-character filter keeps every index in range, and
        /// isLast freezes the dots once the timer has advanced. The button handler clears the text
        /// after acting, which runs both text handlers again with an empty string.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            this.isLast = false;

            if (this.startTimer == null)
            {
                InitTimer();
            }

            this.confirmBtn = view.FindViewById<Button>(Resource.Id.open_account_password_commit);
            this.titleText = view.FindViewById<TextView>(Resource.Id.open_account_password_title);
            this.passwordEdit = new EditText(this.Activity);
            this.passwordEdit.InputType = InputTypes.ClassPhone;
            this.passwordEdit.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(6) });
            this.message = view.FindViewById<TextView>(Resource.Id.agreement_message);

            // 协议
            this.agreement_parent = view.FindViewById<LinearLayout>(Resource.Id.open_account_password_agreement_parent);

            // 密码控件相关
            this.password_parent = view.FindViewById<LinearLayout>(Resource.Id.open_account_password_parent1);
            LinearLayout new_parent = view.FindViewById<LinearLayout>(Resource.Id.open_account_password_parent2);
            new_parent.AddView(this.passwordEdit);

            this.confirmBtn.SetBackgroundColor(Color.Rgb(170, 170, 170));
            this.confirmBtn.Enabled = false;

            password_parent.Touch += (sender, e) =>
            {
                passwordEdit.RequestFocus();
                ShowSoftInput();
            };

            this.checkBox1 = view.FindViewById<Button>(Resource.Id.open_account_password_check_box1);
            this.checkBox2 = view.FindViewById<Button>(Resource.Id.open_account_password_check_box2);
            this.checkImage1 = view.FindViewById<ImageView>(Resource.Id.open_account_password_check_image1);
            this.checkImage2 = view.FindViewById<ImageView>(Resource.Id.open_account_password_check_image2);

            this.checkImage1.Selected = UIData.Agreement1;
            checkBox1.Click += (sender, e) => 
            {
                if (checkImage1.Selected)
                {
                    checkImage1.Selected = false;
                    UIData.Agreement1 = false;
                }
                else 
                {
                    checkImage1.Selected = true;
                    UIData.Agreement1 = true;
                }
            };
            this.checkImage2.Selected = UIData.Agreement2;
            checkBox2.Click += (sender, e) => 
            {
                if (checkImage2.Selected)
                {
                    checkImage2.Selected = false;
                    UIData.Agreement2 = false;
                }
                else 
                {
                    checkImage2.Selected = true;
                    UIData.Agreement2 = true;
                }
            };

            this.textAgreement1 = view.FindViewById<TextView>(Resource.Id.open_account_password_tv_agreement1);
            this.textAgreement1.Clickable = true;
            this.textAgreement1.Click += (sender, e) => 
            {
                this.Controller.UserWatchAgreement1();
                HideSoftInput();
            };

            this.textAgreement2 = view.FindViewById<TextView>(Resource.Id.open_account_password_tv_agreement2);
            this.textAgreement2.Clickable = true;
            this.textAgreement2.Click += (sender, e) => 
            {
                this.Controller.UserWatchAgreement2();
                HideSoftInput();
            };

            // 设置标题
            switch (Controller.PasswordType)
            {
                case 0:
                    this.titleText.Text = "请设置交易密码，用于交易验证";
                    this.confirmBtn.Visibility = ViewStates.Gone;
                    break;
                case 1:
                    this.titleText.Text = "请再次填写以确认";
                    this.confirmBtn.Visibility = ViewStates.Visible;
                    break;
                case 2:
                    this.titleText.Text = "请设置交易密码，用于交易验证";
                    this.confirmBtn.Visibility = ViewStates.Gone;
                    this.message.Visibility = ViewStates.Visible;
                    break;
                case 3:
                    this.titleText.Text = "请输入交易密码验证身份";
                    this.confirmBtn.Visibility = ViewStates.Visible;
                    this.message.Visibility = ViewStates.Gone;
                    this.confirmBtn.SetBackgroundColor(Color.Rgb(170, 170, 170));
                    this.confirmBtn.Enabled = false;
                    break;
            }

            // 确定按钮
            this.confirmBtn.Click += (sender, e) => 
            {
                this.HideSoftInput();
                switch (Controller.PasswordType)
                {
                    case 0:
                        Controller.UserGotoPassword2();
                        break;
                    case 1:
						if (string.IsNullOrEmpty(Checkpassword()))
							this.Controller.QueryNeedbankVerification();
						else
							this.Controller.UserGotoPassword1();
                        break;
                    case 2:
                        Controller.UserGotoPassword2();
                        break;
                    case 3:
                        this.Controller.QueryNeedbankVerification();
                        break;
                }
				
                this.passwordEdit.Text = string.Empty;
            };

            /// 初始化全部六个（未显示密码的）图片控件，用于显示出图片效果
            this.imageList = new List<ImageView>();
            this.imageView1 = view.FindViewById<ImageView>(Resource.Id.open_account_input_image1);
            this.imageView1.Visibility = ViewStates.Invisible;
            this.imageList.Add(this.imageView1);

            this.imageView2 = view.FindViewById<ImageView>(Resource.Id.open_account_input_image2);
            this.imageView2.Visibility = ViewStates.Invisible;
            this.imageList.Add(this.imageView2);

            this.imageView3 = view.FindViewById<ImageView>(Resource.Id.open_account_input_image3);
            this.imageView3.Visibility = ViewStates.Invisible;
            this.imageList.Add(this.imageView3);

            this.imageView4 = view.FindViewById<ImageView>(Resource.Id.open_account_input_image4);
            this.imageView4.Visibility = ViewStates.Invisible;
            this.imageList.Add(this.imageView4);

            this.imageView5 = view.FindViewById<ImageView>(Resource.Id.open_account_input_image5);
            this.imageView5.Visibility = ViewStates.Invisible;
            this.imageList.Add(this.imageView5);

            this.imageView6 = view.FindViewById<ImageView>(Resource.Id.open_account_input_image6);
            this.imageView6.Visibility = ViewStates.Invisible;
            this.imageList.Add(this.imageView6);

            this.passwordEdit.TextChanged += (sender, e) => 
            {
                if (!isLast && Controller.ShouldInput)
                {
                    for (int i = 5; i >= this.passwordEdit.Text.Length; i--)
                    {
                        this.imageList[i].Visibility = ViewStates.Invisible;
                    }
                    for (int i = 0; i < this.passwordEdit.Text.Length; i++)
                    {
                        this.imageList[i].Visibility = ViewStates.Visible;
                    }
				}
            };
            this.passwordEdit.AfterTextChanged += (sender, e) => 
            {
                var text = e.Editable.ToString();
                switch (Controller.PasswordType)
                {
                    case 0:
                    case 2:
                    case 3:
                        Controller.UserInputPassWord(text);
                        break;
                    case 1:
                        Controller.UserConfirmPassWord(text);
                        break;
                }
                if (text.Length == 6)
                {
                    if (Controller.PasswordType == 0 || Controller.PasswordType == 2)
                        StartAnimLvitemClickAd();
                    this.confirmBtn.SetBackgroundColor(Color.Rgb(44, 166, 224));
                    this.confirmBtn.SetTextColor(Color.White);
                    this.confirmBtn.Enabled = true;
                }
                else
                {
                    this.confirmBtn.SetBackgroundColor(Color.Rgb(170, 170, 170));
                    this.confirmBtn.Enabled = false;
                }
            };

            this.passwordEdit.Text = string.Empty;
            this.passwordEdit.RequestFocus();
            this.ShowSoftInput();
            this.InnerRefreshUI();
        }

        public void InitTimer() 
        {
            startTimer = new System.Timers.Timer();
            startTimer.AutoReset = true;
            startTimer.Interval = 100;//设置计时器事件间隔执行时间
            // Elapsed runs off the UI thread, so the body goes through RunInMainThread before
            // touching controller or view state. With a 100 ms interval the advance lands on the
            // second tick, about 200 ms after the start.
            startTimer.Elapsed += (sender1, e1) => 
            {
                RunInMainThread(() => 
                {
                    if (Running)
                    {
                        Running = false;
                    }
                    else 
                    {
                        this.Controller.UserGotoPassword2();
                        isLast = true;
                        startTimer.Stop();
                    }
                });
            };//到达时间的时候执行事件
        }
        /// <summary>
        /// Calling this again before the advance sets Running again, which pushes the step change
        /// back by another tick.
        /// </summary>
        public void StartAnimLvitemClickAd()
        {
            Running = true;
            //To start the interval timer.
            startTimer.Start();
        }
        /// <summary>
        /// Returns null when PassWord equals ConfirmPwd; otherwise appending to null yields just
        /// the mismatch message, so callers test it with string.IsNullOrEmpty.
        /// </summary>
        public string Checkpassword()
        {
			string str = null;
            if (!UIData.PassWord.Equals(UIData.ConfirmPwd)) {
                 str += " 密码与验证密码不相符";
			}
			return str;

        }

        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();

            // Guards against calls that arrive before InitializeComponent has looked up the views.
            if (this.titleText == null)
            {
                return;
            }
            
            switch (Controller.PasswordType)
            {
                case 0:
                    this.titleText.Text = "请设置交易密码，用于交易验证";
                    this.confirmBtn.Visibility = ViewStates.Gone;
                    this.message.Visibility = ViewStates.Gone;
                    break;
                case 1:
                    this.titleText.Text = "请再次填写以确认";
                    this.confirmBtn.Visibility = ViewStates.Visible;
                    this.confirmBtn.SetBackgroundColor(Color.Rgb(170, 170, 170));
                    this.confirmBtn.Enabled = false;
                    this.message.Visibility = ViewStates.Gone;
                    break;
                case 2:
                    this.titleText.Text = "请设置交易密码，用于交易验证";
                    this.confirmBtn.Visibility = ViewStates.Gone;
                    this.message.Visibility = ViewStates.Visible;
                    break;
                case 3:
                    this.titleText.Text = "请输入交易密码验证身份";
                    this.confirmBtn.Visibility = ViewStates.Visible;
                    this.message.Visibility = ViewStates.Gone;
                    this.confirmBtn.SetBackgroundColor(Color.Rgb(170, 170, 170));
                    this.confirmBtn.Enabled = false;
                    break;
            }


            if (Controller.NeedAgreement)
            {
                this.agreement_parent.Visibility = ViewStates.Visible;
            }
            else 
            {
                this.agreement_parent.Visibility = ViewStates.Gone;
            }

            // Every refresh hides all six dots, so after a step change they reappear only when
            // TextChanged shows them again.
            for (int i = 0; i <= 5; i++)
            {
                this.imageList[i].Visibility = ViewStates.Gone;
            }
            
        }
    }
}
