/*
 * Shows a purchase form whose rows come from the controller's UiData.CellList and sends the user's
 * actions back to that controller. InitializeComponent looks up the layout views and creates the
 * adapter. After that, each OnResume runs InnerRefreshUI, which calls InitContent. InitContent
 * builds one row view per CellIdentity the first time that identity appears, keeps it in
 * childViewDict, and on later passes reuses it and refreshes its content. The amount input cleans
 * up what the user types, writes the number to FundCurrencyBuyInput.Amount and mirrors it in
 * Chinese numerals. Gaining or losing focus on the input expands or collapses the Chinese-amount
 * row with animations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using Android.Views.Animations;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.controller;
using Android.Graphics;
using weldavan.quarelio.fund.core.utils;
using Android.Text;
using Android.Animation;

namespace weldavan.quarelio.fund.android.ui
{
    public class CurrencyBuyFragment : BaseChildFragment, ICurrencyBuyView
    {
        LinearLayout lineListView;
        LinearLayout parent;
        /// <summary>
        /// One row view per CellIdentity, so an identity can map to only one row. The views are
        /// kept across refreshes so that event handlers are attached only once.
        /// </summary>
        Dictionary<CellIdentity, View> childViewDict = new Dictionary<CellIdentity, View>();
        /// <summary>
        /// Only the inherited CreateCell is used. Rows are added to lineListView by hand, not bound
        /// through a ListView.
        /// </summary>
        ListViewAdapter adapter;
        public TextView Capital;
        public TextView Tips;

        /// <summary>
        /// Stays null until the ShareInput row is created in InitAmountInput. The row click handler
        /// reads it.
        /// </summary>
        EditText moneyInput;
        public bool ChineseLastShow { get; set; }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.CurrencyBuyLayout; }
        }

        public CurrencyBuyController Controller
        {
            get
            {
                // Casts the base controller; a controller of another type throws
                // InvalidCastException here.
                return (CurrencyBuyController)base.Controller;
            }
        }
        public CurrencyBuyController.UIData UiData
        {
            get
            {
                return Controller.UiData;
            }
        }


        public void InitPage()
        {
            
        }

        public View view { get; set; }

        public void HiddenKeyboard()
        {

            MainActivity.Instance.HideSoftInput();
        }

        public ISimpleTradeResultView SimpleResultView
        {
            get
            {
                // Each read creates a new fragment that shares this fragment's Owner.
                return new SimpleTradeResultFragment() { Owner = Owner };
            }
        }
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            childViewDict.Clear();
            lineListView = view.FindViewById<LinearLayout>(Resource.Id.list_view);
            parent = view.FindViewById<LinearLayout>(Resource.Id.parent);
            Tips = view.FindViewById<TextView>(Resource.Id.textTips);
            adapter = new ListViewAdapter(Activity, this);
            parent.Visibility = ViewStates.Invisible;
        }

        void InitContent()
        {
            // InitContent can run only after InitializeComponent has created the adapter.
            if (adapter == null)
                return;
            // A null Tips is treated as "data not ready": the method returns and the form stays
            // invisible.
            if (UiData.Tips == null)
            {
                return;
            }
            // When IsNewWay is "1" the rows are still built or updated but the form stays
            // invisible.
            if (GlobalData.Instance.IsNewWay == "1")
            {
                parent.Visibility = ViewStates.Invisible;
            }
            else
            {
                parent.Visibility = ViewStates.Visible;
            }
            Tips.Text = UiData.Tips;
            for (int i = 0; i < UiData.CellList.Count; i++)
            {
                CellItem cellItem = UiData.CellList[i];
                View convertView = null;
                // create is true only the first time an identity is seen. Handlers are attached
                // only in that case, so repeated refreshes don't stack duplicate handlers.
                bool create = true;
                if (childViewDict.ContainsKey(cellItem.Identity))
                {
                    convertView = childViewDict[cellItem.Identity];
                    create = false;
                }
                // CreateCell runs for new and reused views alike, so existing rows get the current
                // cell data.
                convertView = adapter.CreateCell(cellItem, convertView);
                if (create)
                {
                    childViewDict.Add(cellItem.Identity, convertView);
                    lineListView.AddView(convertView);
                    BaseListViewAdapter.SimpleViewHolder holder = convertView.Tag as BaseListViewAdapter.SimpleViewHolder;
                    // RowIndex is recorded only when the row is created. The click handler checks
                    // it against the current list length before indexing.
                    holder.RowIndex = i;

                    convertView.Click += delegate(object sender, System.EventArgs e)
                    {
                        var h = (BaseListViewAdapter.SimpleViewHolder)((View)sender).Tag;
                        if (h.RowIndex >= 0 && h.RowIndex < UiData.CellList.Count)
                        {
                            CellItem c = UiData.CellList[h.RowIndex];
                            // Clearing focus fires the input's FocusChange handler, which can
                            // collapse the Chinese-amount row when the input is empty.
                            if (c.Identity != CellIdentity.ShareInput)
                            {
                                moneyInput.ClearFocus();
                                HideKeyboard();
                            }
                            // Input, Chinese-amount and confirm rows are not passed to
                            // UserClickMenu; the confirm row acts through its own button.
                            if (c.Identity != CellIdentity.ShareInput && c.Identity != CellIdentity.ChineseShare
                                && c.Identity != CellIdentity.ConfirmButton)
                            {
                                Controller.UserClickMenu(h.RowIndex);
                            }
                        }
                    };
                    if (cellItem.Identity == CellIdentity.ShareInput)
                    {
                        InitAmountInput(cellItem, convertView);
                    }
                    else if (cellItem.Identity == CellIdentity.ConfirmButton)
                    {
                        BaseListViewAdapter.SimpleConfirmBtnViewHolder confirmBtnViewHolder = (BaseListViewAdapter.SimpleConfirmBtnViewHolder)holder;
                        confirmBtnViewHolder.ConfirmBtn.Click += delegate(object sender, System.EventArgs e)
                        {
                            Controller.UserClickConfirm();
                        };
                    }
                }
                if (cellItem.Identity == CellIdentity.Segment)
                {
                    // Reapplied on every refresh.
                    convertView.SetBackgroundColor(Color.Rgb(247, 247, 247));
                }
                else if (cellItem.Identity == CellIdentity.Icon && this.IsAdded)
                {
                    //这个判断是否已经初始化
                    var holder = (BaseListViewAdapter.SimpleSelectCellViewHolder)convertView.Tag;
                    // The drawable name is "bank_" plus the first cell's Text2, e.g. Text2 "x"
                    // gives "bank_x". GetIdentifier returns 0 when no such drawable exists. The
                    // IsAdded check guards the Resources access.
                    int Id = Resources.GetIdentifier("bank_" + UiData.CellList[0].Text2, "drawable", "cn.com.quarelio.fund.acts");
                    holder.BankIcon.SetBackgroundResource(Id);
                }
                else if (cellItem.Identity == CellIdentity.DisSelectIcon && this.IsAdded)
                {
                    //这个判断是否已经初始化
                    var holder = (BaseListViewAdapter.SimpleSelectCellViewHolder)convertView.Tag;
                    int Id = Resources.GetIdentifier("bank_" + UiData.CellList[0].Text2, "drawable", "cn.com.quarelio.fund.acts");
                    holder.BankIcon.SetBackgroundResource(Id);
                }
                else if (cellItem.Identity == CellIdentity.Treaty)
                {
                    BaseListViewAdapter.SimpleTreatyViewHolder treatyViewHolder = (BaseListViewAdapter.SimpleTreatyViewHolder)convertView.Tag;
                    // The checkbox is resynced from controller state on each refresh, while its
                    // handlers are attached only on creation.
                    treatyViewHolder.CheckImage.Selected = Controller.IsAgreeTreaty;

                    if (create)
                    {
                        treatyViewHolder.CheckBtn.Click += delegate(object sender, System.EventArgs e)
                        {
                            // Flipping the image and IsAgreeTreaty together keeps the two in step.
                            if (treatyViewHolder.CheckImage.Selected)
                            {
                                treatyViewHolder.CheckImage.Selected = false;
                                Controller.IsAgreeTreaty = false;
                            }
                            else
                            {
                                treatyViewHolder.CheckImage.Selected = true;
                                Controller.IsAgreeTreaty = true;
                            }
                        };

                        treatyViewHolder.TreatyTextView.Click += delegate(object sender, EventArgs e)
                        {
                            Controller.GoToShowTradeTreatyURL();
                        };
                    }
                }
                if (cellItem.IsShow == true)
                {
                    convertView.Visibility = ViewStates.Visible;
                }
                else
                {
                    // Gone removes the row from layout rather than leaving blank space.
                    convertView.Visibility = ViewStates.Gone;
                }
            }
        }
        /// <summary>
        /// Runs once, when the ShareInput row is created, and starts the input empty.
        /// </summary>
        void InitAmountInput(CellItem cellItem, View convertView)
        {
            var viewHolder = convertView.Tag as BaseListViewAdapter.SimpleSelectCellViewHolder;
            moneyInput = viewHolder.Input;
            moneyInput.Text = string.Empty;
            viewHolder.Input.AfterTextChanged += delegate(object sender, Android.Text.AfterTextChangedEventArgs e)
            {
                log.Debug(viewHolder.Input.Text);

                Java.Lang.String str = new Java.Lang.String("0");              
                var str2 = e.Editable.ToString();
                // A leading dot gets a zero in front: ".5" becomes "0.5". Editing the Editable
                // inside AfterTextChanged makes Android call the handler again with the new text.
                if (str2.StartsWith("."))
                {
                     e.Editable.Insert(0,str,0, 1);
                    str2 = e.Editable.ToString();
                }
                // Strips a leading zero before another digit: "05" becomes "5". "0" and "0.x" are
                // kept. It returns because the delete re-enters this handler with the corrected
                // text.
                if (str2.StartsWith("0")
                && str2.Length >= 2 && !str2.StartsWith("0."))
                {
                    e.Editable.Delete(0, 1);
                    return;
                }
                // The dot can't be at index 0 here after the prefix step. Keeps at most two
                // decimals: "1.234" has the dot at 1 and 3 digits after it, so Delete(4, 5)
                // removes the "4". Each pass removes one character, and the re-entered handler
                // trims any more.
                if (str2.IndexOf(".") > 0)
                {
                    int i = str2.IndexOf(".");
                    if (str2.Length - i - 1 > 2)
                    {
                        e.Editable.Delete(i + 3, i + 4);
                    }
                }
                // Reread because the steps above may have changed the text.
                var s = e.Editable.ToString();
                try
                {
                    // The indexer throws if no ChineseShare row exists. Invalid text such as
                    // "1.2.3" makes double.Parse throw. In both cases the catch logs the error and
                    // Amount keeps its previous value.
                    var chineseHolder = (BaseListViewAdapter.SimpleTipCellViewHolder)childViewDict[CellIdentity.ChineseShare].Tag;
                    if (!string.IsNullOrEmpty(s))
                    {
                        var share = double.Parse(s);
                        Controller.FundCurrencyBuyInput.Amount = share;
                        if (chineseHolder != null) chineseHolder.TextView2.Text = FundBiz.ConvertToChineseNum(share);
                    }
                    else
                    {
                        // Empty input counts as zero and clears the Chinese text.
                        Controller.FundCurrencyBuyInput.Amount = 0;
                        if (chineseHolder != null) chineseHolder.TextView2.Text = string.Empty;
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message, ex);
                }
            };
            viewHolder.Input.FocusChange += delegate(object sender, View.FocusChangeEventArgs e)
            {
                EditText editInput = sender as EditText;
                log.Debug("FocusChange,e.HasFocus=" + e.HasFocus + ";input.IsFocused=" + editInput.IsFocused);
                if (editInput.IsFocused)
                {
                    //显示可输入金额
                    if (!UiData.ChineseShareExpanded)
                    {
                        UiData.ChineseShareExpanded = true;
                        View chinesView = childViewDict[CellIdentity.ChineseShare];
                        View confirmView = childViewDict[CellIdentity.ConfirmButton];
                        View treatyView = childViewDict[CellIdentity.Treaty];
                        if (chinesView != null)
                        {
                            chinesView.Visibility = ViewStates.Visible;
                            Animation animation = AnimationUtils.LoadAnimation(Activity, Resource.Animation.amount_expand_animation);
                            chinesView.StartAnimation(animation);

                            // The treaty and confirm rows start 44 dp higher and slide down to
                            // their laid-out place in 200 ms, while the Chinese row animates in.
                            ObjectAnimator animator = ObjectAnimator.OfFloat(treatyView, "TranslationY", PlatformTools.Dp2Px(-44), 0f);
                            animator.SetDuration(200);
                            animator.SetInterpolator(new LinearInterpolator());
                            animator.Start();

                            ObjectAnimator animator1 = ObjectAnimator.OfFloat(confirmView, "TranslationY", PlatformTools.Dp2Px(-44), 0f);
                            animator1.SetDuration(200);
                            animator1.SetInterpolator(new LinearInterpolator());
                            animator1.Start();

                        }
                    }
                }
                else
                {
                    //隐藏可输入金额
                    if (editInput.Text == string.Empty && UiData.ChineseShareExpanded)
                    {
                        View chinesView = childViewDict[CellIdentity.ChineseShare];
                        View confirmView = childViewDict[CellIdentity.ConfirmButton];
                        View treatyView = childViewDict[CellIdentity.Treaty];
                        if (chinesView != null)
                        {
                            UiData.ChineseShareExpanded = false;
                            Animation animation = AnimationUtils.LoadAnimation(Activity, Resource.Animation.amount_collapse_animation);
                            chinesView.StartAnimation(animation);

                            // Reverse slide: both rows move up 44 dp, and ObjectAnimator leaves
                            // them at that offset until the next expand.
                            ObjectAnimator treatyanimator = ObjectAnimator.OfFloat(treatyView, "TranslationY", 0f, PlatformTools.Dp2Px(-44));
                            treatyanimator.SetDuration(200);
                            treatyanimator.SetInterpolator(new LinearInterpolator());
                            treatyanimator.Start();

                            ObjectAnimator confirmanimator = ObjectAnimator.OfFloat(confirmView, "TranslationY", 0, PlatformTools.Dp2Px(-44));
                            confirmanimator.SetDuration(200);
                            confirmanimator.SetInterpolator(new LinearInterpolator());
                            confirmanimator.Start();
                        }
                    }
                }
            };
            viewHolder.Input.EditorAction += delegate(object sender, TextView.EditorActionEventArgs e)
            {
                // Not consuming the action lets the default editor-action handling run.
                e.Handled = false;
                log.Debug("EditorAction=" + e.ActionId);
            };

        }

        public override void OnResume()
        {
            // Firstinit is only cleared here; resuming refreshes the same way either way.
            if (UiData.Firstinit)
            {
                UiData.Firstinit = false;
            }
            base.OnResume();
            // Each resume re-runs InitContent against the controller's current cell list.
            InnerRefreshUI();
        }
        protected override void InnerRefreshUI()
        {
            InitContent();
        }

        public void ClearFocus()
        {
        }

        void HideKeyboard()
        {
            MainActivity.Instance.HideSoftInput();
        }

        public IFundSelectView FundSelectView
        {
            // Unlike the other view factories, this one sets Owner to this fragment rather than to
            // its Owner.
            get { return new FundSelectFragment() { Owner = this }; }
        }

        public ISimplePasswordInputView SimplePasswordInputView
        {
            get { return new SimplePassWordInputFragment() { Owner = Owner }; }
        }

        public IDcoumentFileView DocumentFileView
        {
            get { return new DocumentFileFragment() { Owner = Owner }; }
        }
        public ITipsSelectView TipsSelectView
        {
            get { return new TipsSelectFragment() { Owner = Owner }; }
        }

        /// <summary>
        /// Exposes no items (Count 0) and GetView returns convertView unchanged. The fragment only
        /// uses it to build row views through the inherited CreateCell.
        /// </summary>
        public class ListViewAdapter : BaseListViewAdapter
        {
            /// <summary>
            /// The viewController argument is not stored.
            /// </summary>
            public ListViewAdapter(Context context,CurrencyBuyFragment viewController)
                : base(context)
            {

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
                return convertView;
            }

            public override int Count
            {
                get
                {
                    return 0;
                }
            }
        }
    }
}
