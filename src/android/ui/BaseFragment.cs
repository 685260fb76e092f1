/*
 * Abstract base for the app's fragments. OnCreateView inflates the layout named by
 * FragmentLayoutId, and OnViewCreated then calls InitializeComponent, which finds the shared
 * title-bar views and wires them to the Controller. OnResume tells the Controller the view
 * appeared. ShowUI, CloseUI and RefreshUI move their work to the main thread through the hosting
 * BaseActivity or MainActivity.Instance; show and close are then handed to the Owner's ShowChildUI
 * and CloseChildUI with a position code. The class also holds helpers for press-feedback fades on
 * the title buttons, bank icons, round avatar bitmaps, toasts, dialogs and the soft keyboard.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.android.ui
{
    public abstract class BaseFragment : Fragment, IBaseView
    {
        protected TDLog log;
        /// <summary>
        /// Set to true in OnAttach and back to false in OnDetach.
        /// </summary>
        protected bool IsAttached;
        protected Android.Widget.Button titleLeftButton;
        protected Android.Widget.Button titleRightButton;
        protected Android.Widget.Button titleChangeUserButton;
        protected Android.Widget.Button titleBackButton;
        /// <summary>
        /// Overlay views that AddBackGround creates in code and adds to the title bar for press
        /// feedback; they are not taken from the layout.
        /// </summary>
        protected Android.Widget.ImageView titleLeftButton1;
        protected Android.Widget.ImageView titleRightButton1;
        protected Android.Widget.RelativeLayout titlebar;
        protected Android.Widget.TextView titleTitleTextView;

        /// <summary>
        /// The logger is named after the runtime type, so each subclass logs under its own full
        /// name. IPlatformTools must already be registered in ObjectService when any fragment is
        /// constructed; WelcomeActivity.OnCreate registers it first.
        /// </summary>
        public BaseFragment()
        {
            this.log = TDLogFactory.GetLog(this.GetType().FullName);
            PlatformTools = ObjectService.Get<IPlatformTools>();
        }
        protected IPlatformTools PlatformTools
        {
            get;
            private set;
        }


        public IBaseView Owner { get; set; }
        public ControllerBase Controller { get; set; }

        /// <summary>
        /// Any title view missing from the layout is skipped. A layout that has the title text view
        /// needs Controller set before the view is created, because its Text is read from
        /// Controller.Title without a null check. AddBackGround runs last because it uses the left
        /// and right buttons and the title bar found here.
        /// </summary>
        protected virtual void InitializeComponent(View view)
        {
            this.titleLeftButton = view.FindViewById<Button>(Resource.Id.title_left_button);
            if (this.titleLeftButton != null)
            {
                this.titleLeftButton.Click += this.OnTitleLeftButtonClicked;
            }
            this.titleRightButton = view.FindViewById<Button>(Resource.Id.title_right_button);
            if (this.titleRightButton != null)
            {
                this.titleRightButton.Click += this.OnTitleRightButtonClicked;
            }
            this.titleTitleTextView = view.FindViewById<TextView>(Resource.Id.title_title_textView);
            if (this.titleTitleTextView != null)
            {
                this.titleTitleTextView.Text = this.Controller.Title;
            }
            this.titleBackButton = view.FindViewById<Button>(Resource.Id.title_back_button);
            if (this.titleBackButton != null)
            {
                this.titleBackButton.Click += this.OnTitleBackButtonClicked;
            }
            this.titlebar = view.FindViewById<RelativeLayout>(Resource.Id.titlebar);
            this.AddBackGround();
        }

        /// <summary>
        /// Adds a fading overlay and a touch handler to the left and right title buttons. If the
        /// left button is missing the method returns at once, so that layout gets no right-button
        /// overlay and no login-based visibility either. When the left button exists, titlebar must
        /// also exist, since the overlays are added to it.
        /// </summary>
        private void AddBackGround()
        {
            if (this.titleLeftButton == null)
            {
                return;
            }
            this.titleLeftButton.Touch += new EventHandler<View.TouchEventArgs>(
                (sender, e) =>
                {
                    // Touches do nothing while no Controller is set.
                    if (Controller != null)
                    {
                        if (e.Event.Action == MotionEventActions.Down)
                        {
                            // On press the overlay is shown and fades in from 0 to 1 over 200 ms.
                            // The 0.1 alpha set here is what shows until the timer starts the
                            // animation.
                            titleLeftButton1.Visibility = ViewStates.Visible;
                            titleLeftButton1.Alpha = 0.1f;
                            alphaAnim(200, 0, new Android.Views.Animations.LinearInterpolator(), 0.0f, 1.0f, titleLeftButton1,
                            () =>
                            {
                                titleLeftButton1.Visibility = ViewStates.Visible;
                            });
                        }
                        else if (e.Event.Action == MotionEventActions.Cancel)
                        {
                            titleLeftButton1.Alpha = 1.0f;
                            alphaAnim(500, 0, new Android.Views.Animations.LinearInterpolator(), 1.0f, 0.0f, titleLeftButton1,
                            () =>
                            {
                                titleLeftButton1.Visibility = ViewStates.Gone;
                            });
                        }
                        else if (e.Event.Action == MotionEventActions.Up)
                        {
                            titleLeftButton1.Alpha = 1.0f;
                            alphaAnim(500, 0, new Android.Views.Animations.LinearInterpolator(), 1.0f, 0.0f, titleLeftButton1,
                            () =>
                            {
                                titleLeftButton1.Visibility = ViewStates.Gone;
                            });

                            // GetX and GetY are relative to the button. The release counts as a
                            // click only inside a 48 dp square from its top-left corner. For
                            // example, if Dp2Px(48) returns 144, a release at x = 150 is ignored.
                            if (e.Event.GetX() > PlatformTools.Dp2Px(48) || e.Event.GetY() > PlatformTools.Dp2Px(48))
                            {
                                return;
                            }
                            this.OnTitleLeftButtonClicked(sender, e);
                        }
                    }
                });
            titleLeftButton1 = new ImageView(this.Activity);
            titleLeftButton1.SetBackgroundResource(Resource.Drawable.edit_underline_red);
            // The overlay reuses the left button's layout parameters, so it takes the same place
            // in the title bar.
            titleLeftButton1.LayoutParameters = this.titleLeftButton.LayoutParameters;
            titlebar.AddView(titleLeftButton1);
            titleLeftButton1.Visibility = ViewStates.Gone;
            if (this.titleRightButton == null)
            {
                return;
            }
            this.titleRightButton.Touch +=
                new EventHandler<View.TouchEventArgs>((sender, e) =>
                {
                    if (Controller != null)
                    {
                        if (e.Event.Action == MotionEventActions.Down)
                        {
                            titleRightButton1.Visibility = ViewStates.Visible;
                            titleRightButton1.Alpha = 0.1f;
                            alphaAnim(200, 0, new Android.Views.Animations.LinearInterpolator(), 0.0f, 1.0f, titleRightButton1,
                            () =>
                            {
                                titleRightButton1.Visibility = ViewStates.Visible;
                            });
                        }
                        else if (e.Event.Action == MotionEventActions.Cancel)
                        {
                            titleRightButton1.Alpha = 1.0f;
                            alphaAnim(500, 0, new Android.Views.Animations.LinearInterpolator(), 1.0f, 0.0f, titleRightButton1,
                            () =>
                            {
                                titleRightButton1.Visibility = ViewStates.Gone;
                            });
                        }
                        else if (e.Event.Action == MotionEventActions.Up)
                        {
                            titleRightButton1.Alpha = 1.0f;
                            alphaAnim(500, 0, new Android.Views.Animations.LinearInterpolator(), 1.0f, 0.0f, titleRightButton1,
                            () =>
                            {
                                titleRightButton1.Visibility = ViewStates.Gone;
                            });

                            // The right button only rejects releases that are left of its edge or
                            // lower than 48 dp; there is no limit on the right side.
                            if (e.Event.GetX() < PlatformTools.Dp2Px(0) || e.Event.GetY() > PlatformTools.Dp2Px(48))
                            {
                                return;
                            }
                            this.OnTitleRightButtonClicked(sender, e);

                        }
                    }
                });
            titleRightButton1 = new ImageView(this.Activity);
            titleRightButton1.SetBackgroundResource(Resource.Drawable.edit_underline_red);
            // The right overlay is a fixed 48 x 48 dp square aligned to the title bar's right
            // edge, not a copy of the button's parameters.
            var layoutparams = new RelativeLayout.LayoutParams((int)PlatformTools.Dp2Px(48), (int)PlatformTools.Dp2Px(48));
            layoutparams.AddRule(LayoutRules.AlignParentRight);
            titleRightButton1.LayoutParameters = layoutparams;
            titlebar.AddView(titleRightButton1);
            titleRightButton1.Visibility = ViewStates.Gone;
            // The right button shows only for a logged-in user. This is checked once when the view
            // is created, not again on later login changes.
            if (GlobalData.Instance.HasLogin)
            {
                titleRightButton.Visibility = ViewStates.Visible;
            }
            else
            {
                titleRightButton.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Runs an alpha fade on the view after delay milliseconds. A new Java Timer fires a task
        /// on a background thread, and the task starts the animation on the main thread, so even a
        /// delay of 0 is asynchronous. Duration is taken in milliseconds and cast to long.
        /// </summary>
        private void alphaAnim(double duration, double delay, Android.Views.Animations.IInterpolator interpolator, float fromalpha, float toalpha, View view, Action completion)
        {
            var alpha = new Android.Views.Animations.AlphaAnimation(fromalpha, toalpha);
            alpha.Duration = (long)duration;
            alpha.Interpolator = interpolator;
            var task = new MyTimerTask();
            task.run += () =>
            {
                RunInMainThread(new Action(() =>
                {
                    view.StartAnimation(alpha);
                }

                ));
            };
            var timer = new Java.Util.Timer();
            timer.Schedule(task, (long)delay);
            // An AlphaAnimation does not keep its final alpha, so at the end the view's Alpha is
            // set to the target and the animation is cleared before completion runs.
            alpha.AnimationEnd += (sender, e) =>
            {
                view.Alpha = toalpha;
                view.ClearAnimation();
                if (completion != null)
                {
                    completion.Invoke();
                }

            };
        }

        /// <summary>
        /// First looks for a packaged drawable named "bank_" + file; GetIdentifier returns 0 when
        /// there is none. A packaged icon is set as the image source, while a downloaded one is set
        /// as the background.
        /// </summary>
        public void SetImageViewImage(ImageView imageview, String file)
        {
            int rid = this.Activity.Resources.GetIdentifier("bank_" + file, "drawable", this.Activity.ApplicationInfo.PackageName);

            if (rid != 0)
            {
                imageview.SetImageResource(rid);
            }
            else
            {
                var externalFilesDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                var filename = "bank_" + file + ".png";
                var localFileNAme = System.IO.Path.Combine(externalFilesDir, filename);
                var imageDrawable = Android.Graphics.Drawables.Drawable.CreateFromPath(localFileNAme);
                if (imageDrawable != null)
                {
                    imageview.SetBackgroundDrawable(imageDrawable);
                }
            }
        }

        protected virtual void OnTitleRightButtonClicked(object sender, EventArgs e)
        {
            if (this.Controller != null)
            {
                this.Controller.OnTitleRightButtonClicked(sender, e);
            }
        }

        protected virtual void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            if (this.Controller != null)
            {
                this.Controller.OnTitleLeftButtonClicked(sender, e);
            }
        }

        /// <summary>
        /// The back button goes to the Controller's left-button handler, the same one the left
        /// title button uses.
        /// </summary>
        protected void OnTitleBackButtonClicked(object sender, EventArgs e)
        {
            if (this.Controller != null)
            {
                this.Controller.OnTitleLeftButtonClicked(sender, e);
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The view is inflated without being attached to the container; attachToRoot is false,
            // and the fragment machinery adds it later.
            return inflater.Inflate(this.FragmentLayoutId, container, false);
        }

        public abstract int FragmentLayoutId { get; }

        /// <summary>
        /// Subclasses change view wiring by overriding InitializeComponent and calling base, which
        /// runs on every view creation.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            this.InitializeComponent(view);
        }

        public override void OnResume()
        {
            base.OnResume();
            if (this.Controller != null)
            {
                this.Controller.OnViewAppear(this);
            }
        }

        public override void OnAttach(Android.App.Activity p0)
        {
            base.OnAttach(p0);
            this.IsAttached = true;
        }

        public override void OnDetach()
        {
            base.OnDetach();
            this.IsAttached = false;
        }

        /// <summary>
        /// Position code 1 is passed to the Owner together with the caller's animation flag;
        /// BaseChildFragment overrides this to use 4.
        /// </summary>
        protected virtual void InnerCloseUI(bool animated)
        {
            if (this.Owner != null)
            {
                this.Owner.CloseChildUI(this, 1, animated);
            }
        }

        protected virtual void InnerShowUI(bool animated)
        {
            if (this.Owner != null)
            {
                this.Owner.ShowChildUI(this, 1, animated);
            }
        }

        protected virtual void InnerRefreshUI()
        {
        }

        /// <summary>
        /// Without an Activity no toast can be made, so the text is only logged as an error.
        /// </summary>
        protected void InnerShowToast(string text)
        {
            if (this.Activity == null)
            {
                this.log.Error("can't find activity for show toast!");
                return;
            }
            ToastHelper.Show(text, this.Activity);
        }

        /// <summary>
        /// 图片变圆形
        /// </summary>
        /// <returns>The round bitmap.</returns>
        /// <param name="bitmap">Bitmap.</param> 
        public Bitmap ToRoundBitmap(Bitmap bitmap)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
            float roundPx;
            float left, top, right, bottom, dst_left, dst_top, dst_right, dst_bottom;
            if (width <= height)
            {
                // width / 2 is integer division done before the float conversion, so a width of
                // 101 gives a radius of 50.
                roundPx = width / 2;

                left = 0;
                top = 0;
                right = width;
                bottom = width;

                height = width;

                dst_left = 0;
                dst_top = 0;
                dst_right = width;
                dst_bottom = width;
            }
            else
            {
                roundPx = height / 2;

                float clip = (width - height) / 2;

                left = clip;
                right = width - clip;
                top = 0;
                bottom = height;
                width = height;

                dst_left = 0;
                dst_top = 0;
                dst_right = height;
                dst_bottom = height;
            }

            Bitmap output = Bitmap.CreateBitmap(width,
                height, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(output);

            Paint paint = new Paint();
            Rect src = new Rect((int)left, (int)top, (int)right, (int)bottom);
            Rect dst = new Rect((int)dst_left, (int)dst_top, (int)dst_right, (int)dst_bottom);
            RectF rectF = new RectF(dst);

            paint.AntiAlias = true;
            paint.Color = Color.White;

            // The canvas is cleared to transparent, and a white rounded rectangle with a radius of
            // half the side is drawn, which is a circle. SrcIn then keeps the bitmap's pixels only
            // where that circle was drawn.
            canvas.DrawARGB(0, 0, 0, 0);
            canvas.DrawRoundRect(rectF, roundPx, roundPx, paint);
            paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
            canvas.DrawBitmap(bitmap, src, dst, paint);
            return output;
        }

        // 加载头像图片
        public void LoadHeadImage(Android.Widget.Button btn, string imagePath)
        {
            if (string.IsNullOrEmpty(imagePath))
            {
                return;
            }
            if (!PlatformTools.FileExists(imagePath))
            {
                return;
            }
            try
            {
                Android.Graphics.BitmapFactory.Options imageOptions = new Android.Graphics.BitmapFactory.Options();
                imageOptions.InJustDecodeBounds = false;
                imageOptions.InPurgeable = true;
                imageOptions.InDither = false;
                imageOptions.InPreferredConfig = Android.Graphics.Bitmap.Config.Rgb565;
                var stream = PlatformTools.ReadFile(imagePath);
                BufferedStream bs = new BufferedStream(stream);
                var mBitmap = BitmapFactory.DecodeStream(bs, null, imageOptions);
                var drawable = new Android.Graphics.Drawables.BitmapDrawable(this.ToRoundBitmap(mBitmap));
                btn.SetBackgroundDrawable(drawable);
                btn.InvalidateDrawable(drawable);
            }
            catch (Exception e)
            {
                log.Error("load image error!" + e);
            }
        }

        public void CloseUI()
        {
            CloseUI(true);
        }

        /// <summary>
        /// The real close work in InnerCloseUI is always posted to the main thread, so callers may
        /// call this from any thread.
        /// </summary>
        public virtual void CloseUI(bool animated)
        {
            this.RunInMainThread<bool>(this.InnerCloseUI, animated);
        }

        public void ShowUI()
        {
            ShowUI(true);
        }

        public virtual void ShowUI(bool animated)
        {
            this.RunInMainThread<bool>(this.InnerShowUI, animated);
        }

        /// <summary>
        /// These overloads default position to 1 and animated to true. The full overloads are empty
        /// here, so a fragment that acts as an Owner must override them for anything to happen.
        /// </summary>
        public virtual void ShowChildUI(IBaseView childView)
        {
            ShowChildUI(childView, 1);
        }

        public virtual void ShowChildUI(IBaseView childView, int position)
        {
            ShowChildUI(childView, position, true);
        }

        public virtual void ShowChildUI(IBaseView childView, int position, bool animated)
        {
        }

        public virtual void CloseChildUI(IBaseView childView)
        {
            CloseChildUI(childView, 1);
        }

        public virtual void CloseChildUI(IBaseView childView, int position)
        {
            CloseChildUI(childView, position, true);
        }

        public virtual void CloseChildUI(IBaseView childView, int position, bool animated)
        {
        }

        public virtual void RefreshUI()
        {
            this.RunInMainThread(this.InnerRefreshUI);
        }

        public virtual void SetController(ControllerBase controller)
        {
            this.Controller = controller;
        }

        /// <summary>
        /// Prefers the hosting BaseActivity. When the fragment is detached, or hosted by another
        /// activity type, the call goes through MainActivity.Instance.
        /// </summary>
        public void RunInMainThread(Action mainThreadMethod)
        {
            if (this.Activity != null && this.Activity is BaseActivity)
            {
                ((BaseActivity)this.Activity).RunInMainThread(mainThreadMethod);
                return;
            }
            MainActivity.Instance.RunInMainThread(mainThreadMethod);
        }

        public void RunInMainThread<T1>(Action<T1> mainThreadMethod, T1 args)
        {
            if (this.Activity != null && this.Activity is BaseActivity)
            {
                ((BaseActivity)this.Activity).RunInMainThread<T1>(mainThreadMethod, args);
                return;
            }
            MainActivity.Instance.RunInMainThread(mainThreadMethod, args);
        }

        public void RunInMainThread<T1, T2>(Action<T1, T2> mainThreadMethod, T1 args1, T2 args2)
        {
            if (this.Activity != null && this.Activity is BaseActivity)
            {
                ((BaseActivity)this.Activity).RunInMainThread<T1, T2>(mainThreadMethod, args1, args2);
                return;
            }
            MainActivity.Instance.RunInMainThread(mainThreadMethod, args1, args2);
        }

        /// <summary>
        /// The dialog is shown through the IMainView held in ObjectService. When that lookup
        /// returns null, callback is called at once with the cancel text, so callers see it as a
        /// cancel.
        /// </summary>
        public void ShowDialog(string title, string msg, string accept, string cancel, Action<string> callback)
        {
            var home = ObjectService.Get<IMainView>();
            if (home != null)
            {
                home.ShowDialog(title, msg, accept, cancel, callback);
            }
            else
            {
                callback(cancel);
            }
        }

        /// <summary>
        /// With an Activity the toast is posted to its UI thread. Without one InnerShowToast is
        /// called directly, and it only logs the error.
        /// </summary>
        public void ShowToast(string text)
        {
            if (this.Activity != null)
            {
                this.Activity.RunOnUiThread(delegate { this.InnerShowToast(text); });
                return;
            }
            this.InnerShowToast(text);
        }

        /// <summary>
        /// Sums each cell's DefaultHeight; an empty list gives 0.
        /// </summary>
        public float GetCellListHeight(List<CellItem> cellList)
        {
            float height = 0;
            foreach (var cell in cellList)
            {
                height = height + cell.DefaultHeight;
            }
            return height;
        }

        public void HideSoftInput()
        {
            MainActivity.Instance.HideSoftInput();
        }

        public void ShowSoftInput()
        {
            MainActivity.Instance.ShowSoftInput();
        }

        /// <summary>
        /// Timer task that raises its run event when fired. alphaAnim subscribes to run before
        /// scheduling the task.
        /// </summary>
        class MyTimerTask : Java.Util.TimerTask
        {
            public event Action run;
            public MyTimerTask() { }
            public override void Run()
            {
                run();
            }
        }
    }
}
