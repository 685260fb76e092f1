/*
 * Drives the first step of buying or subscribing to a fund. Depending on the controller's
 * WorkMode, it shows either an expandable, group-headed fund list (Purchase) or a flat list of
 * named entries (Subscribe), and both pass a tapped row's indexes to Controller.GoToBuyFundView.
 * InitializeComponent hides both layouts, then InitView builds the adapter for the current mode,
 * and InnerRefreshUI later reveals the matching layout and redraws it. In Purchase mode a Segment
 * sets NowType, the index into UiData.GroupList that every ListViewAdapter lookup reads, so
 * switching segments swaps the whole data set. A 100 ms timer, once started, waits for
 * MainActivity's animation flag and then opens the first entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;

using weldavan.quarelio.fund.core.controller;

using Timer = System.Timers.Timer;

namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// 购买基金 界面1  /赎回基金/认购
    /// </summary>
    public class BuyFundStep1Fragment : BaseChildFragment, IBuyFundStep1View
    {
        /// <summary>
        /// State codes returned by ListViewAdapter.GetPinnedHeaderState: 0 hides the pinned header,
        /// 1 shows it fully, and 2 means the next header is pushing it up.
        /// </summary>
        public const int PINNED_HEADER_GONE = 0;
        public const int PINNED_HEADER_VISIBLE = 1;
        public const int PINNED_HEADER_PUSHED_UP = 2;

        /// <summary>  列表控件  /// </summary>
        private ExpandableListView contentListView;
        /// <summary> 列表适配器  </summary>
        private ListViewAdapter listViewAdapter;
        /// <summary>  分段控件  </summary>
        private Segment segment;
        private RadioButton radioBtn;
       private LinearLayout radioGroupLayout;
       private TextView norecord;

        /// <summary> 界面 </summary>
        private View thisView;

        /// <summary>
        /// Index into UiData.GroupList for the group chosen in the segment. InitView resets it to
        /// 0, and the segment's OnValueChanged handler updates it before refreshing.
        /// </summary>
        public int NowType { get; set; }

        #region 认申购的布局条目
        /// <summary>
        /// Flat list shown in Subscribe mode; its rows come from CellList through SubscribeAdapter.
        /// </summary>
        ListView subscribeListView;
        #endregion



        /// <summary>
        /// 构造函数
        /// </summary>
        public BuyFundStep1Fragment()
        {
        }

        /// <summary>
        /// 子视图的LAYOUT，子类需要实现此视图
        /// </summary>
        public override int FragmentLayoutId
        {
            get
            {
                // Inflated by the base fragment, and must contain every id looked up in
                // InitializeComponent and InitView.
                return Resource.Layout.buyfund_step1_layout;
            }
        }

        /// <summary>
        /// 控制器
        /// </summary>
        public new BuyFundController Controller
        {
            get
            {
                // Casts the base controller, so this fragment only works when it is owned by a
                // BuyFundController.
                return (BuyFundController)base.Controller;
            }
        }

        /// <summary>
        /// UI数据类
        /// </summary>
        public FundSelectController.FundUIData UiData
        {
            get
            {
                // Purchase-mode data: GroupList entries, each holding FundList groups whose item 0
                // is the group header and whose later items are funds. Null means Purchase mode
                // has nothing to show yet.
                return Controller.BuyFundStep1UIData;
            }
        }

        /// <summary>
        /// 认申购单元格列表
        /// </summary>
        public List<NameValue> CellList
        {
            get
            {
                // Subscribe-mode rows. Null means there is nothing to show, so neither InitView
                // nor InnerRefreshUI sets up or reveals the subscribe list.
                return Controller.BuyFundStep1List;
            }
        }

       
        /// <summary>
        /// 界面赋值
        /// </summary>
        /// <param name="view">界面</param>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);

            this.purchaseLayout = view.FindViewById<RelativeLayout>(Resource.Id.purchaseLayout);
            this.subscribeLayout = view.FindViewById<LinearLayout>(Resource.Id.subscribeLayout);
            this.subscribeListView = view.FindViewById<ListView>(Resource.Id.subscribe_listview);

            purchaseLayout.Visibility = ViewStates.Gone;
            subscribeLayout.Visibility = ViewStates.Gone;

            segment =  view.FindViewById<Segment>(Resource.Id.segment);
            thisView = view;
            radioGroupLayout = thisView.FindViewById<LinearLayout>(Resource.Id.radioGroup);

            segment.LeftText = string.Empty;
            segment.RightText = string.Empty;

            InitView();
            InitTimer();
            
        }

        /// <summary>
        /// 界面刷新
        /// </summary>
        protected override void InnerRefreshUI()
        {
            // Shows the layout for the current mode only when that mode's data exists. Otherwise
            // both layouts stay hidden, as InitializeComponent left them.
            base.InnerRefreshUI();
            if (((Controller.Mode == BuyFundController.WorkMode.Purchase && UiData != null) || (Controller.Mode == BuyFundController.WorkMode.Subscribe && CellList != null))
                )
            {
                if (Controller.Mode == BuyFundController.WorkMode.Purchase)
                {
                    // The adapter is created only if InitView found data, so a refresh before then
                    // has nothing to redraw.
                    if (listViewAdapter == null)
                        return;

                    // Groups are re-expanded on every refresh and GroupClick swallows taps, so
                    // every group always shows its funds. This keeps the list's flat positions in
                    // step with the header-then-funds order that GroupCount writes into cellList.
                    for (int i = 0; i < listViewAdapter.GroupCount; i++)
                    {
                        contentListView.ExpandGroup(i);
                    }
                    
                    purchaseLayout.Visibility = ViewStates.Visible;
                    // Redraws the segment as well, because a segment change also triggers this
                    // refresh.
                    segment.Invalidate();
                    listViewAdapter.NotifyDataSetChanged();
                }
                else
                {
                    // Subscribe mode has the same guard: without an adapter from InitView, the
                    // layout stays hidden.
                    if (subscribeAdapter == null)
                        return;

                    subscribeLayout.Visibility = ViewStates.Visible;
                    subscribeAdapter.NotifyDataSetChanged();
                }
            }
        }
       
        /// <summary>
        /// 跳转到子页面
        /// </summary>
        /// <param name="childView">子页面</param>
        public override void ShowChildUI(IBaseView childView)
        {
            base.ShowChildUI(childView);
        }

       
        public override void OnResume()
        {
            base.OnResume();

            // Refreshes on return to the fragment so controller data changed by later steps is
            // shown again.
            InnerRefreshUI();
        }

        /// <summary>
        /// 初始化界面数据
        /// </summary>
       public void InitView()
       {
           // Runs once from InitializeComponent, and needs thisView, segment and radioGroupLayout
           // to be set first. If the mode's data is null, no adapter is made and later refreshes
           // return early.
           if (Controller.Mode == BuyFundController.WorkMode.Purchase && UiData != null)
           {
               contentListView = thisView.FindViewById<ExpandableListView>(Resource.Id.expandableListView);
               norecord=thisView.FindViewById<TextView>(Resource.Id.norecord_text);
               listViewAdapter = new ListViewAdapter(Activity, Controller);
               listViewAdapter.ViewController = this;

               // Each new Purchase setup starts on the first group in UiData.GroupList.
               NowType = 0;

               // Passing null removes the built-in expand arrow, since the groups are kept open.
               contentListView.SetGroupIndicator(null);      //关闭原来的控制器
               // The Tag marks this list view as already wired, so running InitView again on the
               // same view does not attach a second set of click handlers.
               if (contentListView.Tag == null)
               {
                   contentListView.Tag = 1;
                   contentListView.ChildClick+= delegate(object sender, ExpandableListView.ChildClickEventArgs e)
                   {
                       // A hidden radio group means fewer than two groups exist, so group type 0
                       // is passed rather than NowType.
                       if (radioGroupLayout.Visibility == ViewStates.Gone)
                       {
                           Controller.GoToBuyFundView(e.ChildPosition, e.GroupPosition, 0);
                       }
                       else
                       {
                           Controller.GoToBuyFundView(e.ChildPosition, e.GroupPosition, NowType);
                          
                       }
                     
                   };

                   contentListView.GroupClick += delegate(object sender, ExpandableListView.GroupClickEventArgs e)
                   {
                       // Marking the click handled stops the group row from collapsing.
                       e.Handled = true;
                   };
               }
              

               contentListView.SetAdapter(listViewAdapter);

               // The two-way segment is labelled only when at least two groups exist. With fewer,
               // the segment's container is hidden and NowType stays 0.
               if (UiData.GroupList.Count >= 2) {
                   segment.LeftText = UiData.GroupList[0].GroupName;              

                   segment.RightText = UiData.GroupList[1].GroupName;
                  
                   // RefreshSegment may be raised off the UI thread, so the redraw is posted to
                   // the main thread.
                   segment.RefreshSegment += () => {
                       RunInMainThread(() =>
                       {
                           segment.Invalidate();
                       });
                   };
               }else{
                   radioGroupLayout.Visibility= ViewStates.Gone;
               }

               segment.OnValueChanged += delegate(object sender, int index)
               {
                   // Setting NowType before the refresh makes GroupCount and every row lookup read
                   // the newly chosen group. For example, picking index 1 shows
                   // UiData.GroupList[1].
                   NowType = index;
                   InnerRefreshUI();
               };
           }
           else if (Controller.Mode == BuyFundController.WorkMode.Subscribe && CellList != null)
           {
               subscribeAdapter = new SubscribeAdapter(Activity);
               subscribeAdapter.ViewController = this;
               subscribeListView.Adapter = subscribeAdapter;
               // Same Tag guard as the purchase list: the item-click handler is attached once per
               // list view.
               if (subscribeListView.Tag == null)
               {
                   subscribeListView.Tag = 1;
                   subscribeListView.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e)
                   {
                       // Subscribe rows have no groups or types, so only the row position is
                       // passed, with zeros for the rest.
                       Controller.GoToBuyFundView(e.Position, 0, 0);
                   };
               }
           }
       }

       public void Hidden()
       { }

        /// <summary>
        /// 购买基金界面
        /// </summary>
        public IBuyFundView BuyFundView { get { return new BuyFundFragment() { Owner = Owner }; } }

        public ISimplePasswordInputView SimplePasswordInputView { get { return new SimplePassWordInputFragment() { Owner = Owner }; } }

        public void InitPage() { }

        public IDcoumentFileView DocumentFileView { get { return new DocumentFileFragment() { Owner = Owner }; } }

        #region 认申购界面
        SubscribeAdapter subscribeAdapter;

        private LinearLayout subscribeLayout;

        /// <summary>
        /// Adapter for the Subscribe-mode ListView. It reads CellList live from the controller
        /// through ViewController, which must be set before the list asks for rows.
        /// </summary>
        public class SubscribeAdapter : BaseAdapter
        {
            LayoutInflater inflater;

            public SubscribeAdapter(Context context)
            {
                inflater = LayoutInflater.FromContext(context);
                this.context = context;
            }
            public BuyFundStep1Fragment  ViewController { get; set; }

            public new BuyFundController Controller { get { return ViewController.Controller; } }

            public List<NameValue> CellList
            {
                get
                {
                    return ViewController.Controller.BuyFundStep1List;
                }
            }

            public override Java.Lang.Object GetItem(int position)
            {
                // Returns the position itself rather than a data object. Callers use the position
                // to index CellList or the controller.
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            Context context;
            TextView title1;
            TextView title2;

            /// <summary>
            /// Inflates a fresh subscribe_cell on every call, without reusing convertView. Only
            /// title1 is used, showing the entry's Name, and title2 is hidden.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                NameValue item = CellList[position];
                convertView = inflater.Inflate(Resource.Layout.subscribe_cell, null);
                title1 = convertView.FindViewById<TextView>(Resource.Id.title1);
                title2 = convertView.FindViewById<TextView>(Resource.Id.title2);

                title2.Visibility = ViewStates.Gone;
                title1.Text = item.Name;
                return convertView;
            }

            public override int Count
            {
                // The row count is read from the controller each time, so it follows changes to
                // BuyFundStep1List after the next NotifyDataSetChanged.
                get { return CellList.Count; }
            }
        }


        #endregion

        #region 购买的界面
        private RelativeLayout purchaseLayout;

        #region PinnedHeaderListView

        /// <summary>
        /// Expandable adapter for Purchase mode over UiData.GroupList[NowType].FundList. Each
        /// FundList[g] is one group: item 0 supplies the group header row and items 1 onward are
        /// the child fund rows. It also serves as the pinned-header source, mapping flat positions
        /// to their group's header through cellList, which GroupCount rebuilds. ViewController must
        /// be set before any lookup because NowType is read from it.
        /// </summary>
        public class ListViewAdapter : BaseExpandableListAdapter, IPinnedHeaderAdapter, AbsListView.IOnScrollListener
        {
            Context context;
            LayoutInflater inflater;

            /// <summary>
            /// Caches a child row's views so a recycled convertView skips FindViewById. Only the
            /// name, code, date, value, percent and focus-icon fields are filled in GetChildView.
            /// </summary>
            public class ViewHolder : Java.Lang.Object
            {
              public    LinearLayout HeaderLayout;
               public  RelativeLayout llbuy;
                public RelativeLayout FundListLayout;
                public   RelativeLayout RFundListLayout;
              public  TextView FundNameTextView;   //基金名
               public TextView FundDateTextView;

                public TextView FundValueTextView;

                public ImageView IconImageView;
               public ImageView isfocus;
                public TextView FundNumTextView;
              public  TextView PercentTextView;
                public Button Button1;
                public Button Button2;
                public Button Button3;
                public Button Button4;
            }

            /// <summary>
            /// Caches the three header TextViews of a group row.
            /// </summary>
            public class HeaderViewHolder : Java.Lang.Object
            {
                public TextView FundTypeTextView;
                public TextView ValueTypeTextView;
                public TextView IncomeTypeTextView;
            }

            private  int mLocationPosition = -1; // hold the current pinned header position. if no headers, then -1
            /// <summary>
            /// Flattened copy of the current group's FundList items, header items included, in list
            /// order. It is rebuilt each time GroupCount is read, and the pinned-header methods
            /// index into it.
            /// </summary>
            private List<ListCellController.UIListCellItem> cellList;
            HeaderViewHolder headerViewHolder;

            public ListViewAdapter(Context context, BuyFundController controller)
            {
                this.context = context;
                this.Controller = controller;
                inflater = LayoutInflater.FromContext(context);
                cellList = new List<ListCellController.UIListCellItem>();
                cellList.Clear();
            }

            public new BuyFundController Controller { get; private set; }
             public BuyFundStep1Fragment  ViewController { get; set; }
             public List<NameValue> CellList
            {
                get
                {
                    return ViewController.Controller.BuyFundStep1List;
                }
            }
             public FundSelectController.FundUIData  UiData{
                 get {
                    return  Controller.BuyFundStep1UIData;
                 }
             }

            public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
            {
                return null;
            }

            public override long GetChildId(int groupPosition, int childPosition)
            {
                return childPosition;
            }

            public override int GetChildrenCount(int groupPosition)
            {
                // Subtracts 1 because item 0 of each FundList is the group header, not a child.
                // For example, a group with 4 items shows 3 fund rows.
                return UiData.GroupList[ViewController.NowType].FundList[groupPosition].Count-1; 
            }


            public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
            {
               
                  ViewHolder holder;

                  // Child row n is FundList item n+1, skipping the header item at index 0.
                  var info = UiData.GroupList[ViewController.NowType].FundList[groupPosition][childPosition+1];

                if (convertView == null)
                {
                    holder = new ViewHolder();
                    convertView = inflater.Inflate(Resource.Layout.listcell_layout1, null);
                    holder.FundNameTextView = convertView.FindViewById<TextView>(Resource.Id.fundname_textview);
                    holder.FundNumTextView = convertView.FindViewById<TextView>(Resource.Id.fundnum_textview);

                    holder.FundDateTextView = convertView.FindViewById<TextView>(Resource.Id.funddate_textview);
                    holder.FundValueTextView = convertView.FindViewById<TextView>(Resource.Id.fundvalue_textview);
                    holder.PercentTextView = convertView.FindViewById<TextView>(Resource.Id.percent_textview);
                    holder.isfocus = convertView.FindViewById<ImageView>(Resource.Id.ivFavor);
                   
                    // Stored under the tag_second key rather than the plain Tag. The plain Tag of
                    // the focus icon is used separately for the row's position.
                    convertView.SetTag(Resource.Id.tag_second, holder);
                }
                else
                {
                    holder = (ViewHolder)convertView.GetTag(Resource.Id.tag_second); ;
                }

                 holder.FundNameTextView.Text =info.FundName;
                holder.FundNumTextView.Text = info.FundCode;
                holder.FundDateTextView.Text = info.FundDate;
                holder.FundValueTextView.Text = info.FundValue;
                holder.PercentTextView.Text = info.Percent;

                // Trims the value and writes it back into the item. A leading "-" paints it green.
                // Any other non-empty value is painted red and shown with a "+" prefix, so "1.25%"
                // displays as "+1.25%", while the stored value keeps no "+".
                if (info.Percent!=null) {
                    info.Percent = info.Percent.Trim();
                    if (info.Percent.StartsWith("-"))
                    {
                        holder.PercentTextView.SetTextColor(Color.Rgb(50, 162, 50));
                    }
                    else {
                        holder.PercentTextView.SetTextColor(Color.Red);
                        if (!String.IsNullOrEmpty(info.Percent))
                        {
                            holder.PercentTextView.Text = "+"+info.Percent;
                        }
                    }

                }
                
               
                // A FocusIcon containing the text "null" shows the not-followed icon. Any other
                // value shows the followed icon.
                if (info.FocusIcon.Contains("null"))
               {
                   holder.isfocus.SetBackgroundResource(Resource.Drawable.ifav_off);
               }
                else
               {
                   holder.isfocus.SetBackgroundResource(Resource.Drawable.ifav);
               }

                // The click handler is attached only the first time an icon view is bound, while
                // its Tag is still null. After that, recycling only updates the Tag, so one
                // handler serves every row the view shows.
                if (holder.isfocus.Tag == null)
               { 
                   holder.isfocus.Click+=delegate {
                       // Reads the current "group,child" Tag instead of captured values, so a
                       // recycled view toggles the row it now shows. For example, Tag "1,2" calls
                       // ToggleFollowFund(NowType, 1, 3), where +1 skips the header item. The
                       // returned flag picks the icon.
                       var strIndex = (String)holder.isfocus.Tag;
                       var groupP=int.Parse(strIndex.Split(',')[0]);
                       var childP=int.Parse(strIndex.Split(',')[1]);
                       var res = Controller.ToggleFollowFund(ViewController.NowType,groupP,childP+1);
                       if (res)
                       {
                           holder.isfocus.SetBackgroundResource(Resource.Drawable.ifav);
                       }
                       else
                       {
                           holder.isfocus.SetBackgroundResource(Resource.Drawable.ifav_off);
                       }
                      
                      
                   };
               }

                // Updated on every bind so the shared click handler always sees the latest
                // positions.
                holder.isfocus.Tag = groupPosition + "," + childPosition;


                return convertView;
            }

            public override Java.Lang.Object GetGroup(int groupPosition)
            {
                return null;
            }

            public override long GetGroupId(int groupPosition)
            {
                return groupPosition;
            }

            public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
            {
              // The group row is drawn from the header item at index 0 of that group's FundList.
              var   fundGroup=UiData.GroupList[ViewController.NowType].FundList[groupPosition][0];
              if (convertView == null)
              {
                  headerViewHolder = new HeaderViewHolder();
                  convertView = inflater.Inflate(Resource.Layout.listheader_layout1, null);
                  headerViewHolder.FundTypeTextView = convertView.FindViewById<TextView>(Resource.Id.textview1);
                  headerViewHolder.ValueTypeTextView = convertView.FindViewById<TextView>(Resource.Id.textview2);
                  headerViewHolder.IncomeTypeTextView = convertView.FindViewById<TextView>(Resource.Id.textview3);
                  convertView.SetTag(Resource.Id.tag_second, headerViewHolder);
              }
              else
              {
                  headerViewHolder = (HeaderViewHolder) convertView.GetTag(Resource.Id.tag_second);
              }
                headerViewHolder.FundTypeTextView.Text = fundGroup.FundType;
                headerViewHolder.ValueTypeTextView.Text = fundGroup.ValueType;
                headerViewHolder.IncomeTypeTextView.Text = fundGroup.IncomeType;
                return convertView;
            }

            public override bool IsChildSelectable(int groupPosition, int childPosition)
            {
                return true;
            }

            public override int GroupCount
            {
                get
                {
                    // Reading the count also rebuilds cellList as a side effect, so the
                    // pinned-header methods only see the current NowType after GroupCount has been
                    // read. For example, groups of 3 and 2 items give a 5-entry cellList and
                    // return 2.
                    cellList.Clear();
                    for (int i = 0; i < UiData.GroupList[ViewController.NowType].FundList.Count; i++)
                    {
                        for (int j = 0; j < UiData.GroupList[ViewController.NowType].FundList[i].Count; j++)
                        {
                            cellList.Add(UiData.GroupList[ViewController.NowType].FundList[i][j]);
                        }
                    }
                    return UiData.GroupList[ViewController.NowType].FundList.Count;
                }
            }

            public override bool HasStableIds
            {
                get { return false; }
            }

            /**
             * Computes whether the section title should be full
             * displayed(return PINNED_HEADER_VISIBLE) or partially
             * displayed(return PINNED_HEADER_PUSHED_UP) or
             * hidden(return PINNED_HEADER_GONE).
             * 
             * @param position
             *            The position of the item which is currently
             *            displayed as the first item in the
             *            PinnedHeaderListView.
             */
            public int GetPinnedHeaderState(int position)
            {
              // position indexes the flattened cellList. The loops replace the item with the
              // header item (index 0) of the group that contains it, so the state is judged from
              // the group header.
              var now=cellList[position];
                for (int i = 0; i < UiData.GroupList[ViewController.NowType].FundList.Count; i++)
                {
                    for (int j = 0; j < UiData.GroupList[ViewController.NowType].FundList[i].Count; j++)
                    {
                        if (now == UiData.GroupList[ViewController.NowType].FundList[i][j])
                        {
                             now = UiData.GroupList[ViewController.NowType].FundList[i][0];
                        }
                    }
                }

              var y =position;
              var next = position + 1 < cellList.Count ? cellList[position+1] : null;
              // A negative position, or one equal to mLocationPosition, hides the pinned header.
              if (y < 0 || (mLocationPosition != -1 && mLocationPosition == y)) //mLocationPosition表示当前header的position,相同时候，表示listview回到顶部
              {
                  return PINNED_HEADER_GONE;
              }

                // The header is pushed up when a following entry exists and both the mapped header
                // and that entry have Style 0. Otherwise it is shown fully.
                if (next != null && now.Style == next.Style && now.Style == 0)
              {
                    return PINNED_HEADER_PUSHED_UP;
              }
              return PINNED_HEADER_VISIBLE;
            }

            /**
             * Configures the pinned header view to match the first visible
             * list item.
             * 
             * @param header
             *            Pinned header view.
             * @param position
             *            Position of the first visible list item.
             * @param alpha
             *            Fading of the header view, between 0 and 255.
             */
            public void ConfigurePinnedHeader(View header, int position, int alpha)
            {
                // Uses the same mapping as GetPinnedHeaderState: the first visible entry is
                // replaced by its group's header item, whose three labels are copied into the
                // pinned header view.
                var now=cellList[position];
                for (int i = 0; i < UiData.GroupList[ViewController.NowType].FundList.Count; i++)
                {
                    for (int j = 0; j < UiData.GroupList[ViewController.NowType].FundList[i].Count; j++)
                    {
                        if (now == UiData.GroupList[ViewController.NowType].FundList[i][j])
                        {
                            now = UiData.GroupList[ViewController.NowType].FundList[i][0];
                        }
                    }
                }
                TextView fundType = header.FindViewById<TextView>(Resource.Id.textview1);
                TextView valueType = header.FindViewById<TextView>(Resource.Id.textview2);
                TextView incomeType = header.FindViewById<TextView>(Resource.Id.textview3);

                fundType.Text = now.FundType;
                valueType.Text = now.ValueType;
                incomeType.Text = now.IncomeType;
            }

            public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
            {
                // Assumes the scrolling view is a PinnedHeaderListView. The cast yields null for
                // any other list, and the next call would then throw.
                PinnedHeaderListView x = view as PinnedHeaderListView;
                x.ConfigureHeaderView(firstVisibleItem);
            }


            public void OnScrollStateChanged(AbsListView view, [GeneratedEnum] ScrollState scrollState)
            {

            }

        }
       #endregion



        #endregion

        #region 滚动条
        /// <summary>
        /// Polling timer created by InitTimer. StartAnimLvitemClickAd, reached through Sleep,
        /// starts it, and InitTimer must have run first.
        /// </summary>
        Timer startTimer;
         /// <summary>
         /// 启动定时器，动画结束后自动跳转
         /// </summary>
         public void Sleep()
         {
             StartAnimLvitemClickAd();
         }

        /// <summary>
        /// Elapsed fires on a worker thread every 100 ms because AutoReset is true, so the check is
        /// posted to the main thread. The timer keeps firing until MainActivity reports the
        /// animation is over, then it opens the first entry (0, 0, 0) and stops itself.
        /// </summary>
        public void InitTimer()
        {
           
            startTimer = new Timer();
            startTimer.AutoReset = true;
            startTimer.Interval = 100;
            startTimer.Elapsed += (sender1, e1) =>
            {

                RunInMainThread(() =>
                {
                    if (MainActivity.Instance.animationIsOver)
                    {
                        Controller.GoToBuyFundView(0,0,0);
                     
                        startTimer.Stop();
                    }
                });
            };
        }

        bool Running;

        /// <summary>
        /// 启动定时器
        /// </summary>
        public void StartAnimLvitemClickAd()
        {
            Running = true;
            startTimer.Start();
        }
        #endregion
    }


}
