/*
 * Builds the fund redemption screen as a vertical stack of cells, one per entry in the
 * controller's UiData.CellList, and forwards user actions to RedeemController. InitContent runs on
 * first layout and again on every InnerRefreshUI: it clears the container and the identity-to-view
 * dictionary, creates each cell through the adapter, and attaches handlers by cell identity. The
 * share input cell's handlers normalise typed text, write the parsed share into the controller's
 * redeem input, and animate the Chinese-share cell and confirm button in or out. That show/hide
 * uses the shared flag UiData.ChineseShareExpanded and views looked up in childViewDict, so that
 * dictionary must be filled before focus events fire.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Graphics;

using weldavan.quarelio.fund.mono.biz.gateway.client;
using weldavan.quarelio.fund.mono.biz.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.controller;
using Android.Views.Animations;

namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// 赎回
    /// </summary>
    public class RedeemFragment : BaseChildFragment, IRedeemView
    {
        #region --base--

        /// <summary>
        /// listview 适配器
        /// </summary>
        MyRedeemAdapter adapter;

        /// <summary>
        /// list
        /// </summary>
        LinearLayout lineListView;

        public override int FragmentLayoutId
        {
            // Layout inflated for this fragment; it must contain the lsv_action LinearLayout that
            // InitializeComponent looks up.
            get { return Resource.Layout.input_more_trade; }
        }
        #endregion

        #region --cell operation相关--
        /// <summary>
        /// WAYIndex为key，view为value
        /// 存储除了Header以外的所有View
        /// </summary>
        private Dictionary<CellIdentity, View> childViewDict = new Dictionary<CellIdentity, View>();
        /// <summary>
        /// 份额输入框
        /// 作用：1.键盘出现时使份额框获焦 2.刷新整个cell时在EditText的AfterTextChange事件中判断份额框是否获焦
        /// 3.刷新整个cell时设置份额框值
        /// </summary>
        EditText shareInput;
        /// <summary>
        /// 刷新按钮
        /// </summary>
        public Button RefreshBtn;
        /// <summary>
        /// 刷新按钮卡号显示layout
        /// </summary>
        public TextView SPDBLabel;

        /// <summary>
        /// 输入卡号的输入框
        /// </summary>
        public EditText SPDBTextField;
        #endregion

        /// <summary>
        /// 初始化控件
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            //初始化各view的引用
            childViewDict.Clear();
            lineListView = view.FindViewById<LinearLayout>(Resource.Id.lsv_action);
            adapter = new MyRedeemAdapter(Activity, Controller);
            InitContent();
        }

        #region --显示弹出框--

        public void ShowDialog(string title, string msg)
        {
        }
        #endregion
        
        #region --隐藏软键盘--
        
        public void HiddenKeyboard()
        {
        }
        #endregion
        
        #region IRedeemView 成员

        public IFundSelectView FundSelectView
        {
            // Each read creates a new fragment; this one is owned by this fragment, while the
            // other child views below use this fragment's own Owner.
            get { return new FundSelectFragment{Owner = this}; }
        }

        public ISimplePasswordInputView SimplePasswordInputView
        {
            get { return new SimplePassWordInputFragment{Owner=this.Owner}; }
        }

        public ISimpleTradeResultView SimpleResultView
        {
            get { return new SimpleTradeResultFragment{Owner = this.Owner}; }
        }
        #endregion

        #region IRedeemView 成员
        public RedeemController Controller
        {
            // Casts the base controller, so this fragment must be attached to a RedeemController
            // or the cast throws InvalidCastException.
            get { return (RedeemController)base.Controller; }
        }
        #endregion

        #region UiData


        public RedeemController.UIData UiData
        {
            get { return Controller.UiData; }
        }

        #endregion

        /// <summary>
        /// 刷新交易卡标签的卡号显示区域
        /// </summary>
        public void RefreshCard()
        {
            // Relies on SPDBLabel having been set while building a RefreshCardNum cell; without
            // such a cell the label is still null.
            SPDBLabel.Text = UiData.LastFour;
        }

        #region Cell相关
        /// <summary>
        /// Rebuilds every cell from UiData.CellList, so any state held only in the old views (typed
        /// text, focus) is replaced by what UiData and the handlers set.
        /// </summary>
        private void InitContent()
        {
            //重新加载整个cell,之所以需要这一步操作：在份额输入模式下,重复点赎回底部tab,
            //会往cell里多加一个份额输入框，最终结果是加了两个份额输入框
            //所以这里需要先清除，然后再添加
            lineListView.RemoveAllViews();
            // Clearing here keeps the dictionary in step with the emptied container; otherwise the
            // Add below would throw on an identity already present.
            childViewDict.Clear();

            // Cells are added in CellList order, and that index becomes each cell's RowIndex for
            // click handling.
            for (int i = 0; i < UiData.CellList.Count; i++)
            {
                CellItem ci = UiData.CellList[i];
                View convertView = null;
                bool init = true;
                // Only an identity repeated within CellList is found here; that later entry reuses
                // the first view and only gets background and visibility applied, not a second
                // view.
                if (childViewDict.ContainsKey(ci.Identity))
                {
                    convertView = childViewDict[ci.Identity];
                    init = false;
                }
                if (init)
                {
                    //创建相应的ConvertView
                    convertView = adapter.CreateCell(ci, convertView);
                    if (ci.Identity == CellIdentity.ChineseAmount ||
                        ci.Identity == CellIdentity.ChineseShare)
                    {
                        // The Chinese amount and share rows are display-only, so they are
                        // disabled.
                        convertView.Enabled = false;
                    }

                    //先把convertView保存到数组，这样做的目的在于：
                    //1.动态删除cell时能起到很大的作用
                    //2.提高性能，setText时不用再遍历整个cell
                    childViewDict.Add(ci.Identity, convertView);
                    // The view is stored before it is added so later handlers, such as the share
                    // input's, can find sibling cells by identity.
                    lineListView.AddView(convertView);
                    //初始化Tag
                    BaseListViewAdapter.SimpleViewHolder viewHolder = convertView.Tag as BaseListViewAdapter.SimpleViewHolder;
                    // RowIndex ties the view back to CellList position i; the click handler reads
                    // it to find which item was tapped.
                    viewHolder.RowIndex = i;

                    //这个需要做下说明：1.介入setOnClick事件是为了解决cell间的间隔线和整体背景色
                    //2.切换切换ExpandedView时，当前cell的背景色为activebackgoud(ExpandedView的背景色);离开时，当前cell回复成起始的默认背景色
                    convertView.Click += (object sender, EventArgs e) =>
                        {
                            //点击cell触发
                            View cell = (View)sender;
                            BaseListViewAdapter.SimpleViewHolder vh = (BaseListViewAdapter.SimpleViewHolder)cell.Tag;
                            // Bounds check protects against a RowIndex that no longer fits
                            // CellList if the list shrank before a rebuild.
                            if (vh.RowIndex >= 0 && vh.RowIndex < UiData.CellList.Count)
                            {
                                CellItem clickItem = UiData.CellList[vh.RowIndex];
                                // Tapping any other cell drops focus from the share box and hides
                                // the keyboard, which in turn can collapse the Chinese-share row
                                // through the FocusChange handler.
                                if (clickItem.Identity != CellIdentity.ShareInput)
                                {
                                    shareInput.ClearFocus();
                                    HideKeyboard();
                                }
                                // Share input, Chinese share and confirm rows have their own
                                // handlers, so only the remaining rows are reported to the
                                // controller as menu clicks.
                                if (clickItem.Identity != CellIdentity.ShareInput &&
                                    clickItem.Identity != CellIdentity.ChineseShare &&
                                    clickItem.Identity != CellIdentity.ConfirmButton)
                                {
                                    Controller.UserClickMenu(vh.RowIndex);
                                }
                            }
                        };
                    if (ci.Identity == CellIdentity.ShareInput)
                    {
                        // A ShareInput cell is expected to come from CreateCell with a select-cell
                        // holder; another holder type makes this cast throw.
                        BaseListViewAdapter.SimpleSelectCellViewHolder shareHolder = (BaseListViewAdapter.SimpleSelectCellViewHolder)viewHolder;
                        TextView name = shareHolder.Name;
                        TextView value = shareHolder.Refresh;
                        EditText input = shareHolder.Input;
                        //隐藏份额部分提示特有的元素(图标和名称)
                        value.Visibility = ViewStates.Visible;
                        name.Visibility = ViewStates.Gone;
                        //设置左右上下居中
                        input.Gravity = GravityFlags.Left;
                        input.Gravity = GravityFlags.CenterVertical;
                        //显示清空份额图标
                        value.Text = ci.Text1;
                        // The visible Refresh text acts as a redeem-all button for this cell.
                        value.Click += (object sender, EventArgs e) =>
                        {
                            // Without a selected fund code the controller shows a dialog and
                            // RedeemAll is not called.
                            if (String.IsNullOrEmpty(Controller.FundRedeemInput.FundCode))
                            {
                                Controller.ShowDialog("", "请选择基金");
                                return;
                            }
                            Controller.RedeemAll();
                        };
                        // Also records this EditText in shareInput, which the click handler above
                        // uses.
                        InitAmountInput(ci, convertView);
                    }
                    //赎回按鈕
                    else if (ci.Identity == CellIdentity.ConfirmButton)
                    {
                        BaseListViewAdapter.SimpleConfirmBtnViewHolder confirmHolder = (BaseListViewAdapter.SimpleConfirmBtnViewHolder)viewHolder;
                        Button button = confirmHolder.ConfirmBtn;
                        button.Click += (object sender, EventArgs e) =>
                            {
                                Controller.UserClickConfirm();
                            };

                        View view = confirmHolder.RedeemRuleLayout;
                        // Type "1" is the one labelled 快速赎回 in the type cell below; only then is
                        // the redeem-rule link shown.
                        if (UiData.FundRedeemType == "1")
                        {
                            view.Visibility = ViewStates.Visible;

                        }
                        else
                        {
                            view.Visibility = ViewStates.Gone;

                        }
                        // The link handler is attached even when hidden; a Gone view receives no
                        // taps.
                        view.Click += (object sender, EventArgs e) =>
                            {
                                Controller.GoToShowTradeTreatyURL();
                            };
                    }
                    else if (ci.Identity == CellIdentity.RedeemTypeSelect)
                    {
                        BaseListViewAdapter.SimpleSelectCellViewHolder typeHolder = (BaseListViewAdapter.SimpleSelectCellViewHolder)viewHolder;
                        TextView name = typeHolder.Name;
                        TextView value = typeHolder.Value;
                        ImageView arrow = typeHolder.Arrow;
                        value.SetTextColor(Color.Rgb(50, 50, 50));
                        arrow.Visibility = ViewStates.Visible;
                        // Same FundRedeemType test as the confirm cell, choosing the label pair
                        // for fast or normal redemption.
                        if (UiData.FundRedeemType == "1")
                        {
                            name.Text = "快速赎回";
                            value.Text = "实时到账";
                        }
                        else
                        {
                            name.Text = "普通赎回";
                            value.Text = "下个工作日到账";
                        }
                    }
                    else if (ci.Identity == CellIdentity.RefreshCardNum)
                    {
                        BaseListViewAdapter.SimpleSelectCellViewHolder refreshHolder = (BaseListViewAdapter.SimpleSelectCellViewHolder)viewHolder;
                        // Keeps references to this cell's label and button in public fields so
                        // RefreshCard can update the last four digits later.
                        SPDBLabel = refreshHolder.Name;
                        RefreshBtn = refreshHolder.Refresh;

                        RefreshBtn.Click += (object sender, EventArgs e) =>
                        {
                            Controller.UserRefreshNum();
                        };
                        SPDBLabel.Text = UiData.LastFour;

                    }
                    else if (ci.Identity == CellIdentity.InputSPDBCardNum)
                    {
                        BaseListViewAdapter.SimpleSelectCellViewHolder cardHolder = (BaseListViewAdapter.SimpleSelectCellViewHolder)viewHolder;
                        SPDBTextField = cardHolder.Input;
                        SPDBTextField.Text = UiData.SPDBCardNum;
                        // Every edit is checked, but only text that CheckSPDBNum accepts is
                        // written to UiData.SPDBCardNum; invalid text leaves the previous value
                        // there.
                        SPDBTextField.AfterTextChanged += (sender, e) =>
                        {
                            bool isValid = Controller.CheckSPDBNum(SPDBTextField.Text);
                            if (isValid)
                            {
                                Controller.UiData.SPDBCardNum = SPDBTextField.Text;
                            }
                        };
                    }
                    else if (ci.Identity == CellIdentity.ToBankSelect)
                    {
                        BaseListViewAdapter.SimpleSelectCellViewHolder bankHolder = (BaseListViewAdapter.SimpleSelectCellViewHolder)viewHolder;
                        TextView tvValue = bankHolder.Value;
                        View tabRightArrow = bankHolder.Arrow;
                        // With exactly one destination in Detail there is nothing to choose, so
                        // the value is greyed and the arrow hidden; Detail must be non-null here.
                        if (Controller.FundBuyInfoRedeemToOutput.Detail.Count == 1)
                        {
                            tvValue.SetTextColor(Color.Rgb(158, 158, 158));
                            tabRightArrow.Visibility = ViewStates.Invisible;
                        }
                        else
                        {
                            tvValue.SetTextColor(Color.Rgb(0, 0, 0));
                            tabRightArrow.Visibility = ViewStates.Visible;
                        }
                    }

                }

                //在cell之前的第一个cell的父view上附上背景色，颜色为：0xfff7f7f7
                if (ci.Identity == CellIdentity.FundMenu)
                {
                    // Applied on every pass, including for a view reused through a repeated
                    // identity.
                    convertView.SetBackgroundColor(Color.Rgb(247,247,247));
                }

                //显示隐藏cell
                log.Debug(ci.IsShow.ToString());
                // Visibility is set from IsShow on every rebuild, so the controller hides or shows
                // rows by changing IsShow and refreshing.
                if (ci.IsShow)
                {
                    convertView.Visibility = ViewStates.Visible;
                }
                else
                {
                    convertView.Visibility = ViewStates.Gone;
                }
            }
        }
        private void InitAmountInput(CellItem cellItem, View convertView)
        {
            // Assumes the cell's Tag is a SimpleSelectCellViewHolder; the as-cast yields null
            // otherwise and the next line throws.
            BaseListViewAdapter.SimpleSelectCellViewHolder viewHolder = convertView.Tag as BaseListViewAdapter.SimpleSelectCellViewHolder;
            //为份额输入框设置监听器
            EditText input = viewHolder.Input;
            shareInput = viewHolder.Input;
            // Changing the Editable inside AfterTextChanged fires this handler again, so each
            // fix-up step runs once per pass and later passes see the corrected text.
            input.AfterTextChanged += (object sender, Android.Text.AfterTextChangedEventArgs e) =>
            {
                log.Debug(input.Text);
                // Editable.Insert takes a Java character sequence, hence the Java string.
                Java.Lang.String zero = new Java.Lang.String("0");
                //先去掉输入的前缀零
                string shareText = e.Editable.ToString();
                // A leading dot becomes "0.", so "." turns into "0.".
                if (shareText.StartsWith("."))
                {
                    e.Editable.Insert(0, zero, 0, 1);
                    shareText = e.Editable.ToString();
                }
                //继续去掉前缀零
                if (shareText.StartsWith("0") && shareText.Length >= 2 && !shareText.StartsWith("0."))
                {
                    e.Editable.Delete(0, 1);
                    return;
                }

                //限制小数点后面只能输入两位
                if (shareText.IndexOf(".") > 0)
                {
                    int pointIndex = shareText.IndexOf(".");
                    if (shareText.Length - pointIndex - 1 > 2)
                    {
                        e.Editable.Delete(pointIndex + 3, pointIndex + 4);
                    }
                }
                //设置份额对应的中文份额
                string szShare = e.Editable.ToString();
                try
                {
                    // If no ChineseShare cell was built, this lookup throws KeyNotFoundException,
                    // which the catch below logs, and RedemptionAmount is not updated.
                    var viewHolder2 = (BaseListViewAdapter.SimpleTipCellViewHolder)childViewDict [CellIdentity.ChineseShare].Tag;

                    if (!String.IsNullOrEmpty(szShare))
                    {
                        // Text that double.Parse rejects, such as "1.2.3", also lands in the
                        // catch, leaving RedemptionAmount at its last parsed value.
                        double share = double.Parse(szShare);
                        Controller.FundRedeemInput.RedemptionAmount = share;
                        if (viewHolder2 != null)
                            viewHolder2.TextView2.Text = FundBiz.GetShareCapital(share);
                    }
                    else
                    {
                        // Empty input resets the redeem amount to zero and clears the Chinese
                        // text.
                        Controller.FundRedeemInput.RedemptionAmount = 0;
                        if (viewHolder2 != null)
                            viewHolder2.TextView2.Text = "";
                    }
                }
                catch (Exception ex)
                {
                    //无法解析份额字符串   
                    log.Error(ex.Message, ex);
                }
            };
            // Focus gained expands the Chinese-share row once; focus lost collapses it only when
            // the box is empty, with UiData.ChineseShareExpanded recording which state is shown.
            input.FocusChange += (object sender, View.FocusChangeEventArgs e) =>
            {
                TextView shareInput = sender as TextView;
                log.Debug("FocusChange,e.HasFocus=" + e.HasFocus + ";input.IsFocused=" + shareInput.IsFocused);
                if (shareInput.IsFocused)
                {
                    if (!UiData.ChineseShareExpanded)
                    {
                        UiData.ChineseShareExpanded = true;
                        // Clearing the text fires AfterTextChanged, so RedemptionAmount returns to
                        // 0 and the Chinese text is emptied as the row appears.
                        shareInput.Text = "";
                        View chineseView = childViewDict [CellIdentity.ChineseShare];
                        View confiomView = childViewDict [CellIdentity.ConfirmButton];
                        if (chineseView != null)
                        {
                            chineseView.Visibility = ViewStates.Visible;
                            Animation chineseShow = AnimationUtils.LoadAnimation(Activity, Resource.Animation.chinese_amount_show);
                            chineseView.StartAnimation(chineseShow);
                            Animation confiomMove = AnimationUtils.LoadAnimation(Activity, Resource.Animation.confirm_btn_move_to_top);
                            // The confirm button animates upward together with the Chinese row
                            // appearing above it.
                            confiomView.StartAnimation(confiomMove);
                        }
                    }
                }
                else
                {
                    // Input that still holds a value keeps the row expanded after focus leaves.
                    if (shareInput.Text == "" && UiData.ChineseShareExpanded)
                    {
                        View chineseView = childViewDict [CellIdentity.ChineseShare];
                        View confiomView = childViewDict [CellIdentity.ConfirmButton];
                        if (chineseView != null)
                        {
                            // The flag is cleared at once, but the row stays visible until the
                            // hide animation ends.
                            UiData.ChineseShareExpanded = false;
                            Animation chineseShow = AnimationUtils.LoadAnimation(Activity, Resource.Animation.chinese_amount_hide);
                            Animation confiomMove = AnimationUtils.LoadAnimation(Activity, Resource.Animation.confirm_btn_move_to_bottom);

                            // Visibility becomes Gone only after the hide animation finishes, so
                            // the row is seen sliding out rather than vanishing.
                            chineseShow.AnimationEnd += (object sender1, Animation.AnimationEndEventArgs e1) =>
                            {
                                chineseView.ClearAnimation();
                                chineseView.Visibility = ViewStates.Gone;
                            };
                            // Clearing the finished animation puts the confirm button back at its
                            // laid-out position.
                            confiomMove.AnimationEnd += (object sender1, Animation.AnimationEndEventArgs e1) =>
                            {
                                confiomView.ClearAnimation();
                            };

                            chineseView.StartAnimation(chineseShow);
                            confiomView.StartAnimation(confiomMove);

                        }
                    }
                }
            };
            input.EditorAction += (object sender, TextView.EditorActionEventArgs e) =>
            {
                // Not handling the action lets the keyboard's default editor action run.
                e.Handled = false;
                log.Debug("EditorAction=" + e.ActionId);

            };
        }
        //隐藏输入键盘
        private void HideKeyboard()
        {
            // Goes through the shared MainActivity instance rather than this fragment's own
            // activity.
            MainActivity.Instance.HideSoftInput();
        }
        #endregion

        //横竖屏切换时触发
        public override void OnResume()
        {
            // Clears the first-init flag before the base resume logic runs.
            UiData.Firstinit = false;
            base.OnResume();
        }

        protected override void InnerRefreshUI()
        {
            // Every UI refresh rebuilds all cells from UiData rather than updating them in place.
            InitContent();
            log.Debug("refresh!");
            log.Debug(UiData.CellList.Count.ToString());
        }

        public void InitPage()
        {

        }

        public ISimpleSelectView SimpleSelectView
        {
            // Like the other child views here, a new fragment is created per read, owned by this
            // fragment's Owner.
            get { return new SelectFragment{Owner=Owner}; }
        }

        public IDcoumentFileView DocumentFileView
        {
            get { return new DocumentFileFragment{ Owner = Owner }; }
        }

        public IRedeemFundSelectView RedeemFundSelectView
        {
            get { return new RedeemFundSelectFragment{Owner=Owner}; }
        }

        public void ClearInputFocus()
        {
        }

        /// <summary>
        /// 赎回列表适配器
        /// </summary>
        private class MyRedeemAdapter : BaseListViewAdapter
        {
            private LayoutInflater inflater;
            private Context context;

            /// <summary>
            /// Keeps the controller so Count and UiData come straight from its current cell list.
            /// </summary>
            public MyRedeemAdapter(Context context, RedeemController controller)
                : base(context)
            {
                this.context = context;
                inflater = LayoutInflater.From(context);
                Controller = controller;
            }

            public RedeemController Controller { get; set; }

            public RedeemController.UIData UiData
            {
                get { return Controller.UiData; }
            }

            public override Java.Lang.Object GetItem(int position)
            {
                // Position itself serves as the item; the cell data lives in UiData.CellList.
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            //列表的样式
            /// 0: 选择行(名称、值、输入框、箭头)
            /// 1: 提示行
            public override int ViewTypeCount
            {
                get
                {
                    // Two layouts are declared: select rows and tip rows.
                    return 2;
                }
            }

            public override int GetItemViewType(int position)
            {
                // Returns 0 for every position, so GetView here inflates the select-row layout.
                return 0;
            }

            /// <summary>
            /// Inflates a layout and stores its holder in Tag when no view is passed in, otherwise
            /// reuses the one passed in; either way the view is returned unchanged in content.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                ViewHolder viewHolder;
                int viewType = GetItemViewType(position);
                if (convertView == null)
                {
                    //若convertView为空时,初始化HolderView
                    if (viewType == 0)
                    {
                        viewHolder = new ViewHolder();
                        convertView = inflater.Inflate(Resource.Layout.redeem_select_cell_view, null);
                        viewHolder.Name = convertView.FindViewById<TextView>(Resource.Id.tvTabNameSec);
                        viewHolder.Value = convertView.FindViewById<TextView>(Resource.Id.tvTabValueSec);
                        viewHolder.Input = convertView.FindViewById<EditText>(Resource.Id.etShareInput);
                        viewHolder.Arrow = convertView.FindViewById<ImageView>(Resource.Id.ivTabRightArrowSec);
                        //将Holder存储到convertView
                        convertView.Tag = viewHolder;
                    }
                    else if (viewType == 1)
                    {
                        viewHolder = new ViewHolder();
                        convertView = inflater.Inflate(Resource.Layout.tip_cell_view, null);
                        viewHolder.parent = convertView.FindViewById<RelativeLayout>(Resource.Id.tradeTipCellParent);
                        viewHolder.Linetwo1 = convertView.FindViewById<TextView>(Resource.Id.tvTabLineTwoOne);
                        viewHolder.Linetwo2 = convertView.FindViewById<TextView>(Resource.Id.tvTabLineTwoTwo);
                        viewHolder.Linetwo3 = convertView.FindViewById<TextView>(Resource.Id.tvTabLineTwoThree);
                        viewHolder.Lineone1 = convertView.FindViewById<TextView>(Resource.Id.lineOne);
                        //将Holder存储到convertView
                        convertView.Tag = viewHolder;
                    }
                }
                else
                {
                    //如果convertView不为空，重新取得holderView
                    viewHolder = (ViewHolder)convertView.Tag;
                }

                return convertView;
            }

            public override int Count
            {
                // Count follows UiData.CellList, so it changes whenever the controller replaces or
                // edits that list.
                get { return UiData.CellList.Count; }
            }

            /// <summary>
            /// Derives from Java.Lang.Object because View.Tag only holds Java objects.
            /// </summary>
            private class ViewHolder : Java.Lang.Object
            {
                public TextView Name;
                public TextView Value;
                public EditText Input;
                public ImageView Arrow;
                public TextView Linetwo1;
                public TextView Linetwo2;
                public TextView Linetwo3;
                public TextView Lineone1;
                public RelativeLayout parent;
            }
        }
    }
}
