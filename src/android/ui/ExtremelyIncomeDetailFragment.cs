/*
 * Shows a daily income series twice, as a list of date/money rows and as a CurrencyLineChart, both
 * fed by ExtremelyIncomeDetailController.UiData. Three period buttons each show one marker image
 * and call UserSelected with 1, 2 or 3. On every InnerRefreshUI, the list is told to redraw and
 * the chart is reloaded from ChartList, the controller's colour and 20dp margins, then
 * invalidated. ContentListViewAdapter sits at namespace level and reads ContentList through the
 * fragment's Controller.
 */
using System;
using Android.Views;
using Android.Content;
using Android.Widget;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.android.ui
{
	/// <summary>
	/// 增益详情里的每日万元收益界面
	/// </summary>
	public class ExtremelyIncomeDetailFragment : BaseChildFragment , IExtremelyIncomeDetailView
	{
		public ListView contentListView;
		public Button oneMonth;
		public Button threeMonth;
		public Button oneYear;
		public ImageView imageLeft;
		public ImageView imageCenter;
		public ImageView imageRight;
		public ContentListViewAdapter adapter;
		public CurrencyLineChart lineChart;
		#region 基类实现
		public ExtremelyIncomeDetailFragment():base(){ }
		public override int FragmentLayoutId { 
			get 
			{
				return Resource.Layout.ExtremelyIncomeDetailFragment;
			}
		}
		public ExtremelyIncomeDetailController Controller {
			get{
				return base.Controller as ExtremelyIncomeDetailController;
			}
		}
		/// <summary>
		/// Reads through Controller on every access, so it fails if the controller is not an
		/// ExtremelyIncomeDetailController.
		/// </summary>
		public ExtremelyIncomeDetailController.UIData UiData{
			get{
				return this.Controller.UiData;
			}
		}

		protected override void InitializeComponent (View view)
		{
			base.InitializeComponent (view);
			contentListView = view.FindViewById<ListView> (Resource.Id.contentListView);
			oneMonth = view.FindViewById<Button> (Resource.Id.oneMonth);
			threeMonth = view.FindViewById<Button> (Resource.Id.threeMonth);
			oneYear = view.FindViewById<Button> (Resource.Id.oneYear);
			imageLeft = view.FindViewById<ImageView> (Resource.Id.imageLeft);
			imageCenter = view.FindViewById<ImageView> (Resource.Id.imageCenter);
			imageRight = view.FindViewById<ImageView> (Resource.Id.imageRight);
			// The starting marker matches the one-month button, but setup makes no UserSelected
			// call.
			imageLeft.Visibility = ViewStates.Visible;
			imageCenter.Visibility = ViewStates.Invisible;
			imageRight.Visibility = ViewStates.Invisible;
			oneMonth.Click+= (sender,e) =>
			{
				imageLeft.Visibility = ViewStates.Visible;
				imageCenter.Visibility = ViewStates.Invisible;
				imageRight.Visibility = ViewStates.Invisible;
				// The codes passed are 1 here, 2 for threeMonth and 3 for oneYear, and each
				// handler leaves only its own marker visible.
				Controller.UserSelected(1);
			};
			threeMonth.Click+= (sender,e) =>
			{
				imageLeft.Visibility = ViewStates.Invisible;
				imageCenter.Visibility = ViewStates.Visible;
				imageRight.Visibility = ViewStates.Invisible;
				Controller.UserSelected(2);
			};
			oneYear.Click+= (sender,e) => 
			{
				imageLeft.Visibility = ViewStates.Invisible;
				imageCenter.Visibility = ViewStates.Invisible;
				imageRight.Visibility = ViewStates.Visible;
				Controller.UserSelected(3);
			};
			adapter = new ContentListViewAdapter(base.Activity,this);
			contentListView.Adapter=adapter;
			// InnerRefreshUI dereferences lineChart, so InitializeComponent must run before any
			// refresh.
			lineChart = view.FindViewById<CurrencyLineChart>(Resource.Id.lineChart);
		}

		protected override void InnerRefreshUI ()
		{
			adapter.NotifyDataSetChanged ();
			// maxvalue is reset to 0 and the whole ChartList is handed over, with CurrentItmeNO
			// set to its count. A 30-point list, for example, gives CurrentItmeNO 30.
			lineChart.maxvalue = 0;
			lineChart.ClearAnimation ();
			lineChart.listItem = UiData.ChartList;
			lineChart.CurrentItmeNO = UiData.ChartList.Count;
			// The chart gets the platform helpers, the controller and the controller's colour as
			// fields, all set before the redraw.
			lineChart.PlatformTools = PlatformTools;
			lineChart.Controller = Controller;
			lineChart.chartColor = Controller.color;
			// Header, footer and padding are all 20dp, converted to pixels by Dp2Px for the device
			// density.
			lineChart.header = PlatformTools.Dp2Px (20);
			lineChart.footer = PlatformTools.Dp2Px (20);
			lineChart.padding = PlatformTools.Dp2Px (20);
			// FirstInit is cleared, and then Invalidate asks for a redraw that uses the fields set
			// above.
			lineChart.FirstInit = false;
			lineChart.Invalidate ();
		}
		#endregion 
	}
	#region  适配器
	/// <summary>
	/// 内容列表的适配器
	/// </summary>
	public class ContentListViewAdapter:BaseAdapter{
		public LayoutInflater inflater;
		public ContentListViewAdapter(Context context,ExtremelyIncomeDetailFragment viewController):base(){
			inflater = LayoutInflater.FromContext (context);
			ViewController = viewController;
		}
		public ExtremelyIncomeDetailFragment ViewController{
			get;
			set;
		}
		public ExtremelyIncomeDetailController Controller{
			get{
				return ViewController.Controller;
			}
		}
		public ExtremelyIncomeDetailController.UIData UiData{
			get{
				return Controller.UiData;
			}
		}
		public override Java.Lang.Object GetItem (int position)
		{
			return position;
		}

		public override long GetItemId (int position)
		{
			return position;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			// Each call inflates a new row rather than reusing convertView, then fills the date
			// and money text views from the item at that position.
			convertView = inflater.Inflate (Resource.Layout.listview_item_extremelyincomedetail, null);
			var item = UiData.ContentList [position];
			var date = convertView.FindViewById<TextView> (Resource.Id.date);
			var money = convertView.FindViewById<TextView> (Resource.Id.money);
			date.Text = item.Date;
			money.Text = item.Money;
			return convertView;
		}

		public override int Count {
			get {
				// The row count follows ContentList, which must exist before the ListView asks for
				// it.
				return UiData.ContentList.Count;
			}
		}
	}
	#endregion
}
