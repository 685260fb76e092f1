/*
 * Launcher activity that starts the app. It registers the platform tools, creates a
 * WelcomeController with this activity as its view, and starts it. While that runs, the login,
 * register and visitor buttons stay disabled and a progress bar shows. The controller then calls
 * back through InnerRefreshUI to show the welcome pages on the first run, or to enable the buttons
 * and drop the welcome views. A login-success global event replaces this activity with
 * MainActivity. It also supplies device, network and screen data for activation and checks the
 * bank icons on disk.
 */
using System.IO;
using System.Collections.Generic;
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Net;
using Android.OS;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.android.ui
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, MainLauncher = true, Icon = "@drawable/ic_launcher", Label = "鑫盛理财", Theme = "@android:style/Theme.NoTitleBar")]
    public class WelcomeActivity : BaseActivity, IWelcomeView
    {
        private Android.Support.V4.View.ViewPager viewPager;
        private Android.Widget.Button beginBtn;
        public Android.Widget.LinearLayout btnLayout;
        public Android.Widget.LinearLayout btnLayout2;
        public Android.Widget.Button loginBtn;
        public Android.Widget.Button registerBtn;
        public Android.Widget.Button visitorBtn;

        private MyPagerAdapter pageAdapter;

        public Android.Widget.FrameLayout welcome_view;
        public Android.Widget.FrameLayout login_view;
        public Android.Widget.FrameLayout parent_view;
        public Android.Widget.ImageView start_bg;

        private Android.Widget.ProgressBar progressbar;
        private Android.Widget.RelativeLayout progressbarLayout;

        /// <summary>
        /// Casts the base Controller to WelcomeController on every access.
        /// </summary>
        public WelcomeController Controller
        {
            get
            {
                return (WelcomeController)base.Controller;
            }
        }

        /// <summary>
        /// 更新app提示框对应的方法,带url参数回来
        /// </summary>
        public void UpdateApp(string url)
        {
            Android.Net.Uri ANETUri = Android.Net.Uri.Parse(url);
            Intent intent = new Intent(Intent.ActionView, ANETUri);
            this.StartActivity(intent);
            this.Finish();
        }

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            // IPlatformTools is registered before anything else, so later ObjectService lookups
            // from BaseFragment constructors and FillActivationInfoData can find it.
            ObjectService.Add(typeof(IPlatformTools), new weldavan.android.common.utils.PlatformTools(this));

            base.OnCreate(bundle);

            WelcomeController welcomeController = new WelcomeController();
            welcomeController.SetHomeView(this);

            // The handler is removed in OnDestroy, so the global event center does not keep
            // calling a destroyed activity.
            GlobalEventCenter.Instance.GlobalEvent += OnGlobalEvent;
            this.SetContentView(Resource.Layout.activity_welcome);
            progressbar = (ProgressBar)FindViewById(Resource.Id.progressbar);
            progressbarLayout = (RelativeLayout)FindViewById(Resource.Id.progressbarLayout);
            viewPager = (Android.Support.V4.View.ViewPager)FindViewById(Resource.Id.welcome_viewpager);
            // The adapter is given this.Controller and reads the page list through it while it is
            // being built.
            pageAdapter = new MyPagerAdapter(this, this.Controller, Resources);
            loginBtn = (Android.Widget.Button)FindViewById(Resource.Id.login_btn);
            registerBtn = (Android.Widget.Button)FindViewById(Resource.Id.register_btn);
            visitorBtn = (Android.Widget.Button)this.FindViewById(Resource.Id.visit_btn);
            welcome_view = (Android.Widget.FrameLayout)this.FindViewById(Resource.Id.welcome_view);
            login_view = (Android.Widget.FrameLayout)this.FindViewById(Resource.Id.login_view);
            parent_view = (Android.Widget.FrameLayout)this.FindViewById(Resource.Id.parent_view);
            start_bg = (Android.Widget.ImageView)this.FindViewById(Resource.Id.start_background);

            this.login_view.Visibility = Android.Views.ViewStates.Gone;
            viewPager.Adapter = pageAdapter;

            // The entry buttons stay disabled until InnerRefreshUI gets refresh type 1.
            this.loginBtn.Enabled = false;
            this.registerBtn.Enabled = false;
            this.visitorBtn.Enabled = false;
            loginBtn.Click += (sender, e) =>
            {
                this.Controller.GoToLogin();
            };
            registerBtn.Click += (sender, e) =>
            {
                this.Controller.GoToOpenAccount();
            };
            visitorBtn.Click += (sender, e) =>
            {
                this.Controller.GoToSeeSee();
            };

            // When the last page is selected, the welcome overlay is hidden, leaving the login
            // view below it.
            viewPager.PageSelected += (sender, e) =>
            {
                if (e.Position == viewPager.Adapter.Count - 1)
                {
                    welcome_view.Visibility = Android.Views.ViewStates.Gone;
                }
            };

            welcomeController.Start();

            // If another app's activity is on top of the task stack, a warning dialog is shown
            // with only a confirm button, whose callback does nothing.
            if (!this.ActivityIsTop())
            {
                this.ShowDialog("警告", "当前运行存在风险,可能被恶意程序所劫持,为保证您的资金安全，请关掉恶意软件再启动鑫盛理财", null, "确定", (obj) => { });
            }
        }

        /// <summary>
        /// Only a LoginSuccess event is handled. Its FuncCode is passed to MainController,
        /// MainActivity is started with ClearTop, and this activity finishes.
        /// </summary>
        private void OnGlobalEvent(object sender, object e)
        {
            var args = e as GlobalEventFunctionArgs;
            if (args != null && args.EventType == GlobalEventType.LoginSuccess)
            {
                MainController.Instance.InitFuncCode = args.FuncCode;
                var mainIntent = new Intent(this, typeof(MainActivity));
                mainIntent.SetFlags(ActivityFlags.ClearTop);
                StartActivity(mainIntent);
                this.Finish();
            }
        }

        protected override void OnDestroy()
        {
            GlobalEventCenter.Instance.GlobalEvent -= OnGlobalEvent;
            base.OnDestroy();
        }

        // 检测开机首页是否处于栈顶
        private bool ActivityIsTop()
        {
            bool result = false;
            var activityManager = (ActivityManager)GetSystemService(Activity.ActivityService);
            ComponentName cName = activityManager.GetRunningTasks(1)[0].TopActivity;
            if (cName.ToString().Contains("cn.com.quarelio.fund"))
            {
                result = true;
            }
            return result;
        }

        private void ShowWelcome()
        {
            welcome_view.Visibility = Android.Views.ViewStates.Visible;
            login_view.Visibility = Android.Views.ViewStates.Visible;
        }

        /// <summary>
        /// RefrshType 0 shows the welcome and login views only when RunTimes is 1. Type 1 hides the
        /// progress bar, enables the entry buttons and, when RunTimes is not 1, removes the welcome
        /// view and start background from the layout. Any other value does nothing.
        /// </summary>
        protected override void InnerRefreshUI()
        {
            switch (Controller.RefrshType)
            {
                case 0:
                    if (GlobalData.Instance.Options.RunTimes == 1)
                    {
                        ShowWelcome();
                    }
                    break;

                case 1:
                    progressbar.Visibility = ViewStates.Gone;
                    progressbarLayout.Visibility = ViewStates.Gone;
                    this.loginBtn.Enabled = true;
                    this.registerBtn.Enabled = true;
                    this.visitorBtn.Enabled = true;
                    if (GlobalData.Instance.Options.RunTimes != 1)
                    {
                        parent_view.RemoveView(welcome_view);
                        parent_view.RemoveView(start_bg);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Any existing entry is removed first, and a new one is added only when both key and value
        /// are non-empty. An empty value therefore deletes the key; for example, SetDictValue(d,
        /// "ClientModel", "") leaves no ClientModel entry.
        /// </summary>
        private void SetDictValue(IDictionary<string, string> dict, string key, string value)
        {
            if (dict.ContainsKey(key))
            {
                dict.Remove(key);
            }
            if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(value))
            {
                return;
            }
            else
            {
                dict.Add(key, value);
            }
        }

        /// <summary>
        /// With no active network, the info is left untouched.
        /// </summary>
        public void FillTrackInfoNetworkData(TrackSubmitInfo info)
        {
            var connect = (ConnectivityManager)this.GetSystemService(Android.Content.Context.ConnectivityService);
            NetworkInfo networkInfo = connect.ActiveNetworkInfo;
            if (networkInfo == null)
            {
                return;
            }
            info.ClientNetworkType = networkInfo.TypeName;
            info.ClientNetworkExtraInfo = networkInfo.SubtypeName;
        }

        /// <summary>
        /// The ActivationInfo is also passed as a TrackSubmitInfo to get the network fields, and
        /// then gets model, OS, OS version plus build id, and screen width, height and scale as
        /// strings.
        /// </summary>
        public void FillActivationInfoData(ActivationInfo info)
        {
            FillTrackInfoNetworkData(info);
            SetDictValue(info.Data, "ClientModel", Android.OS.Build.Model);
            SetDictValue(info.Data, "ClientOs", "android");
            SetDictValue(info.Data, "ClientOsVersion", Android.OS.Build.VERSION.Release + " " + Android.OS.Build.Id);
            var tool = ObjectService.Get<IPlatformTools>();
            SetDictValue(info.Data, "ClientScreenWidth", string.Empty + tool.GetScreenWidth());
            SetDictValue(info.Data, "ClientScreenHeight", string.Empty + tool.GetScreenHeight());
            SetDictValue(info.Data, "ClientScreenDensity", string.Empty + tool.GetScreenScale());
        }

        /// <summary>
        /// Uses the hardware serial. If that is empty it uses a new GUID with the dashes removed,
        /// and a timestamp is the last fallback. A GUID-based id changes on each call.
        /// </summary>
        public string GetDeviceId()
        {
            string deviceId = Android.OS.Build.Serial;
            if (string.IsNullOrEmpty(deviceId))
            {
                deviceId = Guid.NewGuid().ToString().Replace("-", string.Empty);
            }
            if (string.IsNullOrEmpty(deviceId))
            {
                deviceId = DateTime.Now.ToString("yyyyMMddHHmmss");
            }
            return deviceId;
        }

        /// <summary>
        /// The push id is the device id unchanged.
        /// </summary>
        public string GetPushId(string deviceId)
        {
            return deviceId;
        }

        /// <summary>
        /// 检查本地银行图标，缺少的则下载
        /// </summary>
        public void UpDateBankLogo()
        {
            for (int i = 0; i < Controller.SupportBankList.Count; i++)
            {
                var item = Controller.SupportBankList[i];
                var externalFilesDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                var filename = "bank_" + item.PaySeatNo + "_" + item.BankNo + ".png";
                var localFileNAme = System.IO.Path.Combine(externalFilesDir, filename);
                var imageDrawable = Android.Graphics.Drawables.Drawable.CreateFromPath(localFileNAme);

                if (imageDrawable == null)
                {
                    Controller.DownLoadImage(i);
                }
            }
        }

        public string GetImageName(string pNO, string bNO)
        {
            return "bank_" + pNO + "_" + bNO + ".png";
        }

        /// <summary>
        /// 欢迎页ViewPager适配器
        /// </summary>
        public class MyPagerAdapter : Android.Support.V4.View.PagerAdapter
        {
            private List<Android.Views.View> viewlist;
            public Android.Content.Context context;
            private Android.Views.LayoutInflater inflater;
            private TextView textView;
            private ImageView imageView;

            public MyPagerAdapter(Android.Content.Context context, WelcomeController Controller, Resources res)
            {
                this.Controller = Controller;
                this.context = context;
                inflater = Android.Views.LayoutInflater.From(context);
                viewlist = new List<Android.Views.View>();
                // Each view is inserted at index 0, so viewlist is in reverse PageList order. With
                // 3 pages, PageList[0] ends up at viewlist[2] and is shown last. The textView and
                // imageView fields hold only the views of the last page built.
                for (int i = 0; i < UiData.PageList.Count; i++)
                {
                    View view = inflater.Inflate(Resource.Layout.welcome_viewpager, null);
                    textView = (TextView)view.FindViewById(Resource.Id.textView);
                    imageView = (ImageView)view.FindViewById(Resource.Id.imageView);
                    textView.Visibility = Android.Views.ViewStates.Gone;
                    int imageId = res.GetIdentifier(UiData.PageList[i].ImageViewPath, "drawable", "cn.com.quarelio.fund.acts");
                    imageView.SetImageResource(imageId);
                    imageView.SetScaleType(ImageView.ScaleType.CenterCrop);
                    viewlist.Insert(0, view);
                }
            }

            public WelcomeController Controller
            {
                get;
                set;
            }

            public WelcomeController.UIData UiData
            {
                get
                {
                    return Controller.UiData;
                }
            }

            /// <summary>
            /// Count reads the controller's current page list, while viewlist is fixed at
            /// construction, so the two match only while that list does not change.
            /// </summary>
            public override int Count
            {
                get
                {
                    return Controller.UiData.PageList.Count;
                }
            }

            /// <summary>
            /// Removes the view cached at that position; views are never rebuilt, so it can be
            /// added again later.
            /// </summary>
            public override void DestroyItem(Android.Views.ViewGroup container, int position, Java.Lang.Object @object)
            {
                container.RemoveView(viewlist[position]);
            }

            public override Java.Lang.Object InstantiateItem(Android.Views.ViewGroup container, int position)
            {
                container.AddView(viewlist[position], 0);
                return viewlist[position];
            }

            public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object)
            {
                return view == @object;
            }
        }
    }
}
