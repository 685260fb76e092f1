/*
 * Lists the banks available for opening an account. A ListView shows one row per entry in
 * Controller.UIData.BanksList plus a trailing row with a different layout. Tapping a bank row
 * passes its index to Controller.UserSelectBank, and taps on the trailing row are ignored. The
 * view properties build a new step, password or document fragment on each read, owned by this
 * fragment's Owner. InnerRefreshUI tells the adapter to redraw from the controller's current data.
 */
using System;
using System.Linq;
using weldavan.quarelio.fund.core.controller;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using weldavan.quarelio.fund.core.entity.gateway.def;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Style;
using Android.Graphics;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.mono.biz.gateway.client;

namespace weldavan.quarelio.fund.android.ui
{
    public class FundOpenAccountFragment : BaseChildFragment, IFundOpenAccountView
    {
        public FundOpenAccountFragment() { }

        #region UI组件
        private ListView bankListView;
        private OpenAccountAdapter openAccountAdapter;

        private LinearLayout titleBarLayout;
        private Button titleRightBtn;
        #endregion

        public FundOpenAccountController Controller
        {
            get
            {
                return (FundOpenAccountController)base.Controller;
            }
        }

        //存储客户端状态数据
        public FundOpenAccountController.OpenAccountUIData UIData
        {
            get { return Controller.UIData; }
        }

        public override int FragmentLayoutId
        {
            get
            {
                return Resource.Layout.BankList;
            }
        }

        /// <summary>
        /// Passes the action to the base RunInMainThread, so callers holding only the view
        /// interface can reach the UI thread.
        /// </summary>
        public void ViewRunInMainThread(System.Action a)
        {
            RunInMainThread(a);
        }

        public void InitPage()
        {
        }

        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            bankListView = view.FindViewById<ListView>(Resource.Id.restoreBankLStview);
            openAccountAdapter = new OpenAccountAdapter(Activity, this);
            bankListView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                if (e.Position < UIData.BanksList.Count)//判断时候为最后一行
                {
                    Controller.UserSelectBank(e.Position);
                }
            };
            titleRightBtn = view.FindViewById<Button>(Resource.Id.titlerightBtn);
            titleRightBtn.Visibility = ViewStates.Visible;

