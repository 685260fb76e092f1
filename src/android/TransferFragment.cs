/*
 * Builds the fund transfer form as a vertical stack of cell views, one per entry of
 * TransferController.UiData.CellList, and feeds user input back into the controller.
 * InitializeComponent clears the view cache and calls InitContent, which creates each cell view
 * once through MyTransferAdapter.CreateCell, keyed by its CellIdentity. Later calls refresh the
 * existing views and their visibility. InnerRefreshUI re-runs InitContent and shows the stack that
 * InitPage hides. The ShareInput cell's text box parses typed amounts into
 * Controller.FundTransferInput.Amount, and the view properties hand out new child fragments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using weldavan.android.common.entity;
using Android.Text;
using weldavan.quarelio.fund.android.ui;

namespace weldavan.quarelio.fund.android
{
    public class TransferFragment : BaseChildFragment, ITransferView
    {
        private LinearLayout lineListView;
        private MyTransferAdapter adapter;
        public TextView Capital;

        /// <summary>
        /// Caches one view per CellIdentity. A cell whose identity is already here is refreshed in
        /// place instead of being added again, so each identity appears at most once in the stack.
        /// </summary>
        private Dictionary<CellIdentity, View> childViewDict = new Dictionary<CellIdentity, View>();

        /// <summary>
        /// Text box of the ShareInput cell, set by InitAmountInput; clicks on other rows clear its
        /// focus.
        /// </summary>
        private EditText moneyInput;

        public TransferFragment()
            : base()
        {
        }

        public override int FragmentLayoutId
        {
            get
            {
                return Resource.Layout.fragment_transfer;
            }
        }

        public IFundSelectView FundSelectView
        {
            // Each read creates a new fragment owned by this fragment. The other view properties
            // below pass on this fragment's own Owner instead.
            get { return new FundSelectFragment() { Owner = this }; }
        }

        public ISimplePasswordInputView SimplePasswordInputView
        {
            get
            {
                return new SimplePassWordInputFragment() { Owner = Owner };
            }
        }
        /// <summary>
        /// 清空页面的数据，
        /// </summary>
        public void InitPage()
        {
            // Before InitializeComponent has run there is no stack to hide.
            if (lineListView == null) return;
            lineListView.Visibility = ViewStates.Invisible;
        }
        public void HiddenKeyboard()
        {
            MainActivity.Instance.HideSoftInput();
        }
        public new TransferController Controller { get { return (TransferController)base.Controller; } }

        public TransferController.UIData UiData { get { return Controller.UiData; } }

        /// <summary>
        /// Clearing childViewDict before InitContent makes every cell be created anew for this
        /// freshly inflated view, rather than reusing views from an earlier layout.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            childViewDict.Clear();

            lineListView = view.FindViewById<LinearLayout>(Resource.Id.transfer_listView1);

            adapter = new MyTransferAdapter(this.Activity, Controller);
            InitContent();
        }

        /// <summary>
        /// Runs on setup and on every refresh. Click and input handlers are attached only when a
        /// cell's view is first created, so repeated calls do not stack duplicate handlers.
        /// </summary>
        private void InitContent()
        {

            for (int i = 0; i < UiData.CellList.Count; i++)
            {
                var cellItem = UiData.CellList[i];
                View convertView = null;
                bool isNew = true;
                if (childViewDict.ContainsKey(cellItem.Identity))
                {
                    convertView = childViewDict[cellItem.Identity];
                    isNew = false;
                }

                // The cached view, or null for a new cell, goes to CreateCell, and its result
                // replaces convertView.
                convertView = adapter.CreateCell(cellItem, convertView);

                if (isNew)
                {
                    if (cellItem.Identity == CellIdentity.ChineseAmount || cellItem.Identity == CellIdentity.ChineseShare)
                    {
                        convertView.Enabled = false;
                    }
                    childViewDict.Add(cellItem.Identity, convertView);
                    lineListView.AddView(convertView);

                    // RowIndex records the cell's list position at creation. The click handler
                    // looks the cell up again by this index at click time and ignores the click if
                    // the list has since become shorter.
                    var viewHolder = convertView.Tag as BaseListViewAdapter.SimpleViewHolder;
                    viewHolder.RowIndex = i;
                    convertView.Click += (sender, e) =>
                    {
                        var vh = (BaseListViewAdapter.SimpleViewHolder)((View)sender).Tag;
                        if (vh.RowIndex >= 0 && vh.RowIndex < UiData.CellList.Count)
                        {
                            var ci = UiData.CellList[vh.RowIndex];
                            // Tapping any row other than the AmountInput cell takes focus off the
                            // amount text box and hides the soft keyboard.
                            if (ci.Identity != CellIdentity.AmountInput)
                            {
                                moneyInput.ClearFocus();
                                HideKeyboard();
                            }
                            // ShareInput, ChineseAmount and ConfirmButton rows are not passed on.
                            // Every other row sends its index to UserClickMenu.
                            if (ci.Identity != CellIdentity.ShareInput && ci.Identity != CellIdentity.ChineseAmount && ci.Identity != CellIdentity.ConfirmButton)
                            {
                                Controller.UserClickMenu(vh.RowIndex);
                            }

                        }
                    };
                    if (cellItem.Identity == CellIdentity.ShareInput)
                    {
                        var vh = (BaseListViewAdapter.SimpleSelectCellViewHolder)viewHolder;
                        vh.Refresh.Visibility = ViewStates.Visible;
                        vh.Refresh.Text = cellItem.Text1;

                        vh.Name.Visibility = ViewStates.Gone;
                        vh.Input.Gravity = GravityFlags.Left;
                        vh.Input.Gravity = GravityFlags.CenterVertical;
                        // Refresh calls Controller.TransferAll only when an outgoing fund code is
                        // set. With none, it shows a dialog asking for the fund to transfer out
                        // and stops.
                        vh.Refresh.Click += (sender, e) =>
                        {
                            if (string.IsNullOrEmpty(Controller.FundTransferInput.OutFundCode))
                            {
                                Controller.ShowDialog(string.Empty, "请选择转出基金");
                                return;
                            }
                            Controller.TransferAll();
                        };
                        InitAmountInput(cellItem, convertView);
                    }
                    else if (cellItem.Identity == CellIdentity.ConfirmButton)
                    {
                        var vh = (BaseListViewAdapter.SimpleConfirmBtnViewHolder)viewHolder;
                        vh.ConfirmBtn.Click += (sender, e) =>
                        {
                            Controller.UserClickConfirm();
                        };
                    }
                }
                // Background colour and visibility are reapplied on every pass, so changes to
                // IsShow in the cell list take effect on the next refresh.
                if (cellItem.Identity == CellIdentity.SimpleReminderTitle)
                {
                    convertView.SetBackgroundColor(Android.Graphics.Color.Rgb(247, 247, 247));
                }
                if (cellItem.IsShow)
                {
                    convertView.Visibility = ViewStates.Visible;
                }
                else
                {
                    convertView.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Keeps the amount text in decimal form with at most two fractional digits, and copies the
        /// parsed value into FundTransferInput.Amount after each change.
        /// </summary>
        private void InitAmountInput(CellItem cellItem, View convertView)
        {
            var viewHolder = convertView.Tag as BaseListViewAdapter.SimpleSelectCellViewHolder;
            moneyInput = viewHolder.Input;

            viewHolder.Input.AfterTextChanged += ((sender, e) =>
                {
                    log.Debug(viewHolder.Input.Text);
                    Java.Lang.String str = new Java.Lang.String("0");

                    string finalValue = e.Editable.ToString();
                    //判断小数点的前面以0位开头，那么再继续的输入0也是没有任何的意义的,如果判断是以小数点开始的，那么用0来代替
                    if (finalValue.StartsWith("."))
                    {
                        // A leading decimal point gets a 0 in front, e.g. ".5" becomes "0.5".
                        e.Editable.Insert(0, str, 0, 1);
                        finalValue = e.Editable.ToString();
                    }

                    // A leading zero followed by anything but a point is dropped, e.g. "05"
                    // becomes "5". The handler returns at once because this edit raises
                    // AfterTextChanged again, and that pass stores the amount.
                    if (finalValue.StartsWith("0") && finalValue.Length >= 2)
                    {
                        if (!finalValue.StartsWith("0."))
                        {
                            e.Editable.Delete(0, 1);
                            return;
                        }
                    }

                    if (finalValue.IndexOf(".") > 0)
                     {
                         var position = finalValue.IndexOf(".");
                         if (finalValue.Length - position - 1 > 2)
                         {
                             // Delete takes a start and an end index, so this removes the one
                             // character at position+3, the third fractional digit. For "1.234",
                             // position is 1 and three digits follow the point, so index 4 is
                             // removed, giving "1.23".
                             e.Editable.Delete(position+3, position + 4);
                         }
                     }

                    var finalValue1 = e.Editable.ToString();
                    try
                    {
                        // Empty text stores 0. Text that double.Parse rejects is logged and leaves
                        // Amount at its previous value.
                        if (!string.IsNullOrEmpty(finalValue1))
                        {
                            var finalAmount = double.Parse(finalValue1);
                            Controller.FundTransferInput.Amount = finalAmount;
                        }
                        else
                        {
                            Controller.FundTransferInput.Amount = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex.Message, ex);
                    }

                });

            viewHolder.Input.FocusChange += (sender, e) =>
            {
            };

            // Handled is set to false so the text box still performs its default editor action.
            viewHolder.Input.EditorAction += (sender, e) =>
            {
                e.Handled = false;
                log.Debug("EditorAction="+e.ActionId);
            };
        }

        private void HideKeyboard()
        {
            MainActivity.Instance.HideSoftInput();
        }

        /// <summary>
        /// Shows the stack hidden by InitPage, sets UiData.Firstinit and re-runs InitContent so
        /// existing cells pick up the current cell list.
        /// </summary>
        protected override void InnerRefreshUI()
        {
            lineListView.Visibility = ViewStates.Visible;
            UiData.Firstinit = true;
            InitContent();
        }

        public IComplexResultView ComplexResultView
        {
            get 
            {
                return new ComplexResultFragment() { Owner = this.Owner };
            }
        }

        public IRedeemFundSelectView RedeemFundSelectView
        {
            get { return new RedeemFundSelectFragment() { Owner = this.Owner }; }
        }

        #region ListView适配器
        /// <summary>
        /// Used here only as the cell factory behind CreateCell; GetView returns the view it is
        /// given unchanged.
        /// </summary>
        private class MyTransferAdapter : BaseListViewAdapter
        {
            private LayoutInflater inflater;
            private Android.Content.Context context;
            public MyTransferAdapter(Android.Content.Context context, TransferController controller)
                : base(context)
            {
                this.context = context;
                inflater = LayoutInflater.From(context);
                Controller = controller;
            }

            public TransferController Controller { get; set; }
            public TransferController.UIData UiData { get { return Controller.UiData; } }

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
                    return 20;
                }
            }

            /// <summary>
            /// Each cell's ItemType, cast to int, is its view type, so these values must stay below
            /// the ViewTypeCount of 20.
            /// </summary>
            public override int GetItemViewType(int position)
            {
                var item = UiData.CellList[position];
                return (int)item.ItemType;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                return convertView;
            }

            public override int Count
            {
                get
                {
                    return GetListViewCount(UiData.CellList);
                }
            }

            class ViewHolder : Java.Lang.Object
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

            private bool isShow = false;

            private View tipView;

        }
        #endregion

    }
}
