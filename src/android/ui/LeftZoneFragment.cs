/*
 * Builds the left-side menu and the fund search panel shown by the owning MainActivity.
 * ListViewAdapter draws the menu from the controller's cell list, with position 0 as the account
 * header and later rows as separators or icon-and-title items. SearchLvAdapter shows fund matches
 * with a follow-star toggle. Tapping the search box disables gestures and expands the left zone;
 * closing it or picking a result enables gestures and folds the zone again. Query changes only run
 * a search after that tap has set clearResult, and picking a result rebuilds the search view
 * through InitSearchView.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.mono.biz.gateway.client;

namespace weldavan.quarelio.fund.android.ui
{
    public class LeftZoneFragment : BaseFragment, ILeftZoneView
    {
        /// <summary>
        /// Menu adapter that reads its rows live from the controller, so NotifyDataSetChanged picks
        /// up any change to UiData.CellList.
        /// </summary>
        private class ListViewAdapter : BaseAdapter
        {
            private LayoutInflater inflater;
            private Context context;
            private TextView textview;
            private ImageView iconView;
            private Button accountBtn;

            /// <summary>
            /// Source and ViewController are not set here; GetView uses both, so the fragment
            /// assigns them before attaching the adapter.
            /// </summary>
            public ListViewAdapter(Context context, LeftZoneController controller)
            {
                this.context = context;
                this.inflater = LayoutInflater.From(context);
                Controller = controller;
            }

            public Resources Source
            {
                get;
                set;
            }

            public LeftZoneFragment ViewController
            {
                get;
                set;
            }

            public LeftZoneController Controller
            {
                get;
                set;
            }

            public LeftZoneController.UIData UiData
            {
                get
                {
                    return Controller.UiData;
                }
            }

            /// <summary>
            /// Returns the boxed position, not the cell; callers map positions to cells through
            /// UiData.CellList.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override int Count
            {
                get
                {
                    return UiData.CellList.Count;
                }
            }

            /// <summary>
            /// Position 0 is drawn as the account header whatever its cell type; later positions
            /// pick the separator or normal layout from ItemType. A new view is inflated on each
            /// call.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                CellItem item = UiData.CellList[position];
                if (position == 0)
                {
                    convertView = inflater.Inflate(Resource.Layout.LZUser2, null);
                    this.textview = convertView.FindViewById<TextView>(Resource.Id.textView_left_zone);
                    if (GlobalData.Instance.HasLogin)
                    {
                        this.textview.Text = GlobalData.Instance.LoginOutput.CustomerName;
                    }
                    else
                    {
                        // Prompt shown in place of the customer name when nobody is logged in.
                        this.textview.Text = "点击登录";
                    }

                    accountBtn = convertView.FindViewById<Button>(Resource.Id.btn_account_header);
                    ViewController.LoadHeadImage(accountBtn, FundBiz.GetInstance().GetUserHeader());
                    // Hands the header button to the fragment so LoadAccountImage can reload the
                    // picture later.
                    ViewController.accountBtn = accountBtn;

                    // The Tag marks a button whose Click handlers are already attached, so they
                    // are added once per button instance.
                    if (accountBtn.Tag == null)
                    {
                        accountBtn.Tag = 1;
                        this.accountBtn.Click += delegate
                        {
                            Controller.UserClickedAccountName();
                        };

                        convertView.Click += delegate
                        {
                            Controller.UserClickedAccountName();
                        };
                    }
                }
                else
                {
                    if (item.ItemType == CellType.LeftMenuLine)
                    {
                        convertView = inflater.Inflate(Resource.Layout.LZLine, null);
                    }
                    else
                    {
                        convertView = inflater.Inflate(Resource.Layout.LZNormalItem, null);
                        this.textview = convertView.FindViewById<TextView>(Resource.Id.item_title);
                        this.iconView = convertView.FindViewById<ImageView>(Resource.Id.item_icon);
                        // Resolves the drawable named by item.Image1 inside the given package;
                        // GetIdentifier returns 0 when no such drawable exists.
                        int resId = Source.GetIdentifier(item.Image1, "drawable", "cn.com.quarelio.fund.acts");
                        this.iconView.SetBackgroundResource(resId);
                        this.textview.Text = item.Text1;
                    }
                }
                return convertView;
            }
        }

        /// <summary>
        /// Narrows the base controller to LeftZoneController; the cast throws if the base holds
        /// another controller type.
        /// </summary>
        public LeftZoneController Controller
        {
            get
            {
                return (LeftZoneController)base.Controller;
            }
        }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.LeftZone; }
        }

        private ListView listView;
        private ListView lvSearch;
        private ListViewAdapter adapter;
        private LinearLayout loginView;
        private LinearLayout searchLinearLayout;
        /// <summary>
        /// Latest search matches; the result-list click handler maps the clicked position to a fund
        /// code through this list.
        /// </summary>
        private List<LeftZoneController.FundListItem> result;
        private Button loginButton;
        private Button openAccountButton;
        private Button accountBtn;
        /// <summary>
        /// Set to true by SearchClick and back to false on (re)initialisation; QueryTextChange
        /// ignores text until it is true.
        /// </summary>
        private bool clearResult;
        private RelativeLayout parent;
        /// <summary>
        /// Layout params taken from the XML search view and reused by InitSearchView so the
        /// replacement view sits in the same place.
        /// </summary>
        private RelativeLayout.LayoutParams sevrl;
        private LayoutInflater inflater;
        private ImageView closeBtn;
        private SearchView sevSearch;

        public LeftZoneController.UIData UiData
        {
            get
            {
                return Controller.UiData;
            }
        }

        /// <summary>
        /// Finds the views, attaches the menu adapter, hides the result list and wires the search
        /// view. The search setup here matches InitSearchView, which repeats it for a new
        /// SearchView. The search view's internal text field and close button are found by their
        /// platform id names so their colours and icon can be changed.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);

            // this view
            this.listView = view.FindViewById<ListView>(Resource.Id.listView1);
            this.loginView = view.FindViewById<LinearLayout>(Resource.Id.layout_user_top_login);
            this.loginButton = view.FindViewById<Button>(Resource.Id.btn_user_top_login);
            this.searchLinearLayout = view.FindViewById<LinearLayout>(Resource.Id.navigate_search);
            this.openAccountButton = view.FindViewById<Button>(Resource.Id.btn_user_top_open_account);
            this.parent = view.FindViewById<RelativeLayout>(Resource.Id.relativeLayout1);
            adapter = new ListViewAdapter(this.Activity, Controller);
            adapter.Source = Resources;
            adapter.ViewController = this;
            this.listView.Adapter = adapter;
            this.inflater = LayoutInflater.From(this.Activity);
            this.lvSearch = view.FindViewById<ListView>(Resource.Id.lv_search);
            lvSearch.Visibility = Android.Views.ViewStates.Gone;
            this.searchLinearLayout.Click += delegate
            {
            };

            this.lvSearch.ItemClick += delegate(object s, AdapterView.ItemClickEventArgs e1)
            {
                this.EnableGesture();
                var activity = this.Owner as MainActivity;
                activity.UnfoldLeftZone();
                this.searchLinearLayout.Visibility = Android.Views.ViewStates.Gone;
                this.lvSearch.Visibility = Android.Views.ViewStates.Gone;
                Controller.FundDetail(result[e1.Position].FundCode);
                this.InitSearchView();
            };
            this.sevSearch = view.FindViewById<SearchView>(Resource.Id.sv_search);
            sevrl = this.sevSearch.LayoutParameters as RelativeLayout.LayoutParams;
            this.listView.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e)
            {
                Controller.UserClickedMenu(e.Position);
            };

            this.loginButton.Click += delegate
            {
                Controller.OnUserClickedLogin();
            };

            this.openAccountButton.Click += delegate
            {
                Controller.OnUserClickedOpenAccount();
            };

            sevSearch.SetQueryHint("请输入基金名称或代码");
            this.clearResult = false;
            sevSearch.SetBackgroundResource(Resource.Drawable.search_bar);
            int resID = sevSearch.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
            TextView textView = (TextView)sevSearch.FindViewById(resID);
            resID = sevSearch.Context.Resources.GetIdentifier("android:id/search_close_btn", null, null);
            this.closeBtn = sevSearch.FindViewById<ImageView>(resID);
            this.closeBtn.SetBackgroundDrawable(this.Resources.GetDrawable(Resource.Drawable.Close));
            textView.SetTextColor(Android.Graphics.Color.White);
            textView.SetHintTextColor(Android.Graphics.Color.White);
            sevSearch.Focusable = false;
            this.sevSearch.SearchClick += delegate
            {
                this.DisableGesture();
                LinearLayout.LayoutParams lpp = new LinearLayout.LayoutParams((int)PlatformTools.Dp2Px(20), (int)PlatformTools.Dp2Px(20));
                lpp.Gravity = GravityFlags.Right | GravityFlags.CenterVertical;
                lpp.RightMargin = (int)PlatformTools.Dp2Px(10);
                this.closeBtn.LayoutParameters = lpp;
                MainActivity activity = this.Owner as MainActivity;
                activity.ExpandLeftZone();
                this.searchLinearLayout.Visibility = Android.Views.ViewStates.Visible;
                this.clearResult = true;
                sevSearch.SetBackgroundResource(Resource.Drawable.search_bar_blue);
            };
            sevSearch.Close += delegate(object sender, SearchView.CloseEventArgs e)
            {
                this.EnableGesture();
                var activity = this.Owner as MainActivity;
                activity.UnfoldLeftZone();
                e.Handled = false;
                sevSearch.SetBackgroundResource(Resource.Drawable.search_bar);
                this.searchLinearLayout.Visibility = Android.Views.ViewStates.Gone;
                this.lvSearch.Visibility = Android.Views.ViewStates.Gone;
            };
            sevSearch.SetMaxWidth(Controller.Context.ScreenWidthPx);
            sevSearch.QueryTextChange += delegate(object sender, SearchView.QueryTextChangeEventArgs e)
            {
                if (this.clearResult)
                {
                    this.lvSearch.Visibility = Android.Views.ViewStates.Visible;
                    if (e.NewText != string.Empty)
                    {
                        result = Controller.searchItem(e.NewText);
                    }
                    else
                    {
                        result = new List<LeftZoneController.FundListItem>();
                    }
                    var searchAdapter = new SearchLvAdapter(this.inflater, UiData, result, Controller);
                    this.lvSearch.Adapter = searchAdapter;
                }
            };
            sevSearch.QueryTextSubmit += delegate
            {
                // 如果输入法当前处于激活状态，则隐藏小键盘
                var mInputManager = (Android.Views.InputMethods.InputMethodManager)view.Context.GetSystemService("input_method");
                if (mInputManager.IsActive)
                {
                    mInputManager.HideSoftInputFromWindow(
                        view.WindowToken,
                        Android.Views.InputMethods.HideSoftInputFlags.None
                        );
                }
            };
        }

        /// <summary>
        /// Reloads the header picture into the button that ListViewAdapter stored while drawing row
        /// 0.
        /// </summary>
        public void LoadAccountImage()
        {
            LoadHeadImage(accountBtn, FundBiz.GetInstance().GetUserHeader());
        }

        /// <summary>
        /// Removes the current SearchView from its parent and adds a new one with the saved layout
        /// params. Handlers on the old view no longer fire because the view is gone. Every listener
        /// and style is then applied again, and clearResult is reset so typing does nothing until
        /// the search box is tapped.
        /// </summary>
        private void InitSearchView()
        {
            this.parent.RemoveView(this.sevSearch);
            sevSearch = new SearchView(this.Activity);
            this.sevSearch.LayoutParameters = sevrl;
            this.parent.AddView(this.sevSearch);
            sevSearch.SetQueryHint("请输入基金名称或代码");
            this.clearResult = false;
            sevSearch.SetBackgroundResource(Resource.Drawable.search_bar);
            // Looks up the platform ids of the SearchView's text field and close button so they
            // can be restyled.
            int resID = sevSearch.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
            TextView textView = (TextView)sevSearch.FindViewById(resID);
            resID = sevSearch.Context.Resources.GetIdentifier("android:id/search_close_btn", null, null);
            this.closeBtn = sevSearch.FindViewById<ImageView>(resID);
            this.closeBtn.SetBackgroundDrawable(this.Resources.GetDrawable(Resource.Drawable.Close));
            textView.SetTextColor(Android.Graphics.Color.White);
            textView.SetHintTextColor(Android.Graphics.Color.White);
            sevSearch.Focusable = false;
            this.sevSearch.SearchClick += delegate
            {
                this.DisableGesture();
                // Sizes the close button to 20 dp square with a 10 dp right margin, converted to
                // pixels by Dp2Px.
                LinearLayout.LayoutParams lpp = new LinearLayout.LayoutParams((int)PlatformTools.Dp2Px(20), (int)PlatformTools.Dp2Px(20));
                lpp.Gravity = GravityFlags.Right | GravityFlags.CenterVertical;
                lpp.RightMargin = (int)PlatformTools.Dp2Px(10);
                this.closeBtn.LayoutParameters = lpp;
                var activity = this.Owner as MainActivity;
                activity.ExpandLeftZone();
                this.searchLinearLayout.Visibility = Android.Views.ViewStates.Visible;
                this.clearResult = true;
                sevSearch.SetBackgroundResource(Resource.Drawable.search_bar_blue);
            };
            // Reverses the SearchClick state: gestures back on, zone folded, grey background, and
            // both the search panel and result list hidden.
            sevSearch.Close += delegate(object sender, SearchView.CloseEventArgs e)
            {
                this.EnableGesture();
                var activity = this.Owner as MainActivity;
                activity.UnfoldLeftZone();
                // Leaving Handled false lets SearchView run its own close handling as well.
                e.Handled = false;
                sevSearch.SetBackgroundResource(Resource.Drawable.search_bar);
                this.searchLinearLayout.Visibility = Android.Views.ViewStates.Gone;
                this.lvSearch.Visibility = Android.Views.ViewStates.Gone;
            };
            sevSearch.SetMaxWidth(Controller.Context.ScreenWidthPx);
            sevSearch.QueryTextChange += delegate(object sender, SearchView.QueryTextChangeEventArgs e)
            {
                // Runs only while search is active, so text changes before the search box is
                // tapped are ignored.
                if (this.clearResult)
                {
                    this.lvSearch.Visibility = Android.Views.ViewStates.Visible;
                    // Empty text gives an empty list without calling the controller. For example,
                    // clearing "00" back to "" leaves no result rows shown.
                    if (e.NewText != string.Empty)
                    {
                        result = Controller.searchItem(e.NewText);
                    }
                    else
                    {
                        result = new List<LeftZoneController.FundListItem>();
                    }
                    // A new adapter is built on every change so the list shows only the latest
                    // result set.
                    var searchAdapter = new SearchLvAdapter(this.inflater, UiData, result, Controller);
                    this.lvSearch.Adapter = searchAdapter;
                }
            };
            // Hides the keyboard on submit; the result list is already updated by QueryTextChange.
            sevSearch.QueryTextSubmit += delegate
            {
                // 如果输入法当前处于激活状态，则隐藏小键盘
                this.HideSoftInput();
            };
        }

        /// <summary>
        /// Forwards to the owning MainActivity, which the class expects as its Owner.
        /// </summary>
        public void EnableGesture()
        {
            var activity = this.Owner as MainActivity;
            activity.EnableGesture();
        }

        public void DisableGesture()
        {
            var activity = this.Owner as MainActivity;
            activity.DisableGesture();
        }

        /// <summary>
        /// Refreshes the menu rows, then shows the login panel only when nobody is logged in.
        /// </summary>
        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();
            adapter.NotifyDataSetChanged();
            if (GlobalData.Instance.HasLogin)
            {
                this.loginView.Visibility = Android.Views.ViewStates.Gone;
            }
            else
            {
                this.loginView.Visibility = Android.Views.ViewStates.Visible;
            }
        }

        /// <summary>
        /// Asks the owner to show this fragment; with no owner nothing is shown.
        /// </summary>
        protected override void InnerShowUI(bool animated)
        {
            if (Owner != null)
            {
                Owner.ShowChildUI(this, 2);
            }
        }

        /// <summary>
        /// Adapter over the result list passed at construction; a new search builds a new adapter
        /// instead of changing this list.
        /// </summary>
        private class SearchLvAdapter : BaseAdapter
        {
            private List<LeftZoneController.FundListItem> result;
            private LayoutInflater inflater;
            private LeftZoneController.UIData UIData;

            public SearchLvAdapter(LayoutInflater inflater, LeftZoneController.UIData uidata, List<LeftZoneController.FundListItem> result, LeftZoneController controller)
            {
                this.result = result;
                this.inflater = inflater;
                this.UIData = uidata;
                this.Controller = controller;
            }

            public LeftZoneController Controller
            {
                get;
                set;
            }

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
                convertView = inflater.Inflate(Resource.Layout.SearchItem, null);
                var tvcode = convertView.FindViewById<TextView>(Resource.Id.tv_fund_code);
                var tvname = convertView.FindViewById<TextView>(Resource.Id.tv_fund_name);
                var imstar = convertView.FindViewById<ImageView>(Resource.Id.cb_star);
                tvcode.Text = result[position].FundCode;
                tvname.Text = result[position].FundName;
                // An Icon string containing "null" shows the off star; any other value shows the
                // on star.
                if (result[position].Icon.Contains("null"))
                {
                    imstar.SetBackgroundResource(Resource.Drawable.StarOff);
                }
                else
                {
                    imstar.SetBackgroundResource(Resource.Drawable.StarOn);
                }

                // The Tag marks a star whose Click handler is already attached, so it is added
                // once per image instance.
                if (imstar.Tag == null)
                {
                    imstar.Tag = 1;
                    imstar.Click += delegate
                    {
                        // The handler captures this row's position. ToggleFollowFund's return
                        // value sets the star: true shows it on, false shows it off.
                        if (Controller.ToggleFollowFund(result[position].FundCode))
                        {
                            imstar.SetBackgroundResource(Resource.Drawable.StarOn);
                        }
                        else
                        {
                            imstar.SetBackgroundResource(Resource.Drawable.StarOff);
                        }
                    };
                }
                return convertView;
            }

            /// <summary>
            /// Row count comes straight from the result list, so an empty search gives zero rows.
            /// </summary>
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