            titleBarLayout = view.FindViewById<LinearLayout>(Resource.Id.linelayout_text);
            //（4.1）设置adapter 
            bankListView.Adapter = openAccountAdapter;
        }

        protected override void InnerRefreshUI()
        {
            // The adapter is null until InitializeComponent runs, so an earlier refresh does
            // nothing.
            if (openAccountAdapter != null)
            {
                openAccountAdapter.NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Each read returns a new fragment. Owner is copied from this fragment's Owner rather than
        /// set to this fragment.
        /// </summary>
        public IFundOpenAccountStep1View OpenAccountStep1View
        {
            get
            {
                return new FundOpenAccountStep1Fragment() { Owner = this.Owner };
            }
        }

        public IFundOpenAccountStep2View OpenAccountStep2View
        {
            get
            {
                return new FundOpenAccountStep2Fragment() { Owner = this.Owner };
            }
        }

        public IFundOpenAccountStep3View OpenAccountStep3View
        {
            get
            {
                return new FundOpenAccountStep3Fragment() { Owner = this.Owner };
            }
        }

        public IFundOpenAccountBankVerificationView OpenAccountBankVerification
        {
            get
            {
                return new FundOpenAccountBankVerificationFragment() { Owner = this.Owner };
            }
        }

        public ISimplePasswordInputView SimplePasswordInputView
        {
            get
            {
                return new SimplePassWordInputFragment() { Owner = this.Owner };

            }
        }

        public IPasswordVerifyView PasswordVerifyView1
        {
            get
            {
                return new PasswordVerifyFragment() { Owner = this.Owner };
            }
        }

        /// <summary>
        /// Returns an instance separate from PasswordVerifyView1's, since each read builds a new
        /// fragment.
        /// </summary>
        public IPasswordVerifyView PasswordVerifyView2
        {
            get
            {
                return new PasswordVerifyFragment() { Owner = this.Owner };
            }
        }

        public IDcoumentFileView DocumentFileView
        {
            get { return new DocumentFileFragment() { Owner = this.Owner }; }
        }

        #region ListView的适配器
        public class OpenAccountAdapter : BaseAdapter
        {
            private Context ct;
            private LayoutInflater inflater;

            public OpenAccountAdapter(Context context, FundOpenAccountFragment viewController)
            {
                this.ViewController = viewController;
                ct = context;
                inflater = LayoutInflater.From(context);
            }

            public FundOpenAccountFragment ViewController { get; set; }

            public FundOpenAccountController Controller
            {
                get
                {
                    return ViewController.Controller;
                }
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return null;
            }

            public override int Count
            {
                get
                {
                    // A null list gives no rows at all, not even the trailing row. Otherwise the
                    // count is the bank count plus one.
                    if (Controller.UIData.BanksList == null)
                    {
                        return 0;
                    }
                    return Controller.UIData.BanksList.Count + 1;
                }
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// A new view is inflated on every call. The position equal to the bank count gets the
            /// last-row layout, and every other position gets a bank item.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // Characters of the fee-rate description that appear in this set are coloured red;
                // all others are black.
                string s = "1234567890.";
                if (position == Controller.UIData.BanksList.Count)
                {
                    convertView = inflater.Inflate(Resource.Layout.BankListLastRow, null);
                }
                else
                {
                    convertView = inflater.Inflate(Resource.Layout.BankListItem, null);
                }
                if (position < Controller.UIData.BanksList.Count)
                {
                    ImageView subBankImage = convertView.FindViewById<ImageView>(Resource.Id.bankListimgview);
                    TextView subBankName = convertView.FindViewById<TextView>(Resource.Id.banknamelabel);
                    // The image key is PaySeatNo and BankNo joined by "_".
                    ViewController.SetImageViewImage(subBankImage, Controller.UIData.BanksList[position].PaySeatNo + "_" + Controller.UIData.BanksList[position].BankNo);
                    subBankName.Text = Controller.UIData.BanksList[position].BankName;
                    TextView tvSubBankLimit = convertView.FindViewById<TextView>(Resource.Id.howmanylabel);
                    if (Controller.UIData.BanksList[position].BankFeeRateDesc != null)
                    {
                        SpannableStringBuilder sb = new SpannableStringBuilder(Controller.UIData.BanksList[position].BankFeeRateDesc);
                        // Sets one colour span per character. For example, "0.6%" gets red on "0",
                        // "." and "6", and black on "%".
                        for (int i = 0; i < sb.Length(); i++)
                        {
                            if (s.Contains(sb.SubSequence(i, i + 1)))
                            {
                                sb.SetSpan(new ForegroundColorSpan(Color.Red), i, i + 1, SpanTypes.ExclusiveExclusive);
                            }
                            else
                            {
                                sb.SetSpan(new ForegroundColorSpan(Color.Black), i, i + 1, SpanTypes.ExclusiveExclusive);
                            }
                        }
                        tvSubBankLimit.SetTextKeepState(sb);
                    }

                    // Stores the row index on the name view. HandleTouch reads it back as an int.
                    subBankName.Tag = position;
                }
                return convertView;
            }

            /// <summary>
            /// Responds only when the finger lifts, then selects the bank whose index is stored in
            /// the view's Tag.
            /// </summary>
            private void HandleTouch(object sender, View.TouchEventArgs e)
            {
                if (e.Event.Action == MotionEventActions.Up)
                {
                    if (sender is View)
                    {
                        View iv = (View)sender;
                        var position = (int)iv.Tag;
                        Controller.UserSelectBank(position);
                    }
                }
            }
        }
        #endregion
    }
}
