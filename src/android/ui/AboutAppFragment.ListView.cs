/*
 * Shows the about screen as a list whose rows come from the controller's UiData.MenuList. The
 * adapter is built in OnCreate and attached in InitializeComponent, so it must exist before the
 * view is initialized. InnerRefreshUI redraws the rows by notifying the adapter. Entry 0 is drawn
 * as a header with the version text, the version info and the fund logo, and every later entry is
 * drawn as a title row with an arrow layout.
 */
using System;
using Android.OS;
using Android.Views;
using weldavan.quarelio.fund.core.controller;
using Android.Widget;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;


namespace weldavan.quarelio.fund.android.ui
{
	public partial class AboutAppFragment : BaseChildFragment,IAboutQuarelioView
	{

        public ListViewAdapter listViewAdapter;
        public ListView listView;
        public AboutAppFragment() :
            base()
        {
        }

        /// <summary>
        /// Hides the base property behind a cast, so the base controller must be an
        /// AboutQuarelioController or this getter throws InvalidCastException.
        /// </summary>
        public new AboutQuarelioController Controller
        {
            get { return (AboutQuarelioController)base.Controller; }
        }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.frag_about_quarelio; }
        }

        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            listView = view.FindViewById<ListView>(Resource.Id.listview_base);
            listView.Adapter = listViewAdapter;
        }

        protected override void InnerRefreshUI()
        {
            base.InnerRefreshUI();
            listViewAdapter.NotifyDataSetChanged();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The adapter keeps the controller and reads UiData on each call, so later data
            // changes appear after NotifyDataSetChanged without rebuilding the adapter.
            listViewAdapter=new ListViewAdapter(this.Activity,Controller);
        }

        public class ListViewAdapter: BaseAdapter{
               
             
            /// <summary>
            /// These view fields are overwritten on every GetView call and only ever refer to the
            /// last row built.
            /// </summary>
            LayoutInflater inflater;
            Context context;
            TextView textView1;
            TextView textView2;
            ImageView imageview;
            public ListViewAdapter(Context context,AboutQuarelioController controller)
            {
                   this.Controller=controller;
                   this.inflater=LayoutInflater.From(context);
                   this.context = context;
            }

            AboutQuarelioController Controller { get; set; }

            AboutQuarelioController.UIData UiData{get{return Controller.UiData;}}

            /// <summary>
            /// Items are identified by position only: GetItem and GetItemId both return the index.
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
                if(position==0)
                {
                    // convertView is ignored and a fresh row is inflated on each call, so rows are
                    // never recycled.
                    convertView = inflater.Inflate(Resource.Layout.list_cell_about_substitle_layout,null);
                    textView1=convertView.FindViewById<TextView>(Resource.Id.left_name);
                    textView2=convertView.FindViewById<TextView>(Resource.Id.subtitle_name);
                    imageview=convertView.FindViewById<ImageView>(Resource.Id.logoimageview);
                    textView1.Text=UiData.MenuList[position].FundVersion;
                    textView2.Text=UiData.MenuList[position].FundVersionInfo;
                    imageview.SetImageResource(Resource.Drawable.FundLogo);
                    return convertView;            
                }
                convertView = inflater.Inflate(Resource.Layout.list_cell_right_arrow_layout,null); 
                textView1=convertView.FindViewById<TextView>(Resource.Id.left_name);
                textView1.Text=UiData.MenuList[position].Title;
                return convertView;            
            }
            public override int Count{get{return UiData.MenuList.Count;}}
        }


	}
}
