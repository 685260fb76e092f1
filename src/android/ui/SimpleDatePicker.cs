/*
 * Shows a full-screen popup holding a date picker with Done and Cancel buttons, anchored at the
 * top of a given view. The constructor sizes the popup to the screen, inflates its layout and
 * wires both buttons to dismiss it. Done also raises OnDoneClick, so callers can read datePicker
 * afterward. Two private helpers start translate and fade animations after a delay by scheduling a
 * Java timer task that hops back to the main thread, and they apply the end state when each
 * animation finishes.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidHUD;
using Java.Lang;
using Java.Util;
using System;

namespace weldavan.quarelio.fund.android.ui {

    public class SimpleDatePicker : PopupWindow {
        /// <summary>
        /// Raised after the popup has been dismissed, with the Done button as sender.
        /// </summary>
        public EventHandler OnDoneClick { get; set; }

        private RelativeLayout datepicker_parent;

        private ImageView background;
        /// <summary>
        /// Public so Done handlers can read the chosen date.
        /// </summary>
        public DatePicker datePicker;
        private Button doneButton;
        private Button cancelButton;

        private float ScreenHeight, ScreenWidth;
        /// <summary>
        /// Blocks a second translateAnim from starting while one is still running.
        /// </summary>
        private bool running = false;

        private Timer timer;

        private BaseFragment ViewController;
        private View view;

        public SimpleDatePicker() {
            
        }

        public SimpleDatePicker(BaseFragment ViewController, View view) {
            this.ViewController = ViewController;
            this.view = view;
            this.ScreenHeight = ViewController.Controller.Context.ScreenHeightPx;
            this.ScreenWidth =ViewController.Controller.Context.ScreenWidthPx;
            
            this.Width = (int)ScreenWidth;
            this.Height = (int)ScreenHeight;

            OutsideTouchable = false;
            Touchable = true;
            Focusable = true;
            // Inflated with a null root, so the size comes from the Width and Height set above
            // rather than from a parent.
            ContentView = LayoutInflater.From(ViewController.Activity).Inflate(Resource.Layout.view_simple_datepicker, null);

            cancelButton = ContentView.FindViewById<Button>(Resource.Id.btn_cancel);
            doneButton = ContentView.FindViewById<Button>(Resource.Id.btn_done);
            datePicker = ContentView.FindViewById<DatePicker>(Resource.Id.picker);
            datepicker_parent = ContentView.FindViewById<RelativeLayout>(Resource.Id.datepicker_parent);
            background = ContentView.FindViewById<ImageView>(Resource.Id.background);

            cancelButton.Click += (sender, e) => { 
                HiddenView(); 
            };

            doneButton.Click += (s, e) => {
                HiddenView();
                // Dismissal happens before the handler runs.
                if (OnDoneClick != null)
                    OnDoneClick(s, e);    
            };
        }

        public void Show() {
            ShowAtLocation(view, GravityFlags.Top, 0, 0);
        }

        /// <summary>
        /// The animated flag is ignored; the popup is dismissed immediately.
        /// </summary>
        public void Hide(bool animated) {
            HiddenView();
        }

        public void HiddenView() {
            this.Dismiss();
        }

        private void translateAnim(double duration, double delay, IInterpolator interpolator, View view, AbsoluteLayout.LayoutParams layout, Action completion) {
            if (running)
                return;

            running = true;

            // TranslateAnimation deltas are relative to the current position, e.g. a view at x 100
            // with target X 300 animates by 200.
            var toX = layout.X;
            var toY = layout.Y;

            var fromX = (int)view.GetX();
            var fromY = (int)view.GetY();

            var trans = new TranslateAnimation(0, toX - fromX, 0, toY - fromY);

            trans.Duration = (long)duration;
            trans.Interpolator = interpolator;
            // FillAfter keeps the view drawn at the end position until the AnimationEnd handler
            // applies the new layout params and clears the animation.
            trans.FillAfter = true;

            // java.util.Timer runs tasks on its own thread, so the task posts the view work to the
            // main thread.
            var task = new MyTimerTask();
            task.run += () => { 
                ViewController.RunInMainThread(()=>{
                    view.Visibility = ViewStates.Visible;
                    view.StartAnimation(trans);
                }); 
            };
            
            // One timer is created lazily and reused for later translations, while alphaAnim
            // creates a new timer per call.
            if (timer == null)
                timer = new Timer();

            timer.Schedule(task, (long)delay);

            trans.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) => {
                running = false;
                view.LayoutParameters = layout;
                view.ClearAnimation();
                task.Dispose();
                if (completion != null)
                    completion();
            };
        }

        private void alphaAnim(double duration, double delay, float toalpha, View view, Action completion) {
            var alpha = new AlphaAnimation(view.Alpha, toalpha);
            alpha.Duration = (long)duration;
            alpha.Interpolator = new LinearInterpolator();

            var task = new MyTimerTask();
            task.run += () => { 
                ViewController.RunInMainThread(()=>{
                    view.StartAnimation(alpha);
                }); 
            };
            
            new Timer().Schedule(task, (long)delay);

            alpha.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) => {
                // The animation only changes drawing; setting Alpha makes the final value stay
                // once the animation is cleared.
                view.Alpha = toalpha;
                view.ClearAnimation();
                if (completion != null)
                    completion();
            };
        }
        
        /// <summary>
        /// Adapts the Java TimerTask callback to a C# event so lambdas can be scheduled.
        /// </summary>
        class MyTimerTask: TimerTask {
            public event Action run;
            public override void Run() {
                run();
            }
        }
    }
}
