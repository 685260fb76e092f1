/*
 * Shows the currency-fund redemption form as a list whose rows come from the controller's
 * UiData.ContentList, and turns each row's widgets into calls on CurrencyNewRedeemController.
 * InitializeComponent wires the nested ListViewAdapter and row clicks. InnerRefreshUI only calls
 * NotifyDataSetChanged, after which GetView rebuilds every visible cell from scratch and attaches
 * its listeners again. GetView also hands two row widgets back to fields on the fragment, so the
 * fragment members that use those fields depend on the matching rows having been drawn.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace weldavan.quarelio.fund.android.ui
{
    public class CurrencyNewRedeemFragment : BaseChildFragment, weldavan.quarelio.fund.core.controller.ICurrencyNewRedeemView
    {
        /// <summary>
        /// Points at the SMS row's button once GetView has drawn that row and is null before then;
        /// ShowWaitTime writes its text.
        /// </summary>
        public Button SMSCode;
        public CurrencyNewRedeemFragment.ListViewAdapter listviewAdapter;
        public ListView contentListview;
        /// <summary>
        /// The ChineseShare row's second text view, captured in GetView; the share input writes
        /// FundBiz.ConvertToChineseNum of the typed share here, so that row must be drawn before
        /// the user types a share.
        /// </summary>
        public TextView YellowHint;
		public CurrencyNewRedeemFragment ()
		{
		}

        /// <summary>
        /// The generic list layout used here must contain a ListView with the id content_list.
        /// </summary>
        public override int FragmentLayoutId { get { return Resource.Layout.ListViewFragment; } }

        public weldavan.quarelio.fund.core.controller.CurrencyNewRedeemController Controller
        {
            // The as-cast yields null when the base controller is of another type, and every
            // controller call in this file then fails.
            get { return base.Controller as weldavan.quarelio.fund.core.controller.CurrencyNewRedeemController; }
        }

        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            listviewAdapter = new CurrencyNewRedeemFragment.ListViewAdapter(Activity,this);
            contentListview = view.FindViewById<ListView>(Resource.Id.content_list);
            contentListview.ItemClick += (sender, e) =>
            {
                Controller.RowSelect(e.Position);
            };
            if (contentListview.Adapter == null)
            {
                contentListview.Adapter = listviewAdapter;
            }

        }


        protected override void InnerRefreshUI()
        {
            listviewAdapter.NotifyDataSetChanged();
        }

        public void ShowWaitTime(string str)
        {
            // Posts the write to the main thread so that callers on any thread can update the
            // button label.
            RunInMainThread(() =>
            {
                SMSCode.Text = str;
            });
        }

        public weldavan.quarelio.fund.core.controller.ISimplePasswordInputView SimplePasswordInputView
        {
            // Builds a new password-input fragment on each read, sharing this fragment's Owner, so
            // two reads give two separate instances.
            get { return new SimplePassWordInputFragment() { Owner = Owner }; }
        }

        public void ClearFocus()
        {
        }


        public class ListViewAdapter : BaseListViewAdapter
        {
            public ListViewAdapter(Context context, CurrencyNewRedeemFragment viewController)
                :base(context)
            {
                ViewController = viewController;
            }

            public CurrencyNewRedeemFragment ViewController { get; private set; }

            public weldavan.quarelio.fund.core.controller.CurrencyNewRedeemController Controller { get { return ViewController.Controller; } }

            public weldavan.quarelio.fund.core.controller.CurrencyNewRedeemController.UIData UiData { get { return Controller.UiData; } }

            /// <summary>
            /// Returns the position itself as a Java object; GetView reads the real row data from
            /// UiData by position.
            /// </summary>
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
                // convertView is ignored: CreateCell always builds a new cell for the row and
                // stores a view holder in its Tag, and the holder's type depends on ItemType.
                var cellItem = UiData.ContentList[position];
                convertView = CreateCell(cellItem, null);
                if (cellItem.ItemType == weldavan.quarelio.fund.core.entity.CellType.ConfirmButton)
                {
                    var cell = convertView.Tag as SimpleConfirmBtnViewHolder;
                    // The click sets Tag, but because the cell is built anew on every GetView, a
                    // new handler is attached each time the row is drawn.
                    if (cell.ConfirmBtn.Tag == null)
                    {
                        cell.ConfirmBtn.Click += (sender, e) =>
                        {
                            Controller.ConfirmReddem();
                            cell.ConfirmBtn.Tag = "1";
                        };
                    }
                }
                else if (cellItem.ItemType == weldavan.quarelio.fund.core.entity.CellType.ShareInput)
                {
                    // The share row shows its Refresh button, labelled with Text1, in place of the
                    // name label, and that button triggers RedeemAll.
                    var cell = convertView.Tag as SimpleSelectCellViewHolder;
                    cell.Refresh.Visibility = ViewStates.Visible;
                    cell.Name.Visibility = ViewStates.Gone;
                    cell.Refresh.Text = cellItem.Text1;
                    cell.Input.Gravity = GravityFlags.Left;
                    cell.Input.Gravity = GravityFlags.CenterVertical;
                    cell.Input.AfterTextChanged += (sender, e) =>
                    {
                        // Only edits made while the field has focus are reformatted and sent on,
                        // so text set from code while it is unfocused is ignored.
                        if (!cell.Input.IsFocused)
                            return;
                        Java.Lang.String zero = new Java.Lang.String("0");
                        string num = e.Editable.ToString();
                        // A leading dot gets a zero inserted in front of it, so ".5" becomes
                        // "0.5".
                        if (num.StartsWith("."))
                        {
                            e.Editable.Insert(0,zero,0, 1);
                            num = e.Editable.ToString();
                        }
                        // A leading zero followed by anything but a dot is dropped, so "05"
                        // becomes "5"; the remaining checks are skipped because the deletion
                        // itself changes the text and runs this listener again.
                        if (num.StartsWith("0") && num.Length >= 2)
                        {
                            if (!num.StartsWith("0."))
                            {
                                e.Editable.Delete(0, 1);
                                return;
                            }
                        }
                        //修改格式
                        if (num.IndexOf(".") > 0)
                        {
                            int length = num.IndexOf(".");
                            if (num.Length - length - 1 > 2)
                            {
                                e.Editable.Delete(length + 3,length + 4);
                            }
                        }
                        string smallnum = e.Editable.ToString();

                        // Text that double.Parse rejects is caught and ignored, leaving the
                        // controller amount and the hint unchanged. A non-empty value updates both
                        // and resets IsCheckPayseat, while empty text sends 0.00 and clears the
                        // hint.
                        try
                        {
                            if (!string.IsNullOrEmpty(smallnum))
                            {
                                double Shares = double.Parse(smallnum);
                                Controller.ChangeRedemptionValue(Shares);
                                ViewController.YellowHint.Text = weldavan.quarelio.fund.mono.biz.gateway.client.FundBiz.ConvertToChineseNum(Shares);
                                Controller.IsCheckPayseat = false;
                            }
                            else
                            {
                                Controller.ChangeRedemptionValue(0.00);
                                ViewController.YellowHint.Text = string.Empty;
                            }
                        }
                        catch (Exception )
                        {
                            
                        }
                    };
                    if (cell.Refresh.Tag == null)
                    {
                        cell.Refresh.Click += (sender, e) =>
                            {
                                Controller.RedeemAll();
                                cell.Refresh.Tag = "2";
                            };
                    }
                }
                else if (cellItem.ItemType == weldavan.quarelio.fund.core.entity.CellType.SMSCode)
                {
                    var cell = convertView.Tag as SimpleSelectCellViewHolder;
                    cell.Refresh.Visibility = ViewStates.Visible;
                    cell.Refresh.Text = cellItem.Text1;
                    ViewController.SMSCode = cell.Refresh;
                    if (cell.Refresh.Tag == null)
                    {
                        cell.Refresh.Click += (sender, e) =>
                        {
                            Controller.SendDynamicPasswd();
                            cell.Refresh.Tag = "3";
                        };
                    }
                    cell.Input.AfterTextChanged += (sender,e)=>
                    {
                        var view = sender as EditText;
                        // The controller's SMSCode changes only when CheckSMSNum accepts the text,
                        // so a rejected entry leaves the last accepted code in place.
                        if (Controller.CheckSMSNum(view.Text))
                        {
                            Controller.SMSCode = view.Text;
                        }
                    };
                    cell.Input.KeyPress += (sender, e) => {
                        // Enter hides the soft keyboard. Del on key down removes the last
                        // character and moves the cursor to the end, wherever the cursor was
                        // before.
                        if(e.KeyCode.Equals(Keycode.Enter)) {
                            InputMethodManager manager = InputMethodManager.FromContext(ViewController.Activity);
                            manager.HideSoftInputFromWindow(parent.WindowToken, HideSoftInputFlags.None);
                        } else if (e.KeyCode.Equals(Keycode.Del) && e.Event.Action == KeyEventActions.Down) {
                            if (cell.Input.Text.Length > 0) {
                                cell.Input.Text = cell.Input.Text.Substring(0, cell.Input.Text.Length - 1);
                                cell.Input.SetSelection(cell.Input.Text.Length);
                            }
                        }
                    };
                }
                else if (cellItem.ItemType == weldavan.quarelio.fund.core.entity.CellType.ChineseShare)
                {
                    var cell = convertView.Tag as SimpleTipCellViewHolder;
                    ViewController.YellowHint = cell.TextView2;
                }
                else if (cellItem.ItemType == weldavan.quarelio.fund.core.entity.CellType.Icon)
                {
                    var cell = convertView.Tag as SimpleSelectCellViewHolder;
                    // Looks up a drawable named "bank_" plus Text2 in the app package;
                    // GetIdentifier returns 0 when no such drawable exists, and
                    // SetBackgroundResource(0) then clears the background.
                    int selectImageid = ViewController.Resources.GetIdentifier("bank_" + cellItem.Text2, "drawable", "cn.com.quarelio.fund.acts");
                    cell.BankIcon.SetBackgroundResource(selectImageid);
                }
                else if (cellItem.ItemType == weldavan.quarelio.fund.core.entity.CellType.InputSPDBCardNum)
                {
                    var cell = convertView.Tag as SimpleSelectCellViewHolder;
                    cell.Input.InputType = Android.Text.InputTypes.ClassNumber;
                    // Every change, including partial input, is passed to ChangeLastFour.
                    cell.Input.AfterTextChanged += (sender, e) =>
                    {
                        var view = sender as EditText;
                        Controller.ChangeLastFour(view.Text);
                    };
                }
                return convertView;
            }

            public override int Count
            {
                get { return GetListViewCount(UiData.ContentList); }
            }
        }
    }
}
