/*
 * Builds the buy-fund screen by turning each entry of the controller's CellList into a view and
 * stacking the views in a LinearLayout. Each view is cached by its CellIdentity, so a refresh
 * updates existing views instead of adding them again. Event handlers are attached only when a
 * view is first created. The amount input cleans up what the user types, writes the number to
 * Controller.PurchaseInput.Amount and shows it in the ChineseAmount row. Focus moving into or out
 * of the input expands or collapses that row, and the Treaty and ConfirmButton rows slide with it.
 * The nested ListViewAdapter supplies CreateCell and has its own GetView path, which keeps
 * separate animation state in UiData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using weldavan.quarelio.fund.core.controller;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Text;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using weldavan.quarelio.fund.core.entity;
using Android.Text.Style;
using Java.Lang;
using Android.Graphics;
using Android.Views.Animations;
using Android.Graphics.Drawables;
using weldavan.quarelio.fund.core;
using Android.Util;
using AndroidHUD;
using weldavan.quarelio.fund.core.entity.gateway.def;
using Android.Animation;

namespace weldavan.quarelio.fund.android.ui
{
    public class BuyFundFragment : BaseChildFragment, IBuyFundView
    {
        public BuyFundFragment()
        { }

        /// <summary>
        /// Set to true by ListViewAdapter.GetView the second time it renders a visible
        /// ChineseAmount cell. After that, GetView stops counting those visits.
        /// </summary>
        public bool ChineseLastShow { get; set; }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.LinearListViewMainLayout; }
        }

        public BuyFundController Controller
        {
            get { return (BuyFundController)base.Controller; }
        }

        public BuyFundController.UIData UiData { get { return Controller.UiData; } }

        #region UI组件
        LinearLayout lineListView;
        ListViewAdapter adapter;

        public TextView Capital;
        EditText moneyInput;
        /// <summary>
        /// Holds exactly one view per CellIdentity. Whether a key is present decides if a cell is
        /// new (added to the layout and wired up) or reused. A second CellList entry with an
        /// identity already in the map reuses that view and adds nothing to the layout.
        /// </summary>
        Dictionary<CellIdentity, View> childViewDict = new Dictionary<CellIdentity, View>();
        #endregion
        public void InitPage()
        {
        }

        public View view { get; set; }

        /// <summary>
        /// The cache is cleared first because views from an earlier layout must not be reused in
        /// the new container. The adapter has to exist before InnerRefreshUI runs, because
        /// InitContent returns early while it is null.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            childViewDict.Clear();
            lineListView = view.FindViewById<LinearLayout>(Resource.Id.linecontent);
            adapter = new ListViewAdapter(Activity, this);
            InnerRefreshUI();
        }

        void InitContent()
        {
            // Until InitializeComponent has run, a refresh does nothing.
            if (adapter == null)
            {
                return;
            }

            for (int i = 0; i < UiData.CellList.Count; i++)
            {
                CellItem cellItem = UiData.CellList[i];
                View childView = null;
                bool addWidget = true;
                if (childViewDict.ContainsKey(cellItem.Identity))
                {
                    childView = childViewDict[cellItem.Identity];
                    addWidget = false;
                }
                // CreateCell gets the cached view, or null for a new cell, and returns the view to
                // use. Cell content is therefore refreshed on every pass, while the wiring below
                // runs once per identity.
                childView = adapter.CreateCell(cellItem, childView);
                if (addWidget)
                {
                    // The ChineseAmount and ChineseShare rows only display values, so they are
                    // disabled when created.
                    if (cellItem.Identity == CellIdentity.ChineseAmount)
                    {
                        childView.Enabled = false;
                    }
                    if (cellItem.Identity == CellIdentity.ChineseShare)
                    {
                        childView.Enabled = false;
                    }
                    childViewDict.Add(cellItem.Identity, childView);
                    lineListView.AddView(childView);
                    // RowIndex is stored once, when the view is created. The click handler reads
                    // it from the sender's tag instead of capturing the loop variable.
                    BaseListViewAdapter.SimpleViewHolder viewHolder = childView.Tag as BaseListViewAdapter.SimpleViewHolder;
                    viewHolder.RowIndex = i;
                    childView.Click += delegate(object sender, EventArgs e)
                    {
                        BaseListViewAdapter.SimpleViewHolder vh = (BaseListViewAdapter.SimpleViewHolder)((View)sender).Tag;
                        // Guards against CellList having shrunk since the view was created.
                        if (vh.RowIndex >= 0 && vh.RowIndex < UiData.CellList.Count)
                        {
                            CellItem item = UiData.CellList[vh.RowIndex];
                            // A tap on any row other than the amount input drops focus from the
                            // input and hides the keyboard. The input's focus-change handler can
                            // then collapse the ChineseAmount row.
                            if (item.Identity != CellIdentity.AmountInput)
                            {
                                moneyInput.ClearFocus();
                                HideKeyboard();
                            }
                            // The input, the ChineseAmount display and the confirm row are not
                            // menu items. The confirm action runs through its own button handler
                            // below, and every other row index is passed to UserClickedMenu.
                            if (item.Identity != CellIdentity.AmountInput &&
                                item.Identity != CellIdentity.ChineseAmount &&
                                item.Identity != CellIdentity.ConfirmButton)
                            {
                                Controller.UserClickedMenu(vh.RowIndex);
                            }
                        }
                    };
                    if (cellItem.Identity == CellIdentity.AmountInput)
                    {
                        InitAmountInput(cellItem, childView);
                    }
                    else if (cellItem.Identity == CellIdentity.ConfirmButton)
                    {
                        BaseListViewAdapter.SimpleConfirmBtnViewHolder holder = (BaseListViewAdapter.SimpleConfirmBtnViewHolder)viewHolder;
                        // Attached only when the cell is created, so refreshes do not stack up
                        // duplicate UserClickSure calls.
                        holder.ConfirmBtn.Click += delegate(object sender, EventArgs e) { Controller.UserClickSure(); };
                    }
                    else if (cellItem.Identity == CellIdentity.Treaty)
                    {
                        BaseListViewAdapter.SimpleTreatyViewHolder treatyViewHolder = (BaseListViewAdapter.SimpleTreatyViewHolder)viewHolder;
                        // The checkbox starts from UiData.IsAgreeTreaty. Each tap flips the image
                        // and the flag together so they stay in sync.
                        treatyViewHolder.CheckImage.Selected = UiData.IsAgreeTreaty;
                        treatyViewHolder.CheckBtn.Click += (object sender, EventArgs e) =>
                        {
                            if (treatyViewHolder.CheckImage.Selected)
                            {
                                treatyViewHolder.CheckImage.Selected = false;
                                UiData.IsAgreeTreaty = false;
                            }
                            else
                            {
                                treatyViewHolder.CheckImage.Selected = true;
                                UiData.IsAgreeTreaty = true;
                            }
                        };
                        treatyViewHolder.TreatyTextView.Click += (object sender, EventArgs e) =>
                        {
                            Controller.GoToShowTradeTreatyURL();
                        };
                    }
                }

                // Runs on every pass, so Empty spacer rows keep the light grey background (RGB
                // 247,247,247) even when a view is reused.
                if (cellItem.Identity == CellIdentity.Empty)
                {
                    childView.SetBackgroundColor(Color.Rgb(247, 247, 247));
                }

                // Visibility is applied again on every refresh, so changing IsShow in CellList
                // takes effect without rebuilding the view.
                if (cellItem.IsShow)
                {
                    childView.Visibility = ViewStates.Visible;
                }
                else
                {
                    childView.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Stores the EditText in moneyInput, which the row click handler uses. It is assigned only
        /// here, when the AmountInput cell is first created.
        /// </summary>
        void InitAmountInput(CellItem cellItem, View convertView)
        {
            BaseListViewAdapter.SimpleSelectCellViewHolder viewHolder = convertView.Tag as BaseListViewAdapter.SimpleSelectCellViewHolder;
            moneyInput = viewHolder.Input;
            // Cleans up the text in three steps. A leading "." gets a "0" in front, so ".5"
            // becomes "0.5". A leading zero before another digit is removed, so "05" becomes "5".
            // Digits past the second decimal place are cut, so "1.234" becomes "1.23".
            viewHolder.Input.AfterTextChanged += delegate(object sender, Android.Text.AfterTextChangedEventArgs e)
            {
                log.Debug(viewHolder.Input.Text);
                Java.Lang.String zero = new Java.Lang.String("0");
                string text = e.Editable.ToString();
                if (text.StartsWith("."))
                {
                    // Inserts the single character "0" at the start. The dot is then never at
                    // index 0, which is why the decimal check below uses IndexOf > 0.
                    e.Editable.Insert(0, zero, 0, 1);
                    text = e.Editable.ToString();
                }
                if (text.StartsWith("0") && text.Length >= 2 && !text.StartsWith("0."))
                {
                    // Editing the Editable inside AfterTextChanged fires the listener again, so
                    // this run stops here and the next run handles the shortened text. "0" on its
                    // own and "0.xx" are left alone.
                    e.Editable.Delete(0, 1);
                    return;
                }
                if (text.IndexOf(".") > 0)
                {
                    int dotIndex = text.IndexOf(".");
                    // Example: "1.234" has dotIndex 1 and length 5, so 5-1-1 = 3 decimals.
                    // Delete(4,5) removes the "4", and the listener runs again with "1.23".
                    if (text.Length - dotIndex - 1 > 2)
                    {
                        e.Editable.Delete(dotIndex + 3, dotIndex + 4);
                    }
                }
                string amountText = e.Editable.ToString();
                try
                {
                    // If there is no ChineseAmount cell, this dictionary lookup throws and the
                    // catch below logs the error. In that case Amount is not written for this
                    // edit.
                    BaseListViewAdapter.SimpleTipCellViewHolder vh_Capital = (BaseListViewAdapter.SimpleTipCellViewHolder)childViewDict[CellIdentity.ChineseAmount].Tag;
                    if (!string.IsNullOrEmpty(amountText))
                    {
                        double value = double.Parse(amountText);
                        Controller.PurchaseInput.Amount = value;
                        if (vh_Capital != null)
                        {
                            vh_Capital.TextView2.Text = FundBiz.ConvertToChineseNum(value);
                        }
                    }
                    else
                    {
                        // An empty field resets the purchase amount to 0 and blanks the
                        // ChineseAmount text.
                        Controller.PurchaseInput.Amount = 0d;
                        if (vh_Capital != null)
                        {
                            vh_Capital.TextView2.Text = string.Empty;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    log.Error(ex.Message, ex);
                }
            };
            // When the input gains focus, the ChineseAmount row is expanded once; the
            // ChineseAmountExpanded flag blocks repeats. Its enter animation plays while the
            // Treaty and ConfirmButton rows slide from -44dp to 0 over 200 ms with linear timing.
            viewHolder.Input.FocusChange += delegate(object sender, View.FocusChangeEventArgs e)
            {
                var input = sender as EditText;
                log.Debug("FocusChange,e.HasFocus=" + e.HasFocus + ";input.IsFocused=" + input.IsFocused);
                //进入金额输入框
                if (input.IsFocused)
                {
                    if (!UiData.ChineseAmountExpanded)
                    {
                        UiData.ChineseAmountExpanded = true;
                        View tempView = childViewDict[CellIdentity.ChineseAmount];
                        View form = childViewDict[CellIdentity.ConfirmButton];
                        View treaty = childViewDict[CellIdentity.Treaty];
                        if (tempView != null)
                        {
                            tempView.Visibility = ViewStates.Visible;
                            Animation a = AnimationUtils.LoadAnimation(this.Activity, Resource.Animation.chineseamount_show_heightenter);
                            tempView.StartAnimation(a);
                            var tAnim = ObjectAnimator.OfFloat(treaty, "TranslationY", PlatformTools.Dp2Px(-44f), 0);
                            tAnim.SetDuration(200);
                            tAnim.SetInterpolator(new LinearInterpolator());
                            tAnim.Start();
                            var boolAnim = ObjectAnimator.OfFloat(form, "TranslationY", PlatformTools.Dp2Px(-44f), 0);
                            boolAnim.SetDuration(200);
                            boolAnim.SetInterpolator(new LinearInterpolator());
                            boolAnim.Start();
                        }
                    }
                }
                else
                {
                    // The row collapses only if the field is empty when it loses focus, so a typed
                    // amount keeps its ChineseAmount row visible. The collapse reverses the slide,
                    // moving the two rows from 0 to -44dp.
                    if (input.Text == "" && UiData.ChineseAmountExpanded)
                    {
                        View tempView = childViewDict[CellIdentity.ChineseAmount];
                        View form = childViewDict[CellIdentity.ConfirmButton];
                        View treaty = childViewDict[CellIdentity.Treaty];
                        if (tempView != null)
                        {
                            UiData.ChineseAmountExpanded = false;
                            Animation a = AnimationUtils.LoadAnimation(this.Activity, Resource.Animation.chineseamount_show_heightexit);
                            tempView.StartAnimation(a);
                            var tAnim = ObjectAnimator.OfFloat(treaty, "TranslationY", 0, PlatformTools.Dp2Px(-44f));
                            tAnim.SetDuration(200);
                            tAnim.SetInterpolator(new LinearInterpolator());
                            tAnim.Start();
                            var boolAnim = ObjectAnimator.OfFloat(form, "TranslationY", 0, PlatformTools.Dp2Px(-44f));
                            boolAnim.SetDuration(200);
                            boolAnim.SetInterpolator(new LinearInterpolator());
                            boolAnim.Start();
                        }
                    }
                }
            };
            // Leaving Handled false lets the keyboard's default action (send, done or enter) go
            // ahead. Only the action id is logged.
            viewHolder.Input.EditorAction += delegate(object sender, TextView.EditorActionEventArgs e)
            {
                //当actionID == XX_SEND 或者 XX_DONE时都触发
                //或者event.getKeyCode == ENTER 且 event.getAction == ACTION_DOWN时也触发
                e.Handled = false;
                log.Debug("EditorAction=" + e.ActionId);
            };
        }

        public override void OnResume()
        {
            // Firstinit is cleared on the first resume, before the base class resume logic runs.
            if (UiData.Firstinit)
            {
                UiData.Firstinit = false;
            }

            base.OnResume();
        }

        protected override void InnerRefreshUI()
        {
            InitContent();
        }

        void HideKeyboard()
        {
            MainActivity.Instance.HideSoftInput();
        }

        #region IBuyFundView 接口实现
        /// <summary>
        /// Every read creates a new FundSelectFragment owned by this fragment.
        /// </summary>
        public IFundSelectView FundSelectView
        {
            get
            {
                return new FundSelectFragment() { Owner = this };
            }
        }
        #endregion

        #region 列表适配器
        /// <summary>
        /// InitContent uses this adapter only through CreateCell. Its GetView and Count map each
        /// displayed position to a CellList index through GetRealPosition.
        /// </summary>
        public class ListViewAdapter : BaseListViewAdapter
        {
            private View chineseAmontView;
            private Context context;
            private LayoutInflater inflater;
            private BuyFundFragment viewController;
            /// <summary>
            /// animStartPosition records the CellList index of the ChineseAmount cell. The visit
            /// counter counts how often GetView renders that cell while it is visible and
            /// ChineseLastShow is still false.
            /// </summary>
            private int animStartPosition;
            private int animStartPositionVisitCount;

            public ListViewAdapter(Context context, BuyFundFragment viewController)
                : base(context)
            {
                this.context = context;
                this.inflater = LayoutInflater.From(context);
                this.viewController = viewController;
                this.Controller = viewController.Controller;

            }

            public BuyFundController Controller { get; private set; }

            public BuyFundController.UIData UiData { get { return Controller.UiData; } }

            public EditText moneyInput;

            private TextView capitalMoney;


            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override int GetItemViewType(int position)
            {
                // Each cell's ItemType becomes its Android view type, so reused views always match
                // the cell's layout.
                position = GetRealPosition(UiData.CellList, position);
                CellItem cellItem = UiData.CellList[position];
                return (int)cellItem.ItemType;
            }

            public override int ViewTypeCount
            {
                // Android requires every view type to be below this count, so each ItemType value
                // must stay under 20.
                get { return 20; }
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                position = GetRealPosition(UiData.CellList, position);
                CellItem cellItem = UiData.CellList[position];
                // A null convertView means a fresh view. Handlers are attached only in that case,
                // so a reused view does not collect duplicates.
                bool addWidget = convertView == null;
                convertView = CreateCell(cellItem, convertView);
                var chineseAmountExpanded = UiData.ChineseAmountExpanded;
                if (cellItem.Identity == CellIdentity.ChineseAmount)
                {
                    animStartPosition = position;
                    if (!viewController.ChineseLastShow && cellItem.IsShow)
                    {
                        // Example: on the first visible visit the count becomes 1 and nothing
                        // happens. On the second it becomes 2, this call renders as expanded, and
                        // ChineseLastShow becomes true, so later calls skip the counter.
                        animStartPositionVisitCount++;
                        if (animStartPositionVisitCount > 1)
                        {
                            chineseAmountExpanded = true;
                            viewController.ChineseLastShow = true;
                            logger.Debug("Set viewController.ChineseLastShow = true;");
                        }
                    }
                }
                //动画逻辑
                if (chineseAmountExpanded == true)
                {
                    if (cellItem.Identity == CellIdentity.ChineseAmount)
                    {
                        BaseListViewAdapter.SimpleTipCellViewHolder viewHolder;
                        chineseAmontView = convertView;
                        viewHolder = new BaseListViewAdapter.SimpleTipCellViewHolder();
                        viewHolder = convertView.Tag as BaseListViewAdapter.SimpleTipCellViewHolder;
                        Animation animation = AnimationUtils.LoadAnimation(context, Resource.Animation.chineseamount_show_heightenter);
                        convertView.StartAnimation(animation);
                    }
                    else
                    {
                        // While the row is expanded, rows after index 4 play an enter animation.
                        // When it ends, focus moves to the money input.
                        if (position > 4)
                        {
                            Animation animation = AnimationUtils.LoadAnimation(context, Resource.Animation.set_fund_success_show_enter);
                            animation.AnimationEnd += delegate(object sender, Animation.AnimationEndEventArgs e)
                            {
                                moneyInput.RequestFocus();
                                logger.Debug("animation.AnimationEnd ");
                                moneyInput.RequestFocusFromTouch();
                                logger.Debug(viewController.Activity.CurrentFocus.GetType().Name);
                            };

                            convertView.StartAnimation(animation);
                        }
                    }
                }

                //Input Money
                if (cellItem.Identity == CellIdentity.AmountInput)
                {
                    if (addWidget)
                    {
                        BaseListViewAdapter.SimpleSelectCellViewHolder viewHolder = convertView.Tag as BaseListViewAdapter.SimpleSelectCellViewHolder;
                        moneyInput = viewHolder.Input;
                        viewHolder.Input.AfterTextChanged += delegate(object sender, Android.Text.AfterTextChangedEventArgs e)
                        {
                            var amountStr = viewHolder.Input.Text;
                            logger.Debug(viewHolder.Input.Text);
                            // Unlike the fragment's own handler, this one also writes the text
                            // into the cell items' Text2. A later rebuild through CreateCell can
                            // then show the amount and its ChineseAmount form. Only the first
                            // ChineseAmount item is updated.
                            cellItem.Text2 = amountStr;
                            try
                            {
                                if (!string.IsNullOrEmpty(amountStr))
                                {
                                    double value = double.Parse(amountStr);
                                    Controller.PurchaseInput.Amount = value;
                                    foreach (CellItem item in UiData.CellList)
                                    {
                                        if (item.Identity == CellIdentity.ChineseAmount)
                                        {
                                            item.Text2 = FundBiz.ConvertToChineseNum(value);
                                            break;
                                        }
                                    }
                                    capitalMoney.Text = FundBiz.ConvertToChineseNum(value);
                                    capitalMoney.Invalidate();
                                }
                            }
                            catch (System.Exception ex)
                            {
                                logger.Error(ex.Message, ex);
                            }
                        };
                        viewHolder.Input.FocusChange += delegate(object sender, View.FocusChangeEventArgs e)
                        {
                            var input = sender as EditText;
                            logger.Debug("FocusChange,e.HasFocus=" + e.HasFocus + ";input.IsFocused=" + input.IsFocused);
                            //进入金额输入框
                            if (input.IsFocused)
                            {
                                // Here, gaining focus sets the flag and calls RefreshUI. The rows
                                // are rebuilt instead of being animated directly.
                                if (!UiData.ChineseAmountExpanded)
                                {
                                    UiData.ChineseAmountExpanded = true;
                                    viewController.RefreshUI();
                                }
                            }
                        };
                        viewHolder.Input.EditorAction += delegate(object sender, TextView.EditorActionEventArgs e)
                        {
                            logger.Debug("EditorAction=" + e.ActionId);
                        };
                    }
                }

                if (UiData.ChineseAmountExpanded && cellItem.Identity == CellIdentity.AmountInput && needFocus)
                {
                    moneyInput.RequestFocus();
                }

                //Confirm Button
                if (cellItem.Identity == CellIdentity.ConfirmButton)
                {
                    if (addWidget)
                    {
                        BaseListViewAdapter.SimpleConfirmBtnViewHolder holder = convertView.Tag as BaseListViewAdapter.SimpleConfirmBtnViewHolder;
                        // The button's Tag marks that the handler is already attached, so a holder
                        // that is reused again gets only one handler.
                        if (holder.ConfirmBtn.Tag == null)
                        {
                            holder.ConfirmBtn.Tag = 1;
                            holder.ConfirmBtn.Click += delegate(object sender, EventArgs e)
                            {
                                logger.Debug(viewController.Activity.CurrentFocus == null ? "null" : viewController.Activity.CurrentFocus.GetType().Name);
                            };
                        }
                    }
                }
                return convertView;
            }

            public override int Count
            {
                // The row count comes from GetListViewCount, which matches the GetRealPosition
                // mapping used in GetView.
                get { return GetListViewCount(UiData.CellList); }
            }

            bool needFocus = true;
        }

        #endregion
    }
}
