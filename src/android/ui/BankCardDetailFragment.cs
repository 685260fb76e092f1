/*
 * Shows the details of one bank card as a list read from the controller's UiData.FunctionList,
 * plus a button that opens an unbind popup. The adapter is created in OnCreate and attached in
 * InitializeComponent, so OnCreate has to run first. Row 0 shows the card's bank name, number and
 * type. Row 3 uses a toggle-row layout, and every other row uses a plain setting layout that shows
 * its function type.
 */
using System;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;
using Android.Content;
using Android.OS;

namespace weldavan.quarelio.fund.android.ui
{
    public partial class BankCardDetailFragment : BaseFragment, IBankCardDetailView
    {
        public ListView listView;
        public ListViewAdapter listViewAdapter;
        public Button bt_unBundlingBankCard;

        public BankCardDetailFragment(): base()
        {
        }

        public new BankCardDetailController Controller
        {
            get { return (BankCardDetailController)base.Controller; }
        }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.frag_banklist_detail; }
        }

        /// <summary>
        /// Each click of the unbind button builds a new popup bound to the activity and this
        /// controller, and shows it over the fragment's root view.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            var context = Activity;
            listView = view.FindViewById<ListView>(Resource.Id.listview_base);
            bt_unBundlingBankCard = view.FindViewById<Button>(Resource.Id.bt_unBundlingBankCard);
            listView.Adapter = listViewAdapter;

            bt_unBundlingBankCard.Click += delegate
            {
                UnBundlingBankCardPopup popupView = new UnBundlingBankCardPopup(this.Activity, this.Controller);
                popupView.ShowAtLocation(view, GravityFlags.FillVertical, 0, 0);
                return;

            };
        }


        /// <summary>
        /// Clicks on the title bar's right button are handled here with no action.
        /// </summary>
        protected override void OnTitleRightButtonClicked(object sender, EventArgs e)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            listViewAdapter = new ListViewAdapter(this.Activity, Controller);
        }

        public class ListViewAdapter : BaseAdapter
        {
            Context context;
            LayoutInflater inflater;
            TextView bankNameTextView;
            TextView cardNumTextView;
            TextView cardTypeTextView;

            TextView functionTypeTextView;
            public ListViewAdapter(Context context, BankCardDetailController controller)
            {
                this.context = context;
                this.Controller = controller;
                this.inflater = LayoutInflater.From(context);
            }

            private BankCardDetailController Controller { get; set; }
            
            private BankCardDetailController.UIData UiData
            {
                get { return Controller.UiData; }
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// Rows are chosen purely by index and freshly inflated on each call. For example, with
            /// four entries, index 0 is the card summary, indexes 1 and 2 are setting rows and
            /// index 3 is the toggle row.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                if (position == 0)
                {
                    convertView = inflater.Inflate(Resource.Layout.list_cell_mybankcard_layout, null);
                    bankNameTextView = convertView.FindViewById<TextView>(Resource.Id.left_name);
                    cardNumTextView = convertView.FindViewById<TextView>(Resource.Id.subtitle_name);
                    cardTypeTextView = convertView.FindViewById<TextView>(Resource.Id.middle_name);

                    bankNameTextView.Text = UiData.FunctionList[position].BankName;
                    cardNumTextView.Text = UiData.FunctionList[position].CardNum;
                    cardTypeTextView.Text = UiData.FunctionList[position].CardType;
                }
                else if (position == 3)
                {
                    // Only the label is filled in for the toggle row, and this adapter does not
                    // bind its switch state.
                    convertView = inflater.Inflate(Resource.Layout.list_cell_toggle_button_layout, null);
                    functionTypeTextView = convertView.FindViewById<TextView>(Resource.Id.left_name);
                    functionTypeTextView.Text = UiData.FunctionList[position].FunctionType;
                }
                else
                {
                    convertView = inflater.Inflate(Resource.Layout.list_cell_setting_layout, null);
                    functionTypeTextView = convertView.FindViewById<TextView>(Resource.Id.left_name);
                    functionTypeTextView.Text = UiData.FunctionList[position].FunctionType;
                }
                return convertView;
            }

            public override int Count
            {
                // With fewer than four entries the toggle row never appears, because index 3 is
                // never requested.
                get { return UiData.FunctionList.Count; }
            }

        }
    }
}
