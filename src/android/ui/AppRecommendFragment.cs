/*
 * Lists recommended apps from the controller's UiData.RecommendList, each row showing a logo, a
 * name and info text. Tapping any row, whatever its position, sets a global flag. It then launches
 * a fixed companion package if that package is installed, or otherwise opens its download page in
 * a browser. The adapter resolves each logo by its drawable name through the Resources object
 * handed to it.
 */
using System;
using Android.Views;
using weldavan.quarelio.fund.core.controller;
using Android.Widget;
using Android.Content;
using Android.OS;
using Android.Content.Res;
using Android.Runtime;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.android.ui
{
	public class AppRecommendFragment : BaseChildFragment, IAppRecommendView
	{
        public ListView listView;
        public ListViewAdapter listViewAdapter;
        public AppRecommendFragment() :
            base()
        {
        }

        public new AppRecommendController Controller
        {
            get { return (AppRecommendController)base.Controller; }
        }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.frag_custom_recommend; }
        }

        /// <summary>
        /// Unlike in the sibling fragments, the adapter is built here, and Source must be set
        /// before the list draws because GetView resolves the logos through it.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            listView = view.FindViewById<ListView>(Resource.Id.listview_base);
            listViewAdapter = new ListViewAdapter( this.Activity,Controller);
            listViewAdapter.Source = Resources;
            listView.Adapter = listViewAdapter;

            listView.ItemClick+=(object sender, ListView.ItemClickEventArgs e) => {
                GotoCurrency();
            };
        }

        private void GotoCurrency()
        {
            // The flag is set before the branch, so it ends up true whether the app is launched or
            // the download page is opened.
            GlobalData.Instance.IsCamera = true;
            // GetLaunchIntentForPackage returns null when the package is not installed or has no
            // launchable activity, and that null is what selects the download path.
            var intent = this.Activity.PackageManager.GetLaunchIntentForPackage("cn.com.quarelio.fund.currency");
            if (intent != null)
            {
                StartActivity(intent);
            }
            else
            {
                Download();
            }
        }

        private void Download()
        {
            var intent = new Intent();
            intent.SetAction("android.intent.action.VIEW");
            var uri = Android.Net.Uri.Parse("http://www.quarelio.example/app/android_currency_download.jsp");
            intent.SetData(uri);
            StartActivity(intent);
        }

        public class ListViewAdapter : BaseAdapter
        {
            Context context;
            LayoutInflater inflater;
            public Resources Source { get; set; }
             
            TextView textView1;
            TextView textView2;
            TextView textView3;
            ImageView logo;
            public ListViewAdapter(Context context, AppRecommendController controller)
            {
                this.context = context;
                this.Controller = controller;
                this.inflater = LayoutInflater.From(context);
            }
		     
            public AppRecommendController Controller { get; private set; }

            public AppRecommendController.UIData UiData{get{return Controller.UiData;}}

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
                // A new row is inflated on each call, and convertView is not reused.
                convertView = inflater.Inflate(Resource.Layout.list_cell_appRecommend_layout, null);
                textView1 = convertView.FindViewById<TextView>(Resource.Id.left_name);
                textView2 = convertView.FindViewById<TextView>(Resource.Id.subtitle_name);
                textView3 = convertView.FindViewById<TextView>(Resource.Id.middle_name);
                logo = convertView.FindViewById<ImageView>(Resource.Id.logoimageview);
                // GetIdentifier looks up the APPLogo name as a drawable in the given package and
                // returns 0 when there is no match; SetBackgroundResource(0) then leaves the logo
                // with no background.
                int backid = Source.GetIdentifier(UiData.RecommendList[position].APPLogo, "drawable", "cn.com.quarelio.fund.acts");
                logo.SetBackgroundResource(backid);
                textView1.Text = UiData.RecommendList[position].APPName;
                textView3.Text = UiData.RecommendList[position].APPInfo;
                return convertView;
            }

            public override int Count
            {
                get
                {
                    return UiData.RecommendList.Count;
                }
            }
        }
	}
}
