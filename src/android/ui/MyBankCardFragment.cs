/*
 * Lists the user's bank cards from the controller's UiData.MyBankCardList and forwards the tapped
 * row's position to the controller. The adapter holds this fragment rather than the controller,
 * and uses it both to reach the controller and to load each bank logo through SetImageViewImage.
 * Rows are recycled: the first inflation stores a ViewHolder in the row's Tag, and later binds
 * reuse it. The BankCardDetailView property creates a detail fragment owned by this one.
 */
using System;
using Android.Views;
using weldavan.quarelio.fund.core.controller;
using Android.Widget;
using Android.Graphics;
using Android.Content;
using Android.OS;
using Android.Content.Res;
using Android.Runtime;
using Android.Graphics.Drawables;

namespace weldavan.quarelio.fund.android.ui
{
    public class MyBankCardFragment : BaseChildFragment, IMyBankCardView
    {
        public ListView listView;
        public ListViewAdapter listViewAdapter;

        public MyBankCardFragment() :base()
        {
        }

        public new MyBankCardController Controller
        {
            get { return (MyBankCardController)base.Controller; }
        }

        /// <summary>
        /// The adapter is created and attached here, and a row tap passes only its index to
        /// UserClickedItem.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            listView = view.FindViewById<ListView>(Resource.Id.listview_base);
            listViewAdapter = new ListViewAdapter(this.Activity, this);
            listViewAdapter.Source = Resources;
            listView.Adapter = listViewAdapter;
            listView.ItemClick += (object sender, ListView.ItemClickEventArgs e) => {
                
                    this.Controller.UserClickedItem(e.Position);
                
            };

        }

        /// <summary>
        /// Refreshing redraws the visible rows from the current card list.
        /// </summary>
        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();
            listViewAdapter.NotifyDataSetChanged();
        }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.frag_custom_banklist; }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public IBankCardDetailView BankCardDetailView
        {
            // Each read returns a new detail fragment whose Owner is this fragment.
            get
            {
                BankCardDetailFragment fragment= new BankCardDetailFragment();
                fragment.Owner = this;
                return fragment;
            }
        }

        public class ListViewAdapter : BaseAdapter
        {
            Context context;
            LayoutInflater inflater;
            public Resources Source;
            public ListViewAdapter(Context context, MyBankCardFragment viewcontroller)
            {
                this.ViewController = viewcontroller;
                this.context = context;
                this.inflater = LayoutInflater.From(context);
            }



            public MyBankCardFragment ViewController { get; private set; }

            private MyBankCardController Controller
            {
                // This is read through the fragment on every access, so the adapter always sees
                // the fragment's current controller.
                get { return ViewController.Controller; }
            }
               
            private MyBankCardController.UIData UiData
            {
                get { return Controller.UiData; }
            }

            /// <summary>
            /// Derives from Java.Lang.Object so that it can be stored in View.Tag, which holds only
            /// Java objects.
            /// </summary>
            private class ViewHolder : Java.Lang.Object
            {
                public ImageView BankLogoImageView;
                public TextView BankNameTextView;
                public TextView CardNumTextView;
                public TextView CardHolderTextView;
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
                ViewHolder viewholder;
                // The card is looked up before any view work, so a position outside the list
                // throws here.
                var item = UiData.MyBankCardList[position];
                // A null convertView means there is no row to recycle, so one is inflated and its
                // child views are cached in a new holder; otherwise the holder saved in Tag is
                // reused.
                if (convertView == null)
                {
                    viewholder = new ViewHolder();
                    convertView = inflater.Inflate(Resource.Layout.list_cell_mybankcard_layout, null);
                    viewholder.BankNameTextView = convertView.FindViewById<TextView>(Resource.Id.left_name);
                    viewholder.CardHolderTextView = convertView.FindViewById<TextView>(Resource.Id.middle_name);
                    viewholder.CardNumTextView = convertView.FindViewById<TextView>(Resource.Id.subtitle_name);
                    viewholder.BankLogoImageView = convertView.FindViewById<ImageView>(Resource.Id.logoimageview);
                    convertView.Tag = viewholder;
                }
                else
                {
                    viewholder = (ViewHolder)convertView.Tag;
                }


                ViewController.SetImageViewImage(viewholder.BankLogoImageView, item.BankLogo);

                viewholder.BankNameTextView.Text = item.BankName;
                viewholder.CardNumTextView.Text = item.BankCardNum;
                System.Console.WriteLine(item.BankLogo);
            
                // The background is reapplied on every bind, including for recycled rows.
                convertView.SetBackgroundResource(Resource.Drawable.layout_setting_item);
                return convertView;
            }
               
            public override int Count
            {
                get { return UiData.MyBankCardList.Count; }
            }
        }
    }
}
