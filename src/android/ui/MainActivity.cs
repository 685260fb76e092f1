/*
 * Hosts the app's whole screen as one portrait activity built from four FrameLayout zones: a
 * middle content zone, sliding left and right menu zones, and a list panel that slides up over the
 * right side. Controllers place fragments by calling InnerShowChildUI or InnerCloseChildUI with a
 * position code. The middle zone keeps a stack of views, so closing a pushed screen brings back
 * the one beneath it. Opening or closing a menu starts view animations, and their AnimationEnd
 * handlers then write the final margins into layout params. While the middle zone is shifted
 * aside, a transparent mask button covers it, and tapping the mask slides it back. Back-key
 * handling, lifecycle callbacks and the ICommonViewProvider properties connect the activity to the
 * shared MainController, and each of those properties returns a new fragment owned by this
 * activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using weldavan.common.utils;
using weldavan.quarelio.fund.android.ui;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using Android.Util;
using Android.Net;
using weldavan.quarelio.fund.core.biz.gateway.client;
using AndroidHUD;



namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// Orientation is fixed to portrait and the window pans instead of resizing for the soft
    /// keyboard. As a result, the screen width read once in InitMainAnim still matches the screen
    /// when the margins computed from it are applied.
    /// </summary>
    [Activity(Label = "MainActivity",
    WindowSoftInputMode = SoftInput.AdjustPan,
    Theme = "@android:style/Theme.NoTitleBar",
    ScreenOrientation = ScreenOrientation.Portrait // 禁用横屏
    )]
    public class MainActivity : BaseActivity, IMainView, ICommonViewProvider, ICommandWaiting
    {
        /// <summary>
        /// The fraction of the screen width the middle zone slides aside when a menu opens. For a
        /// 1080 px wide screen the offset is (int)(1080 * 0.85) = 918 px, and the right menu's left
        /// margin uses the complementary 0.15, which is 162 px.
        /// </summary>
        public const float MENU_SHOW_RATE = 0.85f;

        /// <summary>
        /// Flipped by _ShowLeftMenu. It is read by CurrentShowZone, the Back handler,
        /// ShowMiddleZone and the mask button's click handler to decide which menu to close.
        /// </summary>
        private bool leftMenuIsShow;

        /// <summary>
        /// Flipped inside _ShowRightMenu only when an open or close animation is actually started.
        /// </summary>
        private bool rightMenuIsShow;
        /// <summary>
        /// Set by _ShowRightListview and cleared by _CloseRightListview. While it is true, Back
        /// closes the list panel before anything else.
        /// </summary>
        private bool rightListIsShow;
        /// <summary>
        /// The four containers are looked up in InitializeComponent. Each one is a target for one
        /// of the position codes in InnerShowChildUI.
        /// </summary>
        private FrameLayout middleZone;
        private FrameLayout rightZone;
        private FrameLayout leftZone;
        private FrameLayout rightZoneListview;
        /// <summary>
        /// Its State is switched by EnableGesture and DisableGesture, which the list panel does
        /// while it is open.
        /// </summary>
        private GestureSnifferLayout GestureLayout;
        /// <summary>
        /// Animations for the middle zone. The right-menu pair reuses the left-menu resources with
        /// the roles crossed: rightOut loads main_leftin and rightIn loads main_leftout. In every
        /// case the resting position comes from the margins written in each AnimationEnd handler.
        /// </summary>
        private Animation leftInAnimation;
        private Animation leftOutAnimation;
        private Animation rightInAnimation;
        private Animation rightOutAnimation;

        /// <summary>
        /// Animations for the menu zones and the list panel. Their end handlers move each zone to
        /// its open or hidden margin.
        /// </summary>
        private Animation menu_leftInAnimation;
        private Animation menu_leftOutAnimation;
        private Animation menu_rightInAnimation;
        private Animation menu_rightOutAnimation;
        private Animation right_listviewOutAnimation;
        private Animation right_listviewInAnimation;
        /// <summary>
        /// Created lazily by addMaskButton and reused afterwards. It is added to the middle zone
        /// while a menu is open and removed once the middle zone is back at margin 0.
        /// </summary>
        private Button maskButton;
        private Java.Util.Timer timer;
        private bool running;
        /// <summary>
        /// Created on the first qualifying Back press and kept afterwards. Whether its view is
        /// still shown decides if a second Back goes to the home screen.
        /// </summary>
        private Toast toast;
        private TDLog log = TDLogFactory.GetLog(typeof(MainActivity).FullName);
        /// <summary>
        /// Saved by ExpandLeftZone and reused by UnfoldLeftZone, so Unfold restores the menu height
        /// captured by the last Expand.
        /// </summary>
        private int parentheight;

        /// <summary>
        /// Assigned at the very start of OnCreate, before base.OnCreate runs, so anything reached
        /// during base creation can already find the activity through it.
        /// </summary>
        public static MainActivity Instance { get; private set; }

        /// <summary>
        /// When false, Back key presses are consumed and nothing else happens.
        /// </summary>
        public bool isRespondBack = true;

        /// <summary>
        /// Cleared when the right menu starts closing and set when the middle zone's slide back
        /// from the right menu finishes.
        /// </summary>
        public bool animationIsOver = false;
        /// <summary>
        /// History of middle-zone views. Position 1 resets it to a single entry, position 4 pushes
        /// onto it, and closing with position 4 pops back to the view below.
        /// </summary>
        private Stack<IBaseView> middleFragmentStack = new Stack<IBaseView>();

        /// <summary>
        /// The base controller cast to MainController. The cast is valid only when the base
        /// controller really is a MainController.
        /// </summary>
        public MainController Controller
        {
            get { return (MainController)base.Controller; }
        }
        /// <summary>
        /// Captured by the LeftZoneView getter. _ShowLeftMenu calls LoadAccountImage on it each
        /// time the left menu opens, so that getter must have run before the menu is first shown.
        /// </summary>
        private LeftZoneFragment leftzoneFragment;

        /// <summary>
        /// The order matters. The Main layout must be inflated before InitializeComponent calls
        /// FindViewById, and InitMainAnim inside it starts animations on the zones it finds.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            Instance = this; 
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.Main);
            // Registers this activity as MainController's home view before any zones or fragments
            // exist.
            InitMainController();
            InitializeComponent();

        }

        /// <summary>
        /// 当前显示的区域
        /// </summary>
        public int CurrentShowZone
        {
            // Returns 2 while the left menu is open, 3 while the right menu is open and 1
            // otherwise. These match the positions InnerShowChildUI uses for the left, right and
            // middle zones. The left flag is checked first, so if both flags were set it would
            // report 2.
            get
            {
                if (leftMenuIsShow)
                {
                    return 2;
                }
                else if (rightMenuIsShow)
                {
                    return 3;
                }
                return 1;// 当前显示的中间区域
            }

        }

        private void InitMainController()
        {
            MainController.Instance.SetHomeView(this);
        }

        /// <summary>
        /// Finds the zones first, because InitMainAnim starts animations on them. It then registers
        /// this activity in ObjectService under two interfaces so other code can look it up by
        /// interface instead of by type.
        /// </summary>
        private void InitializeComponent()
        {
            middleZone = FindViewById<FrameLayout>(Resource.Id.zoon_middle);
            rightZone = FindViewById<FrameLayout>(Resource.Id.zoon_right);
            leftZone = FindViewById<FrameLayout>(Resource.Id.zoon_left);
            rightZoneListview = FindViewById<FrameLayout>(Resource.Id.right_listview);
            GestureLayout = FindViewById<GestureSnifferLayout>(Resource.Id.GestureLayout); 
            InitMainAnim();
            ObjectService.Add(typeof(ICommonViewProvider), this);
            ObjectService.Add(typeof(ICommandWaiting), this);
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            // Sends a "Resumed" app-status event. It pairs with the "Background" event sent from
            // OnUserLeaveHint.
            MainController.Instance.NotifyGlobalEvent(this, new GlobalEventAppStatusChangeArgs("Resumed"));
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Every resume tells the controller the view has appeared and then runs CheckSection.
            MainController.Instance.OnViewAppear(this);
            this.Controller.CheckSection();
        }

        /// <summary>
        /// 安全阻截系统默认BACK 返回
        /// </summary>
        /// <param name="keyCode"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool OnKeyDown(Android.Views.Keycode keyCode, Android.Views.KeyEvent e)
        {
            // Keys other than Back keep their default handling. Every path for Back returns true,
            // so the system never finishes the activity on Back.
            if (keyCode != Keycode.Back)
            {
                return base.OnKeyDown(keyCode, e);
            }
            if (isRespondBack == false)
            {
                return true;
            }
            // With no current controller there is nothing to navigate back in, so Back is consumed
            // silently.
            if (MainController.Instance.CurrentController() == null)
            {
                return true;
            }
            if (keyCode == Keycode.Back)
            {
                // The exit toast applies when the left menu is open or when the current
                // controller's FuncCode is "32". Its view is inflated only once, on the first such
                // press.
                if ((leftMenuIsShow || MainController.Instance.CurrentController().FuncCode == "32") && toast == null)
                {

                    toast = new Toast(this);
                    View view = LayoutInflater.Inflate(Resource.Layout.tip_toast_close_layout, null);
                    toast.View = view;
                }
                // First Back shows the toast. A Back pressed while the toast is still visible
                // starts the home-screen intent with ClearTop, which moves the app to the
                // background instead of finishing this activity.
                if (leftMenuIsShow || MainController.Instance.CurrentController().FuncCode == "32")
                {
                    if (!(toast.View.IsShown))
                    {
                        toast.Show();
                    }
                    else
                    {
                        Intent i = new Intent(Intent.ActionMain);
                        i.SetFlags(ActivityFlags.ClearTop);
                        i.AddCategory(Intent.CategoryHome);
                        StartActivity(i);
                    }
                    return true;
                }
                // Otherwise the checks run in order: close the list panel, then close the right
                // menu, and only then let the current controller handle Back as a click on its
                // title's left button.
                if (rightListIsShow)
                {
                    CloseRightListview();
                    return true;
                }
                if (rightMenuIsShow)
                {
                    ShowMiddleZone(true);
                    return true;
                }
                MainController.Instance.CurrentController().OnTitleLeftButtonClicked(this, null);
                return true;
            }
            return true;
        }

        /// <summary>
        /// Runs when the user leaves the app through something other than Back. If IsCamera is set,
        /// this one leave is not treated as going to background: the flag is just cleared and no
        /// events are sent.
        /// </summary>
        protected override void OnUserLeaveHint()
        {
            if (GlobalData.Instance.IsCamera == false)
            {
                MainController.Instance.NotifyGlobalEvent(this, new GlobalEventAppStatusChangeArgs("Background"));
                // A logged-in user with a gesture password and SkipPassword other than 1 gets a
                // login function queued in Validate mode, which is shown through the global event.
                if (GlobalData.Instance.HasLogin && GlobalData.Instance.Options.HasGesturePassword && GlobalData.Instance.Options.SkipPassword != 1)
                {
                    MainController.Instance.GlobalNotifyEvent(this,
                        new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.LOGIN, new LoginController.OtherParams(LoginController.WorkMode.Validate)));
                }
                // Any logged-in user also gets the right menu's delete state closed on leave.
                if (GlobalData.Instance.HasLogin)
                {
                    MainController.Instance.GlobalNotifyEvent(this, new GlobalEventArgs(GlobalEventDefine.EVENT_NEED_CLOSE_RIGHTMENU_DELETE));
                }
            }
            else
            {
                GlobalData.Instance.IsCamera = false;
            }
        }

        public void RemoveBlur()
        {
        }

        /// <summary>
        /// 隐藏软键盘
        /// </summary>
        public void HideSoftInput()
        {
            // Hiding needs the window token of the focused view. With no focused view, nothing
            // happens.
            if (CurrentFocus != null)
            {
                InputMethodManager inputMethodManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
                inputMethodManager.HideSoftInputFromWindow(CurrentFocus.WindowToken, 0);
                log.Debug("关闭键盘！！！！！！！");
            }
        }

        /// <summary>
        /// 显示软键盘
        /// </summary>
        public void ShowSoftInput()
        {
            if (CurrentFocus != null)
            {
                InputMethodManager inputMethodManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
                // ShowFlags.Forced asks the input method to open the keyboard for the focused view
                // even if it was not explicitly requested; with no focus nothing is shown.
                inputMethodManager.ShowSoftInput(CurrentFocus, ShowFlags.Forced);
                log.Debug("打开键盘！！！！！！！");
            }
        }

        private void InitMainAnim()
        {
            // The width is taken from the screen once. Every end handler assigns the shared
            // captured height from middleZone.MeasuredHeight before using it, so the measured
            // height at that moment is what gets applied.
            int width = FundContext.Instance.ScreenWidthPx, height = FundContext.Instance.ScreenHeightPx;

            leftOutAnimation = AnimationUtils.LoadAnimation(this, Resource.Animation.main_leftout);
            leftOutAnimation.FillAfter = true;
            // The middle zone has slid right for the left menu. FillAfter kept the animated
            // position until now. The margin is then committed, for example 918 px on a 1080 px
            // screen, and ClearAnimation drops the transform so the offset is not applied twice.
            leftOutAnimation.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) =>
            {
                height = middleZone.MeasuredHeight;
                middleZone.LayoutParameters = new FrameLayout.LayoutParams(0, 0)
                {
                    Height = height,
                    Width = width,
                    LeftMargin = (int)(width * MENU_SHOW_RATE)
                };
                middleZone.ClearAnimation();
                // The mask starts out disabled in addMaskButton and is enabled only now. Taps made
                // during the slide therefore do not toggle the menu again.
                maskButton.Enabled = true;

                IPlatformTools ConvertPlatform = ObjectService.Get<IPlatformTools>();
                // The mask keeps the middle zone's size but starts 48 dp down, leaving that top
                // strip of the middle zone uncovered.
                maskButton.LayoutParameters = new FrameLayout.LayoutParams(middleZone.LayoutParameters.Width, middleZone.LayoutParameters.Height)
                {
                    TopMargin = (int)ConvertPlatform.Dp2Px(48),
                };
            };

            leftInAnimation = AnimationUtils.LoadAnimation(this, Resource.Animation.main_leftin);
            leftInAnimation.FillAfter = true;
            // The middle zone is back at margin 0, so the mask is taken off it.
            leftInAnimation.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) =>
            {
                height = middleZone.MeasuredHeight;
                middleZone.LayoutParameters = new FrameLayout.LayoutParams(0, 0)
                {
                    Height = height,
                    Width = width,
                    LeftMargin = 0
                };
                middleZone.ClearAnimation();
                removeMaskButton();
            };

            rightOutAnimation = AnimationUtils.LoadAnimation(this, Resource.Animation.main_leftin);
            rightOutAnimation.FillAfter = true;
            // The opposite of the left case: the middle zone rests at a negative margin, -918 px
            // on a 1080 px screen, to uncover the right menu.
            rightOutAnimation.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) =>
            {
                height = middleZone.MeasuredHeight;
                middleZone.LayoutParameters = new FrameLayout.LayoutParams(0, 0)
                {
                    Height = height,
                    Width = width,
                    LeftMargin = -(int)(width * MENU_SHOW_RATE)
                };
                middleZone.ClearAnimation();
                maskButton.Enabled = true;
                IPlatformTools ConvertPlatform = ObjectService.Get<IPlatformTools>();

                maskButton.LayoutParameters = new FrameLayout.LayoutParams(middleZone.LayoutParameters.Width, middleZone.LayoutParameters.Height)
                {
                    TopMargin = (int)ConvertPlatform.Dp2Px(48),
                };
            };

            rightInAnimation = AnimationUtils.LoadAnimation(this, Resource.Animation.main_leftout);
            rightInAnimation.FillAfter = true;
            // The middle zone has returned from the right menu. animationIsOver marks the end of
            // this closing slide.
            rightInAnimation.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) =>
            {
                height = middleZone.MeasuredHeight;
                middleZone.LayoutParameters = new FrameLayout.LayoutParams(0, 0)
                {
                    Height = height,
                    Width = width,
                    LeftMargin = 0
                };
                middleZone.ClearAnimation();
                animationIsOver = true;
                removeMaskButton();
            };

            menu_leftInAnimation = AnimationUtils.LoadAnimation(this, Resource.Animation.menu_leftout);
            menu_leftInAnimation.FillAfter = true;
            // The left menu zone rests at margin 0 across the full screen width.
            menu_leftInAnimation.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) =>
            {
                height = middleZone.MeasuredHeight;
                leftZone.LayoutParameters = new FrameLayout.LayoutParams(0, 0)
                {
                    Height = height,
                    Width = width,
                    LeftMargin = 0
                };
                leftZone.ClearAnimation();
            };

            menu_leftOutAnimation = AnimationUtils.LoadAnimation(this, Resource.Animation.menu_leftin);
            menu_leftOutAnimation.FillAfter = true;
            // Hidden left menu position: full width shifted left by width * MENU_SHOW_RATE. For
            // example, -918 px on a 1080 px screen.
            menu_leftOutAnimation.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) =>
            {
                height = middleZone.MeasuredHeight;
                leftZone.LayoutParameters = new FrameLayout.LayoutParams(0, 0)
                {
                    Height = height,
                    Width = width,
                    LeftMargin = -(int)(width * MENU_SHOW_RATE)
                };
                leftZone.ClearAnimation();
            };

            menu_rightInAnimation = AnimationUtils.LoadAnimation(this, Resource.Animation.menu_rightout);
            menu_rightInAnimation.FillAfter = true;
            // The open right menu starts at 15% of the width, 162 px on a 1080 px screen. That
            // matches the 918 px the middle zone moved left.
            menu_rightInAnimation.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) =>
            {
                height = middleZone.MeasuredHeight;
                rightZone.LayoutParameters = new FrameLayout.LayoutParams(0, 0)
                {
                    Height = height,
                    Width = width,
                    LeftMargin = (int)(width * 0.15f)
                };
                rightZone.ClearAnimation();
            };

            menu_rightOutAnimation = AnimationUtils.LoadAnimation(this, Resource.Animation.menu_rightin);
            menu_rightOutAnimation.FillAfter = true;
            // A margin equal to the width places the right menu entirely past the right edge.
            menu_rightOutAnimation.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) =>
            {
                height = middleZone.MeasuredHeight;
                rightZone.LayoutParameters = new FrameLayout.LayoutParams(0, 0)
                {
                    Height = height,
                    Width = width,
                    LeftMargin = width
                };
                rightZone.ClearAnimation();
            };

            right_listviewOutAnimation = AnimationUtils.LoadAnimation(this, Resource.Animation.right_listview_out);
            right_listviewOutAnimation.FillAfter = true;
            // The list panel is pushed down by the full measured height and set to Gone.
            // _ShowRightListview has to make it Visible again before it slides in.
            right_listviewOutAnimation.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) =>
            {
                height = middleZone.MeasuredHeight;
                rightZoneListview.LayoutParameters = new FrameLayout.LayoutParams(0, 0)
                {
                    Height = height,
                    Width = width,
                    TopMargin = (int)((float)height)
                };
                rightZoneListview.Visibility = ViewStates.Gone;
                rightZoneListview.ClearAnimation();
            };

            right_listviewInAnimation = AnimationUtils.LoadAnimation(this, Resource.Animation.right_listview_in);
            right_listviewInAnimation.FillAfter = true;
            right_listviewInAnimation.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) =>
            {
                height = middleZone.MeasuredHeight;
                rightZoneListview.LayoutParameters = new FrameLayout.LayoutParams(0, 0)
                {
                    Height = height,
                    Width = width,
                    TopMargin = 0
                };
                rightZoneListview.ClearAnimation();
            };


            // Starting the hide animations right away lets their end handlers put the menu zones
            // and the list panel into their hidden positions.
            leftZone.StartAnimation(menu_leftOutAnimation);
            rightZone.StartAnimation(menu_rightOutAnimation);
            rightZoneListview.StartAnimation(right_listviewOutAnimation);
        }

        /// <summary>
        /// Despite its name this toggles the left menu. The work is posted to the UI thread, and
        /// animated is passed through but the chosen branch always animates.
        /// </summary>
        void ShowLeftMenu(bool animated)
        {
            this.RunOnUiThread(() =>
            {
                _ShowLeftMenu(animated);
            });
        }
        /// <summary>
        /// Both branches animate the middle zone and the left zone together. The flag flips right
        /// after the animations start, so CurrentShowZone reports the target state before they
        /// finish.
        /// </summary>
        void _ShowLeftMenu(bool animated)
        {
            HideSoftInput();
            if (leftMenuIsShow == false)
            {
                addMaskButton();
                middleZone.StartAnimation(leftOutAnimation);
                leftZone.StartAnimation(menu_leftInAnimation);
            }
            else
            {
                // Before closing, a "leftZone" query track is pushed when tracking is enabled.
                if (GlobalData.Instance.NeedTrack)
                {
                    Controller.pushQueryTrack("leftZone", GlobalData.Instance.TradeType, GlobalData.Instance.OldView);
                }
                // While closing, the mask covers the whole middle zone again, top margin 0, until
                // leftIn's end handler removes it.
                maskButton.LayoutParameters = new FrameLayout.LayoutParams(middleZone.LayoutParameters.Width, middleZone.LayoutParameters.Height)
                {
                    TopMargin = 0,
                };

                middleZone.StartAnimation(leftInAnimation);
                leftZone.StartAnimation(menu_leftOutAnimation);
            }

            leftMenuIsShow = !leftMenuIsShow;
            if (leftMenuIsShow)
            {
                leftzoneFragment.LoadAccountImage();

            }
        }

        /// <summary>
        /// A view can have only one parent, so a reused mask is removed from the middle zone before
        /// being added again. The Tag marks that the Click handler is already attached, so it is
        /// subscribed only once across reuses.
        /// </summary>
        private void addMaskButton()
        {
            if (maskButton == null)
            {
                maskButton = new Button(this);
                maskButton.SetBackgroundColor(Android.Graphics.Color.Transparent);
            }
            else
            {
                removeMaskButton();
            }
            maskButton.LayoutParameters = new FrameLayout.LayoutParams(middleZone.LayoutParameters.Width, middleZone.LayoutParameters.Height)
            {
                TopMargin = 0,
            };

            middleZone.AddView(maskButton);

            if (maskButton.Tag == null)
            {
                // A tap on the mask closes whichever menu is open by toggling it.
                maskButton.Click += (object sender, EventArgs e) =>
                {
                    if (leftMenuIsShow)
                    {
                        _ShowLeftMenu(true);
                    }
                    if (rightMenuIsShow)
                    {
                        _ShowRightMenu(true);
                    }
                };
                maskButton.Tag = 1;
            }
            maskButton.Enabled = false;
        }

        /// <summary>
        /// Does nothing until the mask has been created.
        /// </summary>
        private void removeMaskButton()
        {
            if (maskButton != null)
            {
                middleZone.RemoveView(maskButton);
            }

        }

        /// <summary>
        /// 启用显示导航的手势
        /// </summary>
        public void EnableGesture()
        {
            GestureLayout.State = GestureState.Enable;
        }

        /// <summary>
        /// 禁用显示导航的手势
        /// </summary>
        public void DisableGesture()
        {
            GestureLayout.State = GestureState.Disable;
        }

        void ShowRightMenu(bool animated)
        {
            this.RunOnUiThread(() =>
            {
                _ShowRightMenu(animated);
            });
        }

        /// <summary>
        /// Opening also sends the left zone to its hidden position. Closing is intercepted when the
        /// right zone controller's closevisible is set. In that case only a close-delete event is
        /// raised and the menu stays open, so a further tap or Back is needed to slide it shut.
        /// </summary>
        void _ShowRightMenu(bool animated)
        {
            HideSoftInput();
            if (rightMenuIsShow == false)
            {
                addMaskButton();
                middleZone.StartAnimation(rightOutAnimation);
                rightZone.StartAnimation(menu_rightInAnimation);
                leftZone.StartAnimation(menu_leftOutAnimation);
                rightMenuIsShow = !rightMenuIsShow;
            }
            else
            {
                maskButton.LayoutParameters = new FrameLayout.LayoutParams(middleZone.LayoutParameters.Width, middleZone.LayoutParameters.Height)
                {
                    TopMargin = 0,
                };

                if (Controller.rightZoneController.closevisible)
                {
                    MainController.Instance.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_CLOSE_RIGHTMENU_DELETE, string.Empty));
                }
                else
                {
                    // Cleared here and set again by rightInAnimation's end handler, so it is false
                    // while the close slide runs.
                    animationIsOver = false;


                    if (GlobalData.Instance.NeedTrack)
                    {
                        // Before closing, a "rightZoon" query track is pushed when tracking is
                        // enabled.
                        Controller.pushQueryTrack("rightZoon", GlobalData.Instance.TradeType, GlobalData.Instance.OldView);
                    }

                    middleZone.StartAnimation(rightInAnimation);
                    rightZone.StartAnimation(menu_rightOutAnimation);
                    leftZone.StartAnimation(menu_leftOutAnimation);
                    rightMenuIsShow = !rightMenuIsShow;
                }

            }
        }


        /// <summary>
        /// 显示右边listview 列表
        /// </summary>
        public void ShowRightListview()
        {
            this.RunOnUiThread(() =>
            {
                _ShowRightListview();
            });
        }



        /// <summary>
        /// The gesture layout is disabled while the list is up. The panel is made Visible before
        /// sliding in, because the out animation's end handler left it Gone.
        /// </summary>
        void _ShowRightListview()
        {

            HideSoftInput();
            DisableGesture();
            rightListIsShow = true;// 右菜单Listview的标识符
            rightZoneListview.Visibility = ViewStates.Visible;
            rightZoneListview.StartAnimation(right_listviewInAnimation);
        }

        /// <summary>
        /// 关闭右边listview 列表
        /// </summary>
        public void CloseRightListview()
        {

            this.RunOnUiThread(() =>
            {
                _CloseRightListview();
            });
        }

        /// <summary>
        /// The flag is cleared at once, but the panel becomes Gone only when
        /// right_listviewOutAnimation ends.
        /// </summary>
        void _CloseRightListview()
        {
            rightListIsShow = false;
            HideSoftInput();
            EnableGesture();
            rightZoneListview.StartAnimation(right_listviewOutAnimation);
        }

        /// <summary>
        /// 左菜单扩展到全屏
        /// </summary>

        public void ExpandLeftZone()
        {
            // Widens the LeftMemu layout to the full screen width and saves its height for
            // UnfoldLeftZone. It also pushes the middle zone's left margin to the full width.
            float width = Controller.Context.ScreenWidthPx;
            RelativeLayout layout = leftZone.FindViewById<RelativeLayout>(Resource.Id.LeftMemu);
            parentheight = layout.LayoutParameters.Height;
            layout.LayoutParameters = new LinearLayout.LayoutParams((int)width, parentheight)
            {
                LeftMargin = 0,
                RightMargin = 0
            };
            middleZone.LayoutParameters = new FrameLayout.LayoutParams(middleZone.LayoutParameters.Width, middleZone.LayoutParameters.Height)
            {
                LeftMargin = (int)width
            };
        }

        /// <summary>
        /// 左菜单恢复原宽度
        /// </summary>
        public void UnfoldLeftZone()
        {
            // Restores the menu to width * MENU_SHOW_RATE with a 54 dp right margin, using the
            // height saved by ExpandLeftZone. The middle zone returns to the open-menu offset, for
            // example 918 px on a 1080 px screen.
            IPlatformTools ConvertPlatform = ObjectService.Get<IPlatformTools>();
            float width = Controller.Context.ScreenWidthPx;
            RelativeLayout layout = leftZone.FindViewById<RelativeLayout>(Resource.Id.LeftMemu);
            LinearLayout.LayoutParams layoutparam = new LinearLayout.LayoutParams((int)(width * MENU_SHOW_RATE), parentheight)
            {
                LeftMargin = 0,
                RightMargin = (int)ConvertPlatform.Dp2Px(54)
            };
            layout.LayoutParameters = layoutparam;
            middleZone.LayoutParameters = new FrameLayout.LayoutParams(middleZone.LayoutParameters.Width, middleZone.LayoutParameters.Height)
            {
                LeftMargin = (int)(width * MENU_SHOW_RATE)
            };


        }

        private void scaleAnim(double duration, double delay, float fromx, float tox, View view, LinearLayout.LayoutParams layout, Action completion)
        {
            ScaleAnimation trans = new ScaleAnimation(fromx, tox, 1f, 1f);
            trans.Duration = (long)duration;
            trans.Interpolator = new LinearInterpolator();
            trans.FillAfter = true;
            MyTimerTask task = new MyTimerTask();
            task.run += () =>
            {
                RunInMainThread(() =>
                {
                    view.Visibility = ViewStates.Visible;
                    view.StartAnimation(trans);
                });
            };
            if (timer == null)
            {
                timer = new Java.Util.Timer();
            }
            timer.Schedule(task, (long)delay);
            trans.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) =>
            {
                running = false;
                view.LayoutParameters = layout;
                view.ClearAnimation();
                task.Dispose();
                if (completion != null)
                {
                    completion();
                }
            };
        }


        private void translateAnim(double duration, double delay, float fromx, float tox, View view, FrameLayout.LayoutParams layout, Action completion)
        {
            TranslateAnimation trans = new TranslateAnimation(fromx, tox, 0, 0);
            trans.Duration = (long)duration;
            trans.Interpolator = new LinearInterpolator();
            trans.FillAfter = true;
            MyTimerTask task = new MyTimerTask();
            task.run += () =>
            {
                RunInMainThread(() =>
                {
                    view.Visibility = ViewStates.Visible;
                    view.StartAnimation(trans);
                });
            };
            if (timer == null)
            {
                timer = new Java.Util.Timer();
            }
            timer.Schedule(task, (long)delay);
            trans.AnimationEnd += (object sender, Animation.AnimationEndEventArgs e) =>
            {
                running = false;
                view.LayoutParameters = layout;
                view.ClearAnimation();
                task.Dispose();
                if (completion != null)
                {
                    completion();
                }
            };
        }


        /// <summary>
        /// Only BaseFragment children are placed; anything else is ignored. Position codes: 1 is a
        /// new root in the middle zone, 2 the left zone, 3 the right zone, 4 a push onto the middle
        /// zone, 5 the list panel, 6 an overlay added to the middle zone. Any other position does
        /// nothing.
        /// </summary>
        public override void InnerShowChildUI(IBaseView childView, int position, bool animated)
        {
            if (childView is BaseFragment == false)
            {
                return;
            }
            Fragment fragment = childView as BaseFragment;

            if (position == 1)
            {
                log.Debug("add fragment " + childView.GetType().FullName);
                // Replace is used once a root already sits in the middle zone. Add is used only
                // for the very first middle view.
                if (middleFragmentStack.Count > 0)
                {
                    FragmentManager fragmentManager = FragmentManager;
                    FragmentTransaction transaction = fragmentManager.BeginTransaction();
                    if (!animated)
                    {
                        transaction.SetTransition(FragmentTransit.None);
                    }
                    else
                    {
                        anim(transaction);
                    }
                    transaction.Replace(Resource.Id.zoon_middle, childView as Fragment);
                    transaction.Commit();
                }
                else
                {
                    FragmentManager fragmentManager = FragmentManager;
                    FragmentTransaction transaction = fragmentManager.BeginTransaction();
                    if (!animated)
                    {
                        transaction.SetTransition(FragmentTransit.None);
                    }
                    else
                    {
                        anim(transaction);
                    }
                    transaction.Add(Resource.Id.zoon_middle, childView as Fragment);
                    transaction.Commit();
                }
                // A new root discards all history. Closing the next pushed screen will therefore
                // return to this one.
                middleFragmentStack.Clear();
                middleFragmentStack.Push(childView);
            }
            else if (position == 2)
            {
                FragmentManager fragmentManager = FragmentManager;
                FragmentTransaction transaction = fragmentManager.BeginTransaction();
                if (!animated)
                {
                    transaction.SetTransition(FragmentTransit.None);
                }
                // Left and right zone fragments are added without the slide animation even when
                // animated is true.
                transaction.Add(Resource.Id.zoon_left, childView as BaseFragment);
                transaction.Commit();
            }
            else if (position == 3)
            {
                FragmentManager fragmentManager = FragmentManager;
                FragmentTransaction transaction = fragmentManager.BeginTransaction();
                if (!animated)
                {
                    transaction.SetTransition(FragmentTransit.None);
                }
                transaction.Add(Resource.Id.zoon_right, childView as BaseFragment);
                transaction.Commit();
            }
            else if (position == 4)
            {
                FragmentManager fragmentManager = FragmentManager;
                FragmentTransaction transaction = fragmentManager.BeginTransaction();

                if (!animated)
                {
                    transaction.SetTransition(FragmentTransit.None);
                }
                else
                {
                    anim(transaction);
                }
                transaction.Replace(Resource.Id.zoon_middle, childView as Fragment);
                transaction.Commit();

                // Pushing after the replace keeps the stack's top in step with what the middle
                // zone shows.
                middleFragmentStack.Push(childView);
            }
            else if (position == 5)
            {
                FragmentManager fragmentManager = FragmentManager;
                FragmentTransaction transaction = fragmentManager.BeginTransaction();

                // The list panel's fragment is added with no transition settings.
                transaction.Add(Resource.Id.right_listview, childView as BaseFragment);
                transaction.Commit();
            }
            else if (position == 6)
            {
                FragmentManager fragmentManager = FragmentManager;
                FragmentTransaction transaction = fragmentManager.BeginTransaction();

                // An overlay is added on top of the middle zone without touching the stack.
                // Closing it with position 6 removes only that fragment.
                transaction.Add(Resource.Id.zoon_middle, childView as Fragment);
                transaction.Commit();
            }

        }
        /// <summary>
        /// Forward navigation slides in from the left resources; outanim is the backward
        /// counterpart used when closing.
        /// </summary>
        public void anim(FragmentTransaction fragmentTransaction)
        {
            fragmentTransaction.SetCustomAnimations(Resource.Animation.slide_left_in, Resource.Animation.slide_left_out);
        }
        public void outanim(FragmentTransaction fragmentTransaction)
        {

            fragmentTransaction.SetCustomAnimations(Resource.Animation.slide_right_in, Resource.Animation.slide_right_out);
        }

        /// <summary>
        /// The keyboard is hidden for every close, but only positions 4 and 6 change fragments. For
        /// position 4, a view found in the stack is popped together with everything above it.
        /// Example: stack A (bottom), B, C (top); closing B pops C and B, and A replaces the middle
        /// content.
        /// </summary>
        public override void InnerCloseChildUI(IBaseView childView, int position, bool animated)
        {
            bool isExist = false;
            Instance.HideSoftInput();
            if (position == 4)
            {
                IBaseView[] arry = middleFragmentStack.ToArray();
                foreach (IBaseView fragment in arry)
                {
                    if (fragment == childView)
                    {
                        isExist = true;
                        break;
                    }
                }
                if (isExist)
                {
                    // The loop always ends, because the earlier scan proved childView is in the
                    // stack.
                    while (true)
                    {
                        if (middleFragmentStack.Peek() != childView)
                        {
                            middleFragmentStack.Pop();
                        }
                        else
                        {
                            middleFragmentStack.Pop();
                            break;
                        }
                    }
                }

                // When nothing is left below, the closed fragment is simply removed and no
                // replacement is shown.
                if (middleFragmentStack.Count == 0)
                {
                    // 下面没有界面 (退出登录或启动后的登录页): 只移除当前界面
                    FragmentManager.BeginTransaction().Remove(childView as Fragment).Commit();
                    return;
                }
                // A view that was not in the stack pops nothing, so the current top is shown
                // again.
                IBaseView prefragment = middleFragmentStack.Peek();
                FragmentManager fragmentManager = FragmentManager;
                FragmentTransaction transaction = fragmentManager.BeginTransaction();
                if (!animated)
                {
                    transaction.SetTransition(FragmentTransit.None);
                }
                else
                {
                    outanim(transaction);
                }
                transaction.Replace(Resource.Id.zoon_middle, prefragment as Fragment);
                transaction.Commit();
            }
            else if (position == 6)
            {
                FragmentManager fragmentManager = FragmentManager;
                FragmentTransaction transaction = fragmentManager.BeginTransaction();
                transaction.Remove(childView as Fragment);
                transaction.Commit();
            }
        }

        public void CloseGloableKeyBoardBehaves()
        {

        }

        /// <summary>
        /// Toggle wrappers that post the menu toggle to the UI thread.
        /// </summary>
        public void ToggleLeftZone(bool animated)
        {
            ShowLeftMenu(animated);
        }

        public void ToggleRightZone(bool animated)
        {
            ShowRightMenu(animated);
        }

        /// <summary>
        /// Closes whichever menu is open, checking the left menu first. With both closed it does
        /// nothing.
        /// </summary>
        public void ShowMiddleZone(bool animated)
        {
            if (leftMenuIsShow)
            {
                ToggleLeftZone(animated);
            }
            else if (rightMenuIsShow)
            {
                ToggleRightZone(animated);
            }
        }

        public void SetBlur(bool visible)
        {
        }


        /// <summary>
        /// Fills the track record with the active network's type and subtype names. Android returns
        /// no active network info when there is no connection; the exception this raises is logged
        /// and the two fields keep their previous values.
        /// </summary>
        public void FillTrackInfoNetworkData(TrackSubmitInfo info)
        {
            try
            {
                var networkinfo = (ConnectivityManager)GetSystemService(Context.ConnectivityService);

                info.ClientNetworkType = networkinfo.ActiveNetworkInfo.TypeName;
                info.ClientNetworkExtraInfo = networkinfo.ActiveNetworkInfo.SubtypeName;
            }
            catch (Exception ex)
            {
                log.Debug(ex.ToString());
            }
        }


        #region IUIProvider 成员

        /// <summary>
        /// Each view property builds a new fragment owned by this activity on every read, so
        /// callers must keep the instance they receive.
        /// </summary>
        public MyAssetController.IMyAssetView MyAssetView
        {
            get { return new MyAssetFragment() { Owner = this }; }
        }


        public IAutomaticSaveView AutomaticSaveView
        {
            get { return new AutomaticSaveFragment() { Owner = this }; }
        }

        /// <summary>
        /// The only provider that also remembers its fragment, for _ShowLeftMenu's LoadAccountImage
        /// call.
        /// </summary>
        public ILeftZoneView LeftZoneView
        {
            get
            {

                var fragment = new LeftZoneFragment() { Owner = this };
                leftzoneFragment = fragment;
                return fragment;
            }
        }

        public IRightZoneView RightZoneView
        {
            get { return new RightZoneFragment() { Owner = this }; }
        }

        public IRightZoneListView RightZoneListview
        {
            get
            {
                return new RightZoneListviewFragment() { Owner = this };
            }

        }

        public IFundListView FundListView
        {
            get { return new FundListFragment() { Owner = this }; }
        }

        public IPersonalView PersonalView
        {
            get { return new PersonalFragment() { Owner = this }; }
        }

        public IIncomeQueryView IncomeQueryView
        {
            get { return new IncomeQueryFragment() { Owner = this }; }
        }

        public IOptionalFundView OptionalFundView
        {
            get { return new OptionalFundFragment() { Owner = this }; }
        }

        public IAllMessageView AllMessageView
        {
            get { return new AllMessageFragment() { Owner = this }; }
        }

        public ITradeRecordView TradeRecordView
        {
            get { return new TradeRecordFragment() { Owner = this }; }
        }

        public ICurrencyView CurrencyView
        {
            get { return new CurrencyFragment() { Owner = this }; }
        }

        public IRedeemView RedeemView
        {
            get { return new RedeemFragment() { Owner = this }; }
        }

        /// <summary>
        /// SubscribeView and BuyFundView both return a new BuyFundStep1Fragment.
        /// </summary>
        public IBuyFundStep1View SubscribeView
        {
            get { return new BuyFundStep1Fragment() { Owner = this }; }
        }

        public IBuyFundStep1View BuyFundView
        {
            get { return new BuyFundStep1Fragment() { Owner = this }; }
        }

        public ILoginView LoginView
        {
            get { return new LoginFragment() { Owner = this }; }
        }

        public ITransferView TransferView
        {
            get { return new TransferFragment() { Owner = this }; }
        }



        public IFixInvestView FixInvestView
        {
            get { return new FixInvestStep1Fragment() { Owner = this }; }
        }

        /// <summary>
        /// Reading this property throws NotSupportedException; ComplexSelectView and panPosition
        /// behave the same way.
        /// </summary>
        public ISimpleSelectView SimpleSelectStep2View
        {
            get { throw new NotSupportedException(); }
        }

        public IMyAssetDetailView MyAssetDetailView
        {
            get { return new MyAssertDetailFragment() { Owner = this }; }
        }

        public ITradePasswordModifyView TradePasswordModifyView
        {
            get { return new TradePasswordModifyFragment() { Owner = this }; }
        }

        public IPersonalInfoView PersonalInfoView
        {
            get { return new PersonalInfoFragment() { Owner = this }; }
        }

        public IOpinionFeedBackView OpinionFeedBackView
        {
            get { return new FreeBackFragment() { Owner = this }; }
        }

        public IAboutQuarelioView AboutQuarelioView
        {
            get { return new AboutAppFragment() { Owner = this }; }
        }


        public IAppRecommendView AppRecommendView
        {
            get { return new AppRecommendFragment() { Owner = this }; }
        }


        public ISettingView SettingView
        {
            get { return new SettingFragment() { Owner = this }; }
        }

        public IBonusModeView BonusModeView
        {
            get { return new BonusModeFragment() { Owner = this }; }
        }

        public IMyBankCardView MyBankCardView
        {
            get { return new MyBankCardFragment() { Owner = this }; }
        }
        public IDcoumentFileView DocumentFileView
        {
            get { return new DocumentFileFragment() { Owner = this }; }
        }

        public IAppointmentTransactionView AppointmentTransactionView
        {
            get { return new AppointmentTransactionHomeFragment() { Owner = this }; }
        }

        public IFundDetailView FundDetailView
        {
            get { return new FundDetailFragment() { Owner = this }; }
        }

        public ITradeRecordDetailView TradeRecordDetailView
        {
            get { return new TradeRecordDetailFragment() { Owner = this }; }
        }

        public IComplexSelectView ComplexSelectView
        {
            get { throw new NotSupportedException(); }
        }

        public IRiskTestView RiskTestView
        {
            get { return new RiskTestFragment() { Owner = this }; }
        }

        public void panPosition(float position)
        {
            throw new NotSupportedException();
        }
        #endregion

        public ICurrencyBuyView CurrencyBuyView
        {
            get { return new CurrencyBuyFragment() { Owner = this }; }
        }

        public ICurrencyRedeemView CurrencyRedeemView
        {
            get { return new CurrencyRedeemFragment() { Owner = this }; }
        }


        public IRecommandFundView RecommandFundView
        {
            get { return new RecommandFundFragment() { Owner = this }; }
        }


        public IFundlistSelectionView FundlistSelectionView
        {
            get { return new FundlistSelectionFragment() { Owner = this }; }
        }

        /// <summary>
        /// The general simple-select view, built from SelectFragment.
        /// </summary>
        public ISimpleSelectView SimpleSelectView
        {
            get { return new SelectFragment() { Owner = this }; }
        }


        public ISimpleDateSelectView SimpleDateSelectView
        {
            get { return new SimpleDateSelectFragment() { Owner = this }; }
        }

        public IGestureVirifictionView GestureVirifictionView
        {
            get
            {
                return new GestureFragment() { Owner = this };
            }
        }

        public ISimpleTradeResultView SimpleTradeResultView
        {
            get { return new SimpleTradeResultFragment() { Owner = this }; }
        }

        public IComplexResultView ComplexResultView
        {
            get { return new ComplexResultFragment() { Owner = this }; }
        }

        public ISimplePasswordInputView SimplePasswordInputView
        {
            get { return new SimplePassWordInputFragment() { Owner = this }; }
        }


        public IFundSelectView FundSelectView
        {
            get { return new FundSelectFragment() { Owner = this }; }
        }
        /// <summary>
        /// FundSelectView and ToFundSelectView both return a new FundSelectFragment.
        /// </summary>
        public IFundSelectView ToFundSelectView
        {
            get { return new FundSelectFragment() { Owner = this }; }
        }

        public IAccumulatedDetailView AccumulatedDetailView
        {
            get { return new AccumlatedDetailFragment() { Owner = this }; }
        }

        public IExtremelyIncomeDetailView ExtremelyIncomeDetailView
        {
            get { return new ExtremelyIncomeDetailFragment() { Owner = this }; }
        }

        /// <summary>
        /// 货基交易记录
        /// </summary>
        public ICurrencyTradeRecordView CurrencyTradeRecordView
        {
            get { return new CurrencyTradeRecordFragment() { Owner = this }; }
        }

        public ICurrencyNewRedeemView CurrencyNewRedeemView
        {
            get { return new CurrencyNewRedeemFragment() { Owner = this }; }
        }



        /// <summary>
        /// Shows a modal progress indicator with a black mask over this activity. It dismisses
        /// itself after 300 seconds if CloseCommandWaiting has not been called.
        /// </summary>
        public void ShowCommandWaiting(BaseCommand command)
        {
            AndHUD.Shared.Show(this, timeout: TimeSpan.FromSeconds(300), maskType: MaskType.Black);
        }

        public void CloseCommandWaiting()
        {
            AndHUD.Shared.Dismiss();
        }


        /// <summary>
        /// Wraps a Java TimerTask as a C# event. Run executes on the timer's own thread, which is
        /// why the code it triggers posts back to the main thread before touching views.
        /// </summary>
        class MyTimerTask : Java.Util.TimerTask
        {
            public event Action run;
            public override void Run()
            {
                run();
            }
        }

        public IFundOpenAccountView FundOpenAccountView
        {
            get { return new FundOpenAccountFragment() { Owner = this }; }
        }
    }
}
