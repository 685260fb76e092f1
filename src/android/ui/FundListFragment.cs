/*
 * Shows a list of funds with a horizontal bar of fund-type buttons, a search box with its own
 * result list, and a per-row action strip that opens with a height animation. InitializeComponent
 * looks up the views, wires their events to the FundListController, and ends by calling
 * InnerRefreshUI. InnerRefreshUI rebuilds the type buttons from UiData and rebinds the row
 * adapter. A row click saves the previous and new action strips and reports the row to the
 * controller. OpenOrCloseRow then starts a 15 ms timer that grows LvItemCurrentHeight until it
 * reaches LvItemTotalHeight. Anim and the adapter both read that height, so rows that are redrawn
 * during the animation match it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.controller;
using Android.Graphics;
using System.Timers;
using Android.Support.V4.View;
using Android.Util;
using Android.Graphics.Drawables;
using Android.Animation;
using Android.Views.Animations;

namespace weldavan.quarelio.fund.android.ui {
    public class FundListFragment : BaseFragment, IFundListView {
        private RefreshListView listview;
        /// <summary>
        /// One button per entry of UiData.FundTypeList, in the same order, so a list index is also
        /// a fund-type index; InnerRefreshUI replaces the list each time it runs.
        /// </summary>
        private List<Button> fundTypeBtns;
        /// <summary>
        /// Zero means not yet measured; InnerRefreshUI sets it once to a fifth of ScreenWidth.
        /// </summary>
        int fundTypeBtnWidth;
        int fundTypeBtnHeight;
        private TextView fundTypeOption1;
        private TextView fundTypeOption2;
        private TextView fundTypeOption3;
        private ListView lvSearch;
        private List<FundListController.FundListItem> result;
        private SearchView sevSearch;
        private GestureScorllView svFundType;
        private LayoutInflater inflater;
        private LinearLayout linearlayout;
        View currentFragmentView;
        /// <summary>
        /// Kept from the last row click so Anim can invalidate that row's parent and scroll to its
        /// position.
        /// </summary>
        AdapterView.ItemClickEventArgs currentEvent;
        ListviewAdapter currentadapter;
        /// <summary>
        /// Action strip of the row clicked most recently; null until the first row click.
        /// </summary>
        RelativeLayout currentlloption;
        RelativeLayout option2;
        RelativeLayout option3;
        /// <summary>
        /// Action strip of the row clicked before the current one; Anim shrinks it while the
        /// current strip grows.
        /// </summary>
        RelativeLayout oldlloption;
        /// <summary>
        /// True while the expand animation is running; each timer tick checks it before changing
        /// any height.
        /// </summary>
        bool Running = false;
        /// <summary>
        /// Set true when the expand animation reaches full height.
        /// </summary>
        bool OlditemGone = false;
        ImageView closeBtn;
        ImageView arrow1;
        ImageView arrow2;
        ImageView arrow3;
        ImageView arrow4;
        ImageView selection_image;
        Button selection_btn;
        Button sort_btn;
        /// <summary>
        /// Stays false until the search box is clicked; until then QueryTextChange does not show or
        /// fill the search list.
        /// </summary>
        bool clearResult = false;
        /// <summary>
        /// Fires every 15 ms while a row strip animates; it is stopped when the strip reaches full
        /// height.
        /// </summary>
        System.Timers.Timer startTimer;
        /// <summary>
        /// Java timer used for one delayed scroll of the type bar after the views are set up.
        /// </summary>
        Java.Util.Timer timer;
        /// <summary>
        /// Pixels added to the strip height on each animation tick (3 dp converted to px).
        /// </summary>
        int changevalue;
        /// <summary>
        /// Full height of a row's action strip in pixels (40 dp).
        /// </summary>
        int LvItemTotalHeight;
        /// <summary>
        /// Screen width in pixels; each type button and each scroll step of the type bar is a fifth
        /// of it.
        /// </summary>
        int ScreenWidth;
        /// <summary>
        /// Height the opening strip has reached so far; it runs from 0 to LvItemTotalHeight.
        /// </summary>
        int LvItemCurrentHeight;
        public FundListFragment() : base() {
            
        }

        public override int FragmentLayoutId {
            get { return Resource.Layout.fund_list; }
        }

        public FundListController Controller {
            get { return (FundListController)base.Controller; }
        }
        public FundListController.UIData UiData {
            get { return Controller.UiData; }
        }
        public IFundDetailView FundDetailView    
        {
            // Any read of this property throws NotSupportedException.
            get { throw new NotSupportedException(); }
        }
        public void SwitchPage(int oritation) {
        }

        public void ChangeOption() {
        }
        /// <summary>
        /// Requires Owner to be a MainActivity; the as cast gives null for any other owner and the
        /// call then throws.
        /// </summary>
        public void EnableGesture() {
            MainActivity nowactivity = this.Owner as MainActivity;
            nowactivity.EnableGesture();
        }

        public void DisableGesture() {
            MainActivity nowactivity = this.Owner as MainActivity;
            nowactivity.DisableGesture();
        }
        /// <summary>
        /// Scrolls the type bar to index fifths of the screen over 500 ms at constant speed and
        /// marks only that button selected. The division comes first, so with ScreenWidth 1080 and
        /// index 3 the target is 216 * 3 = 648. The index must be within fundTypeBtns.
        /// </summary>
        public void ChangeScrollview(int index) {
            ObjectAnimator objectAnimator = ObjectAnimator.OfInt(svFundType, "ScrollX", ScreenWidth / 5 * index);
            objectAnimator.SetDuration(500);
            objectAnimator.SetInterpolator(new LinearInterpolator());
            objectAnimator.Start();
            for (int i = 0; i < fundTypeBtns.Count; i++) {
                fundTypeBtns[i].Selected = false;
            }
            fundTypeBtns[index].Selected = true;
        }
        /// <summary>
        /// Each read creates a new selection fragment owned by the same activity.
        /// </summary>
        public IFundlistSelectionView FundlistSelectionView { get { return new FundlistSelectionFragment() { Owner = this.Owner}; } }

        /// <summary>
        /// Computes pixel sizes before looking up views, because the animation and button layout
        /// use them. Row clicks pass e.Position - 1 to SwitchRow, so list positions are one ahead
        /// of adapter indexes. Search text changes do nothing until the box has been clicked. Empty
        /// text gives an empty list, and each change builds a new SearchLvAdapter. Closing the
        /// search hides the list, and submitting hides the keyboard. The method clears both
        /// selection indexes, schedules a scroll of the type bar to CurrentPage after 100 ms if
        /// buttons exist, and then refreshes the UI.
        /// </summary>
        protected override void InitializeComponent(View view) {
            base.InitializeComponent(view);
            LvItemTotalHeight = (int)PlatformTools.Dp2Px(40);
            UiData.SvSearchTotalHeight = (int)PlatformTools.Dp2Px(48);
            changevalue = (int)PlatformTools.Dp2Px(3);
            ScreenWidth = (int)PlatformTools.Dp2Px(FundContext.Instance.ScreenWidth);
            InitTimer();
            currentFragmentView = view;
            listview = view.FindViewById<RefreshListView>(Resource.Id.fundlist);
            fundTypeOption1 = view.FindViewById<TextView>(Resource.Id.fund_type_sort_option1);
            fundTypeOption3 = view.FindViewById<TextView>(Resource.Id.fund_type_sort_option2);
            fundTypeOption2 = view.FindViewById<TextView>(Resource.Id.fund_type_sort_option3);
            arrow1 = view.FindViewById<ImageView>(Resource.Id.iv_arrow1);
            arrow2 = view.FindViewById<ImageView>(Resource.Id.iv_arrow2);
            arrow3 = view.FindViewById<ImageView>(Resource.Id.iv_arrow3);
            arrow4 = view.FindViewById<ImageView>(Resource.Id.iv_arrow4);
            selection_image = view.FindViewById<ImageView>(Resource.Id.tv_selection_bar);
            svFundType = view.FindViewById<GestureScorllView>(Resource.Id.svFundTypeBar);
            sevSearch = view.FindViewById<SearchView>(Resource.Id.sv_search);
            lvSearch = view.FindViewById<ListView>(Resource.Id.fundlist_search);
            linearlayout = currentFragmentView.FindViewById<LinearLayout>(Resource.Id.llTypeMenu);
            option2 = currentFragmentView.FindViewById<RelativeLayout>(Resource.Id.rlOption2);
            option3 = currentFragmentView.FindViewById<RelativeLayout>(Resource.Id.rlOption3);
            selection_btn = currentFragmentView.FindViewById<Button>(Resource.Id.selection_btn);
            sort_btn = currentFragmentView.FindViewById<Button>(Resource.Id.sort_btn);
            LinearLayout topbar = currentFragmentView.FindViewById<LinearLayout>(Resource.Id.llSort);
            LinearLayout llFundTypeBom = currentFragmentView.FindViewById<LinearLayout>(Resource.Id.llFundTypeBom);
            if (GlobalData.Instance.HasLogin)
            {
                topbar.Visibility = ViewStates.Visible;
                
            }
            else
            {
                topbar.Visibility = ViewStates.Gone;           
            }
            this.selection_btn.Click += delegate
            {
                this.Controller.Selection();
            };
            this.sort_btn.Click += delegate
            {
                this.Controller.Sort();
            };
            lvSearch.Visibility = ViewStates.Gone;
            svFundType.Viewcontroller = this;

            TextView login_button = view.FindViewById<TextView>(Resource.Id.login_button);
            if (GlobalData.Instance.HasLogin)
            {
                login_button.Text = "关注";
            }
            else {
                login_button.Text = string.Empty;
            }
            this.option2.Click += (object sender, EventArgs e) => {
                this.UiData.LastSelectedRowIndex = this.UiData.SelectedRowIndex = -1;
                Controller.SwithOption(0);
            };
            this.option3.Click += (object sender, EventArgs e) => {
                this.UiData.LastSelectedRowIndex = this.UiData.SelectedRowIndex = -1;
                Controller.SwithOption(1);
            };
            this.lvSearch.ItemClick += (s, e1) => {
				Controller.FundDetail(result[e1.Position].FundCode);
			};
            this.inflater = LayoutInflater.From(Activity);

            this.currentadapter = new ListviewAdapter(this.inflater,UiData,0,Activity);
            this.currentadapter.ViewController = this;
            this.currentadapter.Controller = Controller;
            this.listview.ItemsCanFocus = false;
            this.listview.ChoiceMode = ChoiceMode.Multiple;
            this.listview.Controller = Controller;

            listview.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) => {
                currentEvent = e;
                oldlloption = currentlloption;
                currentlloption = e.View.FindViewById<RelativeLayout>(Resource.Id.llbuy);
                Controller.SwitchRow(e.Position - 1);              
                currentadapter.NotifyDataSetChanged();
            };

            this.listview.onRefresh += () => {
                this.Controller.LoadMore();             
            };

            clearResult = false;
            this.sevSearch.SetBackgroundResource(Resource.Drawable.search_normal);
            int id = sevSearch.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
            TextView textView = (TextView)sevSearch.FindViewById(id);
            textView.SetTextColor(Color.White);
            sevSearch.SetQueryHint("请输入基金名称或代码"); 
            textView.SetHintTextColor(Color.White);
            textView.TextSize = 14;
             
            id = sevSearch.Context.Resources.GetIdentifier("android:id/search_close_btn", null,null);
            this.closeBtn = this.sevSearch.FindViewById<ImageView>(id);
            closeBtn.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.search_close));
            this.sevSearch.Focusable = false;
            this.sevSearch.SearchClick += (object sender, EventArgs e) =>
            {
                clearResult = true;
                LinearLayout.LayoutParams para = new LinearLayout.LayoutParams((int)PlatformTools.Dp2Px(20),(int)PlatformTools.Dp2Px(20));
                para.Gravity = GravityFlags.Right | GravityFlags.CenterVertical;
                para.RightMargin = (int)PlatformTools.Dp2Px(10); ;
                closeBtn.LayoutParameters = para;

                this.sevSearch.SetBackgroundResource(Resource.Drawable.search_focusd);
            };
            this.sevSearch.Close += (object sender, SearchView.CloseEventArgs e) => {
                e.Handled = false;
                 this.sevSearch.SetBackgroundResource(Resource.Drawable.search_normal);
                 this.lvSearch.Visibility = ViewStates.Gone; 
            };
            this.sevSearch.QueryTextChange += (object sender, SearchView.QueryTextChangeEventArgs e) =>
            {
                if (clearResult)
                {
                    this.lvSearch.Visibility = ViewStates.Visible;
                    if (e.NewText != string.Empty)
                    {
                        result = Controller.searchItem(e.NewText);
                    }
                    else
                    {
                        result = new List<FundListController.FundListItem>();
                    }
                    SearchLvAdapter adapter = new SearchLvAdapter(inflater, UiData, result, Controller);
                    this.lvSearch.Adapter = adapter;
                }
            };
            this.sevSearch.QueryTextSubmit += (object sender, SearchView.QueryTextSubmitEventArgs e) => {
                InputMethodManager imm = (InputMethodManager)(view.Context.GetSystemService(Activity.InputMethodService));
                if (imm.IsActive)
                {
                    imm.HideSoftInputFromWindow(view.WindowToken, 0);
                }
            };
                this.UiData.LastSelectedRowIndex = this.UiData.SelectedRowIndex = -1;
                MyTimerTask task = new MyTimerTask();
                task.run += () => {
                    this.RunInMainThread(new Action(() => {
                        if (fundTypeBtns != null) {
                            if (fundTypeBtns.Count != 0) {
                                this.RunInMainThread(new Action(() => {
                                    this.svFundType.ScrollTo(ScreenWidth / 5 * Controller.CurrentPage, 0);
                                }));
                            }
                        }

                    }));


                };
                if (timer == null)
                {
                    timer = new Java.Util.Timer();
                }

                timer.Schedule(task, 100);

                  InnerRefreshUI();
                
  
        }
        /// <summary>
        /// Does nothing until a row has been clicked; without that check Anim would use a null
        /// strip.
        /// </summary>
        public void OpenOrCloseRow() {
            if (currentlloption == null)
            {
                return;
            }
            StartAnimLvitemClickAd();
        }
        /// <summary>
        /// Does nothing if called before InitializeComponent has found the list view.
        /// </summary>
        public void InitPage()
        {
            if (listview == null)
            {
                return;
            }
            InnerRefreshUI();
        }
#region Timer
        /// <summary>
        /// Adapts a Java TimerTask to a C# event so a lambda can run on the Java timer thread. Run
        /// calls the attached handlers and expects at least one to be attached.
        /// </summary>
        class MyTimerTask : Java.Util.TimerTask {

            public event Action run;

            public override void Run() {
                run();
            }
        }

        /// <summary>
        /// AutoReset makes the timer fire every 15 ms until it is stopped. Elapsed is raised off
        /// the UI thread, so each tick is passed to the main thread because it changes views.
        /// </summary>
        public void InitTimer()
        {
            this.startTimer = new System.Timers.Timer();
            this.startTimer.AutoReset = true;
            this.startTimer.Interval = 15;
            this.startTimer.Elapsed += (object sender1, ElapsedEventArgs e1) =>
            {

                RunInMainThread(() =>
                {
                    animLvitemClickAd();
                });

            };
        }
        /// <summary>
        /// Each tick adds changevalue and stops the timer at full height. For example, at density 3
        /// the total is 120 px and the step is 9 px: after 13 ticks the height is 117, and the 14th
        /// gives 126, which is clamped to 120 before the timer stops. Ticks that arrive after
        /// Running turns false change nothing.
        /// </summary>
        private void animLvitemClickAd()
        {

            if (Running)
            {
                if (LvItemCurrentHeight < LvItemTotalHeight)
                {
                    LvItemCurrentHeight += changevalue;
                }
                // Needed because the total height is not always a multiple of the step, so the
                // last step can overshoot.
                if (LvItemCurrentHeight > LvItemTotalHeight)
                {
                    LvItemCurrentHeight = LvItemTotalHeight;
                }
                if (LvItemCurrentHeight == LvItemTotalHeight)
                {
                    Running = false;
                    OlditemGone = true;

                    startTimer.Stop();
                }
                 // Also runs on the final tick, so the strip ends at exactly full height.
                 Anim();
            }
        }

        /// <summary>
        /// Starts from zero height and clears UiData.OlditemGone, so Anim keeps the previous strip
        /// visible while it shrinks.
        /// </summary>
        public void StartAnimLvitemClickAd()
        {
            Running = true;
            UiData.OlditemGone = false;
            this.LvItemCurrentHeight = 0;
            this.startTimer.Start();
        }

        #endregion
        public override void OnResume()
        {
            base.OnResume();
            // Rebuilds the buttons and rebinds the adapter each time the fragment becomes visible
            // again.
            this.InnerRefreshUI();
        }

        protected override void InnerRefreshUI() {
            // Skips the update while the fragment is not attached, or before any fund types are
            // loaded.
            if (!IsAdded) {
                return;
            }
            if (UiData.FundTypeList == null || UiData.FundTypeList.Count == 0) {
                return;
            }
            
                if (fundTypeBtnWidth == 0) {
                         fundTypeBtnWidth = ScreenWidth / 5;
                         fundTypeBtnHeight = (int)PlatformTools.Dp2Px(40);
                
                }
                LinearLayout.LayoutParams param = new LinearLayout.LayoutParams(fundTypeBtnWidth,fundTypeBtnHeight);
                // The old buttons are removed from the layout and the list is rebuilt, so buttons
                // never pile up across refreshes.
                base.InnerRefreshUI();                
                fundTypeBtns = new List<Button>();
                linearlayout.RemoveAllViews();
                for (int i = 0; i < UiData.FundTypeList.Count; i++) {
                    Button btn = new Button(Activity);
                    // The tag holds the button's index; its click handler reads the tag to pick
                    // the fund type.
                    btn.Tag = i;
                    fundTypeBtns.Add(btn);
                    btn.SetBackgroundResource(Resource.Drawable.fund_type_btn_selector);
                    btn.Text = UiData.FundTypeList[i].FundTypeName;
                    btn.Gravity = GravityFlags.Center;
                    // Clears the selection of every button and then selects the clicked one, so
                    // exactly one button is highlighted.
                    btn.Click += (object sender, EventArgs e) => {
                        for (int j = 0; j < UiData.FundTypeList.Count; j++) {
                            fundTypeBtns[j].Selected = false;
                        }
                        btn.Selected = true;
                        Controller.SwithFundType((int)btn.Tag); 
                    };
                }
                
                for (int i = 0; i < fundTypeBtns.Count; i++) {
                    this.linearlayout.AddView(fundTypeBtns[i], param);
                }
                if (fundTypeBtns.Count != 0)
                {
                    // Controller.CurrentPage must be a valid button index here.
                    fundTypeBtns[Controller.CurrentPage].Selected = true;
                }
                if (GlobalData.Instance.HasLogin)
                {
                    // The arrow icon depends on whether the selection options list has more
                    // entries than there are type buttons.
                    if (fundTypeBtns.Count < GlobalData.Instance.Options.FundSelectionList.Count)
                    {
                        selection_image.SetBackgroundResource(Resource.Drawable.arrowup_icon);
                    }
                    else
                    {
                        selection_image.SetBackgroundResource(Resource.Drawable.arrowdown_icon);

                    }
                }
                // Title2 goes to the view found with the sort_option2 id and Title3 to the view
                // found with the sort_option3 id.
                fundTypeOption1.Text = UiData.FundType.Title1;
                fundTypeOption3.Text = UiData.FundType.Title2;
                fundTypeOption2.Text = UiData.FundType.Title3;
                // Sort arrows and the highlight colour appear only when FundTypeNo is 0. Invisible
                // hides the arrows but keeps their layout space.
                if (UiData.FundTypeNo == 0)
                {
                    arrow1.Visibility = ViewStates.Visible;
                    arrow2.Visibility = ViewStates.Visible;
                    arrow3.Visibility = ViewStates.Visible;
                    arrow4.Visibility = ViewStates.Visible;
                    fundTypeOption2.SetTextColor(Resources.GetColor(Resource.Color.FundSortNameRu));
                    fundTypeOption3.SetTextColor(Resources.GetColor(Resource.Color.FundSortNameRu));
                }
                else {
                    arrow1.Visibility = ViewStates.Invisible;
                    arrow2.Visibility = ViewStates.Invisible;
                    arrow3.Visibility = ViewStates.Invisible;
                    arrow4.Visibility = ViewStates.Invisible;
                    fundTypeOption2.SetTextColor(Color.Black);
                    fundTypeOption3.SetTextColor(Color.Black);
                }
                this.listview.Adapter = currentadapter;
                this.log.Debug(""+LvItemTotalHeight);
          currentadapter.NotifyDataSetChanged();  
        }

        /// <summary>
        /// Gives the new strip the current height and the old strip the rest. For example, with a
        /// total of 120 and a current height of 45, the new strip is 45 and the old one 75. With no
        /// selected row (-1), the current strip also gets the rest, so it closes as the counter
        /// grows.
        /// </summary>
        void Anim() {//底部条框的高度动画
            LinearLayout.LayoutParams bp = new LinearLayout.LayoutParams(ScreenWidth, LvItemTotalHeight - LvItemCurrentHeight);
            LinearLayout.LayoutParams bp1 = new LinearLayout.LayoutParams(ScreenWidth, LvItemCurrentHeight);
            if (UiData.SelectedRowIndex == -1)
            {
                bp1 = new LinearLayout.LayoutParams(ScreenWidth, LvItemTotalHeight - LvItemCurrentHeight);
            }
            if ((oldlloption != null) && oldlloption != currentlloption)
                {
                    oldlloption.LayoutParameters = bp;
                    if (Controller.UiData.OlditemGone)
                    {
                        // The old strip is removed from layout only once the controller data's
                        // OlditemGone flag is set.
                        oldlloption.Visibility = ViewStates.Gone;
                    }
                }
            currentlloption.LayoutParameters = bp1;
            // Redraws the clicked row's parent with the new heights and scrolls so the row stays
            // in view.
            currentEvent.Parent.Invalidate();
            listview.SmoothScrollToPosition(currentEvent.Position);
        }
        /// <summary>
        /// Clears the row selection and ends the pull-to-refresh indicator. The list view is
        /// touched only on the main thread.
        /// </summary>
        public void RefreshData()
        {
            UiData.LastSelectedRowIndex = UiData.SelectedRowIndex = -1;
            RunInMainThread(new Action(() =>
            {            
                listview.onRefreshComplete();
            }));
        }
        /// <summary>
        /// Binds the main fund list to uiData.FundListList and sizes each row's action strip from
        /// the fragment's animation state.
        /// </summary>
        private class ListviewAdapter : BaseAdapter
        {
            LayoutInflater inflater;
            FundListController.UIData uiData;
            
            public ListviewAdapter(LayoutInflater inflater,FundListController.UIData UIData,int type,Activity activity)
            {
                this.inflater = inflater;
                this.uiData = UIData;
            }
            public FundListController Controller
            {
                get;
                set;
            }
            public FundListFragment ViewController {
                get;  
                set;
            }
            public int ListViewType
            {
                get;
                private set;
            }

            /// <summary>
            /// Item and id are both the row position; rows are looked up in uiData directly.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }
            public override int ViewTypeCount
            {
                get
                {

                    return 1;
                }
            }

            public override int GetItemViewType(int position)
            {
                return base.GetItemViewType(position);
            }
            /// <summary>
            /// Cached child views of a row, stored on the row view under the Resource.Id.title tag
            /// key.
            /// </summary>
            class ViewHolder : Java.Lang.Object
            {
                public TextView title;
                public TextView code;
                public TextView income;
                public TextView date;
                public TextView percent;
                public ImageView isfocus;
                public RelativeLayout llbuy;
                public Button option1;
                public Button option2;
                public ImageView pause;
            }
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                ViewHolder viewHolder;
                FundListController.FundListItem item =uiData.FundListList[position];

                if (convertView == null)
                {
                    viewHolder = new ViewHolder();
                    convertView = inflater.Inflate(Resource.Layout.fund_info, null);
                    viewHolder.llbuy =convertView.FindViewById<RelativeLayout>(Resource.Id.llbuy);
                    viewHolder.title = convertView.FindViewById<TextView>(Resource.Id.fund_type_sort_option1);
                    viewHolder.code = convertView.FindViewById<TextView>(Resource.Id.fund_code);
                    viewHolder.income = convertView.FindViewById<TextView>(Resource.Id.fund_type_sort_option2);
                    viewHolder.date = convertView.FindViewById<TextView>(Resource.Id.fund_list_date);
                    viewHolder.percent = convertView.FindViewById<TextView>(Resource.Id.fund_type_sort_option3);
                    viewHolder.isfocus = convertView.FindViewById<ImageView>(Resource.Id.fund_isfocus);
                    viewHolder.option1 = convertView.FindViewById<Button>(Resource.Id.option1);
                    viewHolder.option2 = convertView.FindViewById<Button>(Resource.Id.option2);
                    viewHolder.pause = convertView.FindViewById<ImageView>(Resource.Id.iv_pause);
                   convertView.SetTag(Resource.Id.title, viewHolder);
        
                }
                else
                {
                    viewHolder = (ViewHolder)convertView.GetTag(Resource.Id.title);
                }
                viewHolder = (ViewHolder)convertView.GetTag(Resource.Id.title);

                // The selected row gets the growing height and the previously selected row the
                // rest, the same split Anim uses. Rows recycled during the animation therefore
                // show the same sizes.
                if (position == uiData.SelectedRowIndex || position == uiData.LastSelectedRowIndex)
                {
                    viewHolder.llbuy.Visibility = ViewStates.Visible;
                    if (position == uiData.SelectedRowIndex)
                    {
                        viewHolder.llbuy.LayoutParameters = new LinearLayout.LayoutParams(ViewController.ScreenWidth, ViewController.LvItemCurrentHeight);
                    }
                    else
                    {
                        viewHolder.llbuy.LayoutParameters = new LinearLayout.LayoutParams(ViewController.ScreenWidth, ViewController.LvItemTotalHeight - ViewController.LvItemCurrentHeight);
                    }
                } else {
                    // Every other row has its strip hidden and set to zero height, so a recycled
                    // view never keeps an open strip.
                    viewHolder.llbuy.Visibility = ViewStates.Gone;
                    viewHolder.llbuy.LayoutParameters = new LinearLayout.LayoutParams(ViewController.ScreenWidth, 0);

                }
                viewHolder.title.Text = item.FundName;
                viewHolder.code.Text = item.FundCode;
                viewHolder.income.Text = item.Income + string.Empty;
                viewHolder.date.Text = item.Date;
                viewHolder.percent.Text = item.Percent;
                // When GetPercentColor returns true, the percent gets a '+' prefix and red text;
                // otherwise it shows in green.
                if (Controller.GetPercentColor(item.Percent))
                {
                    viewHolder.percent.Text = '+' + item.Percent;
                    viewHolder.percent.SetTextColor(Color.Red);
                }
                else
                {
                    viewHolder.percent.SetTextColor(Color.Rgb(50, 162, 50));
                }
                viewHolder.isfocus.Clickable = true;
                // An Icon string containing "null" selects the collect_selected drawable, and any
                // other value selects collect_nomal.
                if (item.Icon.Contains("null"))
                {
                    viewHolder.isfocus.SetBackgroundResource(Resource.Drawable.collect_selected);
                }
                else
                {
                    viewHolder.isfocus.SetBackgroundResource(Resource.Drawable.collect_nomal);
                }
                if (!GlobalData.Instance.HasLogin)
                {
                    viewHolder.isfocus.Visibility = ViewStates.Invisible;
                }
                else
                {
                    viewHolder.isfocus.Visibility = ViewStates.Visible;
                }
               // Handlers are added only the first time a view is bound, while the tag is still
               // null. They read the row from isfocus.Tag, which is reset on every bind, so a
               // recycled view acts on the row it shows now.
               if (viewHolder.isfocus.Tag == null) {
                    viewHolder.isfocus.Click += (object sender, EventArgs e) => {
                        int p = (int) viewHolder.isfocus.Tag;
                                    // A true result from ToggleFollowFund shows the collect_nomal
                                    // drawable, and false shows collect_selected.
                                    if (Controller.ToggleFollowFund((p)))
                                    {
                                        viewHolder.isfocus.SetBackgroundResource(Resource.Drawable.collect_nomal);
                                    }
                                    else
                                    {
                                        viewHolder.isfocus.SetBackgroundResource(Resource.Drawable.collect_selected);
                                    }            
                    };
                    viewHolder.option1.Click += (object sender, EventArgs e) =>
                                {
                                    int p = (int) viewHolder.isfocus.Tag;
                                    Controller.FundBuy(p);
                                };
                                viewHolder.option2.Click += (object sender, EventArgs e) =>
                                {
                                    int pp =(int) viewHolder.isfocus.Tag;
                                    Controller.FundDetail(uiData.FundListList[pp].FundCode);
                                };
                }
               // Tagging happens after the handler check, so the first bind attaches handlers and
               // later binds only update the position.
               viewHolder.isfocus.Tag = position;
               GetButtonState(viewHolder.option1,viewHolder.pause, item.SupportPurchase);
               GetDetailButtonState(viewHolder.option2); 
               return convertView;
            }

            public override int Count
            {
                get 
                {
                    return uiData.FundListList.Count;
                }
            }

            void GetDetailButtonState(Button btn) {

                btn.SetBackgroundColor(Color.Rgb(255, 127, 0));
                btn.SetTextColor(Color.White);
                
            }
            /// <summary>
            /// A state of exactly "1" shows the buy button in blue with the pause icon hidden. Any
            /// other value, including null, greys the button and shows the icon.
            /// </summary>
            void GetButtonState(Button btn,ImageView pause , string state)
            {
                if (state == "1")
                {
                    btn.SetBackgroundColor(Color.Rgb(44, 166, 224));             
                    btn.SetTextColor(Color.White);
                    pause.Visibility = ViewStates.Invisible;
                }
                else
                {
                    btn.SetBackgroundColor(Color.Rgb(188,188,188)); 
                    btn.SetTextColor(Color.White);
                    pause.Visibility = ViewStates.Visible;
                }
            }
        }
        /// <summary>
        /// Waits one second on a background thread, then ends the pull-to-refresh on the UI thread.
        /// Of its two arguments, only the list is kept.
        /// </summary>
        private class MyAsycTask : AsyncTask
        {
            private RefreshListView list;
            public MyAsycTask(ListviewAdapter adapter, RefreshListView list)
            {
                this.list = list;
            }
            protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
            {
                try
                {
                    Java.Lang.Thread.Sleep(1000);
                }
                catch (Java.Lang.Exception e)
                {
                    e.PrintStackTrace();
                }
                return null;
            }
            protected override void OnPostExecute(Java.Lang.Object result)
            {
                this.list.onRefreshComplete();
            }
        }
        /// <summary>
        /// Binds the search results passed in by QueryTextChange; a new adapter is made for each
        /// text change.
        /// </summary>
        private class SearchLvAdapter : BaseAdapter
        {
            List<FundListController.FundListItem> result;
            LayoutInflater inflater;
            FundListController.UIData uiData;
            public SearchLvAdapter(LayoutInflater inflater,FundListController.UIData uidata, List<FundListController.FundListItem> result, FundListController controller)
            {
                this.result = result;
                this.inflater = inflater;
                this.uiData = uidata;
                this.Controller = controller;
            }
            public FundListController Controller { get; set; }
            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // Inflates a new view on every call and never reuses convertView, so the tag check
                // below always sees null.
                convertView = inflater.Inflate(Resource.Layout.fund_list_search_lvitem, null);
                TextView title = convertView.FindViewById<TextView>(Resource.Id.tvTitle);
                TextView Code = convertView.FindViewById<TextView>(Resource.Id.fund_code);
                ImageView imstar = convertView.FindViewById<ImageView>(Resource.Id.fund_isfocus);                
                title.Text = result[position].FundCode;
                Code.Text = result[position].FundName;
                if (result[position].Icon.Contains("null"))
                {
                    imstar.SetBackgroundResource(Resource.Drawable.collect_selected);
                }
                else
                {
                    imstar.SetBackgroundResource(Resource.Drawable.collect_nomal);
                }
                // The tag marks that click handlers are attached. Each handler captures this
                // call's position and indexes result with it.
                if (imstar.Tag == null)
                {
                    imstar.Tag = 1;
                    imstar.Click += (object sender, EventArgs e) =>
                    {
                        // Toggles by fund code, not by list position as the main list does.
                        if (Controller.ToggleFollowFund(result[position].FundCode))
                        {
                            imstar.SetBackgroundResource(Resource.Drawable.collect_nomal);
                        }
                        else
                        {
                            imstar.SetBackgroundResource(Resource.Drawable.collect_selected);
                        }
                    };
                    // Tapping the row opens the fund detail for the code at this position.
                    convertView.Click += (object sender, EventArgs e) =>
                    {
                        Controller.FundDetail(result[position].FundCode);
                    };
                }
                return convertView;
            }
            public override int Count
            {
                get
                {
                    return result.Count;
                }
            }
        }
    }
}
