/*
 * Builds the second step of an appointment transaction as a vertical stack of row views inside a
 * LinearLayout, from the cell list the controller keeps in UiData. InitializeComponent calls
 * InnerRefreshUI, which calls InitContent. InitContent asks the adapter for each row view, stores
 * it in childViewDict under its CellIdentity and attaches click handlers. InitAmountInput then
 * wires the amount box. It cleans up the typed text, stores the parsed amount in
 * Controller.InputData and writes it in Chinese text in the ChineseAmount row. It also expands or
 * collapses that row, with animation, as the box gains or loses focus. The fields moneyInput,
 * childViewDict and ChineseAmountExpanded are shared between these handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using weldavan.quarelio.fund.android;
using weldavan.quarelio.fund.android.ui;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.biz;
using weldavan.quarelio.fund.mono.biz.gateway.client;

using Android.Media;
using Java.Math;
using Java.Lang;

namespace weldavan.quarelio.fund.android.ui
{
    public class AppointmentTransactionStep2Fragment : BaseChildFragment, IAppointmentTransactionStep2View
    {
        LinearLayout lineListView;
        ListViewAdapter adapter;
        public TextView Capital;
        EditText moneyInput;
 

        /// <summary>
        /// Records whether the ChineseAmount row is shown expanded, so the expand and shrink
        /// animations run only once per change of state. InitializeComponent starts it as true when
        /// an amount is already entered.
        /// </summary>
        bool ChineseAmountExpanded = false;

        /// <summary>
        /// Reports zero items and hands back convertView unchanged, so it never acts as a real list
        /// adapter. The fragment only calls CreateCell, inherited from BaseListViewAdapter, on it
        /// to build each row.
        /// </summary>
        public class ListViewAdapter : BaseListViewAdapter {

            public ListViewAdapter(Context context)
                : base(context) {
            }
    
             public override Java.Lang.Object  GetItem (int position)
       {
       
               return (Java.Lang.Object)position;
       }
             public override long GetItemId(int position)
             {
           
                    return  position;
             }
 
	    public override View GetView(int position, View convertView, ViewGroup parent)
	    {
            return convertView;
        }
 
        public override int Count
        {
               get { return 0; }
        }
        }

        public override int FragmentLayoutId {
            get{
		    return Resource.Layout.MessageList;
		    }} 

        public AppointmentTransactionController Controller {
            get{return (AppointmentTransactionController)base.Controller;
		    }
        }

        public AppointmentTransactionController.UIData UiData {
            get{return Controller.UiData;
		    }
        }

        /// <summary>
        /// Maps each CellIdentity to its row view. The focus and text handlers look up the
        /// ChineseAmount, ConfirmButton and Treaty rows here, and the indexer throws if a key is
        /// absent.
        /// </summary>
        Dictionary<CellIdentity, View> childViewDict = new Dictionary<CellIdentity, View>();

        protected override void InitializeComponent (View view)
        {
            base.InitializeComponent (view);

            this.childViewDict.Clear ();
            lineListView = view.FindViewById<LinearLayout>(Resource.Id.lineListView);
            
     
            adapter = new ListViewAdapter(Activity);

            // Example: an Amount of 100 left from an earlier visit starts the flag as true, so
            // focusing the box does not play the expand animation a second time.
            ChineseAmountExpanded = Controller.InputData.Amount > 0;
            InnerRefreshUI ();
        }

        public void InitPage(){

        }

        void HideKeyboard()
        {
            MainActivity.Instance.HideSoftInput();
        }

        /// <summary>
        /// Rebuilds every row from scratch: the dictionary and the layout are emptied first.
        /// Because of that, the lookup below only finds a view when an earlier row in the same list
        /// has the same identity. In that case CreateCell reconfigures that view, and no handlers
        /// are added and the view is not added again.
        /// </summary>
        void InitContent()
        {
            
            this.childViewDict.Clear ();
            lineListView.RemoveAllViews ();
            
            for(int i =0 ;i<UiData.AppointmentTransactionStep2List.Count; i++) {
                CellItem cellItem = UiData.AppointmentTransactionStep2List[i];
                 
                View cellView = null;
                bool isNewCreate = true;
                if (childViewDict.ContainsKey(cellItem.Identity))
                {
                    cellView = childViewDict[cellItem.Identity];
                    isNewCreate = false;
                }
                cellView = this.adapter.CreateCell(cellItem, cellView);
                if (isNewCreate)
                {
                    if(cellItem.Identity == CellIdentity.ChineseAmount || cellItem.Identity == CellIdentity.ChineseShare)
                    {cellView.Enabled = false;}
                    this.childViewDict.Add(cellItem.Identity, cellView);
                    lineListView.AddView(cellView);
                    BaseListViewAdapter.SimpleViewHolder viewHolder = cellView.Tag as BaseListViewAdapter.SimpleViewHolder;
                    // The row index is kept on the view holder, so the one shared click delegate
                    // can map the tapped view back to its list position.
                    viewHolder.RowIndex = i;
                    cellView.Click += delegate(object sender, EventArgs e)
                    {
                        BaseListViewAdapter.SimpleViewHolder viewH = (BaseListViewAdapter.SimpleViewHolder)((View)sender).Tag;

                        // The list is read again when the click happens, so the index is
                        // range-checked in case the list has shrunk since the rows were built.
                        if (viewH.RowIndex >= 0 && viewH.RowIndex < UiData.AppointmentTransactionStep2List.Count)
                        {
                            var cell = UiData.AppointmentTransactionStep2List[viewH.RowIndex];
                            // Tapping any row other than the amount box takes focus away from the
                            // box and hides the keyboard. Losing focus fires FocusChange, which
                            // may collapse the Chinese amount row. moneyInput is only assigned by
                            // InitAmountInput.
                            if (cell.Identity != CellIdentity.AmountInput)
                            {
                                moneyInput.ClearFocus();
                                HideKeyboard();
                            }
                            // The amount box, the Chinese amount row and the confirm row are
                            // handled by their own controls. Every other row sends its index to
                            // the controller.
                            if (cell.Identity != CellIdentity.AmountInput && cell.Identity != CellIdentity.ChineseAmount && cell.Identity != CellIdentity.ConfirmButton)
                            {
                                this.Controller.UserClickStep2Menu(viewH.RowIndex);
                            }
                        }
                    };
                 

                    if (cellItem.Identity == CellIdentity.AmountInput)
                    {
                        InitAmountInput(cellItem, cellView);
                        
                    }
                    else if (cellItem.Identity == CellIdentity.ConfirmButton)
                    {
                        var holder = (BaseListViewAdapter.SimpleConfirmBtnViewHolder)viewHolder;
                        holder.ConfirmBtn.Click += delegate
                        {
                            // The keyboard is hidden before the controller moves on to step 3.
                            HideKeyboard();
                            this.Controller.Gotostep3();                                                        
                        };

                    }
                    else if (cellItem.Identity == CellIdentity.Treaty)
                    {
                        var treatyViewHolder = (BaseListViewAdapter.SimpleTreatyViewHolder)cellView.Tag;
                        // The checkbox starts from UiData.IsAgreeTreaty. Each tap flips both the
                        // image and the flag, so the two always match.
                        treatyViewHolder.CheckImage.Selected = UiData.IsAgreeTreaty;
                        treatyViewHolder.CheckBtn.Click += delegate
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
                        treatyViewHolder.TreatyTextView.Click += delegate
                        {
                            this.Controller.GoToShowTradeTreatyURL();
                        };
                    }
                }
                // Header colouring and visibility sit outside the isNewCreate block, so they are
                // applied to every row on every rebuild.
                if (cellItem.ItemType == CellType.HeaderCell)
                {
                    cellView.SetBackgroundColor(Color.Rgb(247, 247, 247));
                }
                if (cellItem.IsShow)
                {
                    cellView.Visibility = ViewStates.Visible;
                }
                else
                {
                    cellView.Visibility = ViewStates.Gone;
                }

            }

        }


        /// <summary>
        /// Binds moneyInput to this row's EditText, fills in its text and hint, and attaches the
        /// text, focus and editor-action handlers.
        /// </summary>
        void InitAmountInput(CellItem cellItem, View convertView)
        {
            var viewHolder = convertView.Tag as
                        BaseListViewAdapter.SimpleSelectCellViewHolder;
            moneyInput = viewHolder.Input;
            // The text and hint are only set when FundBuyInfoOutput exists. Otherwise the box
            // keeps whatever CreateCell gave it.
            if (this.Controller.FundBuyInfoOutput != null) {
                
                moneyInput.Text = cellItem.Text2;
                if (string.IsNullOrEmpty(UiData.FundName))
                {
                    moneyInput.Hint = "请输入交易数量";
                }
                else
                {
                    // The hint shows AppendMinAmount with a unit suffix chosen by
                    // SelectedTransactionsCode. The same "009" test later picks the Chinese-text
                    // formatter and decides whether the Treaty row is animated.
                    if ("009" == UiData.SelectedTransactionsCode)
                    {
                        moneyInput.Hint = "最低交易下限为：" + this.Controller.FundBuyInfoOutput.AppendMinAmount.ToString() + "元";
                    }
                    else
                    {
                        moneyInput.Hint = "最低交易下限为：" + this.Controller.FundBuyInfoOutput.AppendMinAmount.ToString() + "份";
                    }
                }
             }

            viewHolder.Input.AfterTextChanged += delegate(object sender, AfterTextChangedEventArgs e) 
            {
                var txt = (TextView) sender;
                // Changes made while the box is not focused are ignored, so text set from code
                // does not overwrite InputData.Amount.
                if (!txt.HasFocus){
                    return;
                }
                 log.Debug(viewHolder.Input.Text);
                Java.Lang.String zeroStr = new Java.Lang.String("0");
                string es = e.Editable.ToString();
                // Changing the Editable makes Android call this handler again from inside itself.
                // Example: ".5" becomes "0.5" here, and the nested call then runs with the
                // corrected text.
                if (es.StartsWith("."))
                {
                    e.Editable.Insert(0, zeroStr, 0, 1);
                    es = e.Editable.ToString();
                }
                // Strips a redundant leading zero: "05" becomes "5", while "0" and "0.5" are kept.
                // The method returns because the nested call raised by Delete processes the
                // shortened text.
                if (es.StartsWith("0") && es.Length >= 2 && !es.StartsWith("0."))
                {
                    e.Editable.Delete(0, 1);
                    return;
                }
                //小数点后只能2位
                if (es.IndexOf(".") > 0)
                {

                    int posDot = es.IndexOf(".");
                    // Example: for "12.345", posDot is 2 and three digits follow the dot, so
                    // Delete(5, 6) removes the third decimal and leaves "12.34".
                    if (es.Length - posDot - 1 > 2)
                    {
                        e.Editable.Delete(posDot + 3, posDot + 4);
                    }
                }

                string editable = e.Editable.ToString();
                try
                {
                    // Everything inside the try block is logged on failure, such as text that will
                    // not parse or a missing ChineseAmount row. In that case InputData.Amount
                    // keeps its previous value.
                    var moneyCell = (BaseListViewAdapter.SimpleTipCellViewHolder)childViewDict[CellIdentity.ChineseAmount].Tag;
                    if (!string.IsNullOrEmpty(editable))
                    {
                        double amount = 0.0;
                        if (editable.StartsWith("."))
                            amount = System.Double.Parse(editable);
                        else
                            amount = System.Double.Parse(editable);
                        
                        this.Controller.InputData.Amount = amount;
                        if ((object)moneyCell != null)
                        {
                            // For code "009" the amount is written with ConvertToChineseNum. For
                            // any other code it is written with GetShareCapital.
                            if (UiData.SelectedTransactionsCode == "009")
                                moneyCell.TextView2.Text = FundBiz.ConvertToChineseNum(amount);
                            else
                                moneyCell.TextView2.Text = FundBiz.GetShareCapital(amount);
                        }
                    }
                    else 
                    {
                        // An empty box resets the amount to 0 and clears the Chinese text.
                        this.Controller.InputData.Amount = 0;
                        if ((object)moneyCell != null) moneyCell.TextView2.Text = string.Empty;

                    }
                }
                catch (System.Exception ex) { log.Error(ex.Message, ex); }

            };

            viewHolder.Input.FocusChange += delegate(object sender, View.FocusChangeEventArgs e)
            {
                EditText input = sender as EditText;
                
                log.Debug("FocusChange,e.HasFocus=" + e.HasFocus + ";input.IsFocused=" + input.IsFocused);
                // On gaining focus while collapsed, the ChineseAmount row is made visible and
                // scaled in. The Confirm row, and the Treaty row under "009", slide from -44dp to
                // 0 over 200 ms at a linear pace.
                if(input.IsFocused)
                {
                    if (!ChineseAmountExpanded)
                    {
                        ChineseAmountExpanded = true;
                        var ChineseAmountView = childViewDict[CellIdentity.ChineseAmount];
                        var ConfirmView = childViewDict[CellIdentity.ConfirmButton];
                        
                        if (ChineseAmountView != null)
                        {
                            ChineseAmountView.Visibility = ViewStates.Visible;

                            Animation animation = AnimationUtils.LoadAnimation(Activity, Resource.Animation.scale_expand);
                            ChineseAmountView.StartAnimation(animation);

                            if ("009" == UiData.SelectedTransactionsCode)
                            {
                                /*2019-8-8 增加约定逻辑*/
                                var TreatyAnimationView = childViewDict[CellIdentity.Treaty];
                                ObjectAnimator animator1 = ObjectAnimator.OfFloat(TreatyAnimationView, "TranslationY", PlatformTools.Dp2Px(-44), 0);
                                animator1.SetDuration(200);
                                animator1.SetInterpolator(new LinearInterpolator());
                                animator1.Start();
                            }


                            ObjectAnimator animator = ObjectAnimator.OfFloat(ConfirmView, "TranslationY", PlatformTools.Dp2Px(-44), 0);
                            animator.SetDuration(200);
                            animator.SetInterpolator(new LinearInterpolator());
                            animator.Start();
                        }
                    }
                }
                //如果文案为空，且展开状态
                else if(input.Text == string.Empty && ChineseAmountExpanded)
                { 
                    // On losing focus with an empty box while expanded, the expand steps run in
                    // reverse: the row shrinks and the rows below slide back to -44dp. The flag is
                    // cleared so the next focus expands it again.
                    var ChineseAmountView = childViewDict[CellIdentity.ChineseAmount];
                    var ConfirmView = childViewDict[CellIdentity.ConfirmButton];
                        
                    if (ChineseAmountView != null)
                    {
                        ChineseAmountExpanded = false;  
                        Animation animation = AnimationUtils.LoadAnimation(Activity, Resource.Animation.scale_shrink);
                        ChineseAmountView.StartAnimation(animation);

                        /*2019-8-8 增加约定逻辑*/
                        if ("009" == UiData.SelectedTransactionsCode)
                        {
                            var TreatyAnimationView = childViewDict[CellIdentity.Treaty];
                            ObjectAnimator animator1 = ObjectAnimator.OfFloat(TreatyAnimationView, "TranslationY", 0, PlatformTools.Dp2Px(-44));
                            animator1.SetDuration(200);
                            animator1.SetInterpolator(new LinearInterpolator());
                            animator1.Start();
                        }

                        ObjectAnimator animator = ObjectAnimator.OfFloat(ConfirmView, "TranslationY", 0, PlatformTools.Dp2Px(-44));
                        animator.SetDuration(200);
                        animator.SetInterpolator(new LinearInterpolator());
                        animator.Start();
                    }
                }
            };

            viewHolder.Input.EditorAction += delegate(object sender, TextView.EditorActionEventArgs e)
            {
                // Leaving Handled false lets the keyboard's default editor action run. This
                // handler only logs the action id.
                e.Handled = false;
                log.Debug("EditorAction=" + e.ActionId);
                
            };
        }

        protected override void InnerRefreshUI ()
        {
            // Runs the base refresh, then rebuilds the whole row stack from UiData.
            base.InnerRefreshUI ();
            InitContent ();
        }
        
        
    }
}
