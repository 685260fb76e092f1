/*
 * Drop-down filter popup for the message list. The constructor inflates the layout, sizes the
 * window and labels four entries, and AddClick then binds each entry to one of four adapters.
 * Choosing an entry records its index in ClickResult and puts that adapter on the list. It also
 * turns the arrow back down, clears AllMessageFragment.Isopen and dismisses the window. Tapping
 * the background does the same, except that it leaves the adapter and ClickResult unchanged.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.android.ui
{
    [Activity(Label = "AllMessageTitlePopup")]
    public class AllMessageTitlePopup : PopupWindow
    {
        private Context context;

        /// <summary>
        /// 全部
        /// </summary>
        private TextView textView1;
        /// <summary>
        /// 公告
        /// </summary>
        private TextView textView2;
        /// <summary>
        /// 基金社区
        /// </summary>
        private TextView textView3;
        /// <summary>
        /// 交易信息
        /// </summary>
        private TextView textView4;

        /// <summary>
        /// 筛选界面的背景
        /// </summary>
        private ImageView backgroundImage;

        

        /// <summary>
        /// Constructor
        /// </summary>
        public AllMessageTitlePopup(Context context)
        {
			IPlatformTools platformTools = ObjectService.Get<IPlatformTools>();

            this.context = context;
            // 4 lies outside the choice indices 0 to 3, so it marks that no entry has been chosen
            // yet. It stays 4 if the popup is closed through the background.
            this.ClickResult = 4;

            this.OutsideTouchable = true;
            this.Touchable = true;
            // The width is half of the context's desired minimum wallpaper width, and the height
            // is its full desired minimum wallpaper height.
            this.Width = context.WallpaperDesiredMinimumWidth/2;
            this.Height = context.WallpaperDesiredMinimumHeight;

            // ContentView must be set before InitView runs, because InitView looks up its children
            // through it.
            this.ContentView = LayoutInflater.From(context).Inflate(Resource.Layout.AllMessageTitlePopupLayout, null);
            //引入界面布局
            InitView(context);
        }

        /// <summary>
        /// 点击类型
        /// 0,1,2,3分别为全部，公告，基金社区，交易信息
        /// </summary>
        public int ClickResult { get; private set; }

        /// <summary>
        /// 初始化界面布局
        /// </summary>
        private void InitView(Context context)
        {
            // These ids are resolved inside this popup's own inflated layout.
            textView1 = ContentView.FindViewById<TextView>(Resource.Id.allmessageinfo_listitem_textview0);
            textView2 = ContentView.FindViewById<TextView>(Resource.Id.allmessageinfo_listitem_textview1);
            textView3 = ContentView.FindViewById<TextView>(Resource.Id.allmessageinfo_listitem_textview2);
            textView4 = ContentView.FindViewById<TextView>(Resource.Id.allmessageinfo_listitem_textview3);
            backgroundImage = ContentView.FindViewById<ImageView>(Resource.Id.allmessageinfo_background_image);

            textView1.Text = "全部";
            textView2.Text = "公告";
            textView3.Text = "基金社区";
            textView4.Text = "交易信息";
        }

        /// <summary>
        /// 添加点击事件
        /// </summary>
        public void AddClick(ImageView statusImage, ListView listview, BaseAdapter adapter0,
            BaseAdapter adapter1, BaseAdapter adapter2, 
            BaseAdapter adapter3)
        {
            // Each call adds one more handler to every entry. The fragment calls this once on each
            // newly created popup.
            textView1.Click += ((sender, e) =>
            {
                //0代表着点击了全部
                ClickResult = 0;
                listview.Adapter = adapter0;
                statusImage.SetImageResource(Resource.Drawable.arrow_down_tran_white);
                // Clearing the fragment's static flag makes the next press of the filter button
                // open a popup rather than dismiss one.
                AllMessageFragment.Isopen = false;
                Dismiss();
            });

            textView2.Click += ((sender, e) =>
            {
                //1代表着点击了公告
                ClickResult = 1;
               
                listview.Adapter = adapter1;
                
                statusImage.SetImageResource(Resource.Drawable.arrow_down_tran_white);
                AllMessageFragment.Isopen = false;
                Dismiss();
            });

            textView3.Click += ((sender, e) =>
            {
                //2代表着点击了基金社区
                ClickResult = 2;
                
                listview.Adapter = adapter2;
                statusImage.SetImageResource(Resource.Drawable.arrow_down_tran_white);
                AllMessageFragment.Isopen = false;
                Dismiss();
            });

            textView4.Click += ((sender, e) =>
            {
                //3代表着点击了交易信息
                ClickResult = 3;
                listview.Adapter = adapter3;
                statusImage.SetImageResource(Resource.Drawable.arrow_down_tran_white);
                AllMessageFragment.Isopen = false;
                Dismiss();
            });

            // Closes the filter without touching the adapter, so the list keeps its current
            // category.
            backgroundImage.Click += ((sender, e) =>
            {
                statusImage.SetImageResource(Resource.Drawable.arrow_down_tran_white);
                AllMessageFragment.Isopen = false;
                Dismiss();
            });
        }
    }
}
