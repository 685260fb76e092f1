/*
 * Drives the asset page's two charts and its news rows. InitializeComponent wires the segment
 * control so that it swaps between a line chart and a pillar chart, rebinding them from the
 * controller's UiData. InnerRefreshUI fills in the balance totals. inithtml builds one row per
 * news headline, each holding a WebView with a transparent button over it, and loadhtml fills
 * those rows. InitCount is reset, counted up by loadhtml and by the WebView client, and compared
 * with the news count in InitHtml and reloadhtml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android.Graphics.Drawables.Shapes;
using Android.Text;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using Android.Text.Style;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity.gateway.def;
using Java.Lang;

namespace weldavan.quarelio.fund.android.ui
{
	public partial class MyAssetFragment : BaseParentFragment, MyAssetController.IMyAssetView
	{
		Button piechartBtn;
		Button piechart_bottom_Btn;
		TextView nameTextView;
		TextView valueTextView;
		TextView dateTextView;

		TextView USD_fund;

		ImageView rightImage;

		RelativeLayout USD_parent;
		RelativeLayout bottomLayout;
		RelativeLayout parent;
		Segment segment;
		LineChart2 linechart;
		PillarChart pillarchart;

		/// <summary>
		/// One entry per news item, all rebuilt together by inithtml; loadhtml indexes webviews by
		/// the same position as the news list.
		/// </summary>
		List<WebView> webviews;
		List<Button> btns;
		List<RelativeLayout> views;

		TextView total_fund;
		TextView fund;
		TextView currency;

		LinearLayout middle_view;
		LinearLayout bottom_view;

		ScrollView scrollview;

		/// <summary>
		/// Shared counter: zero lets InitHtml build rows, loadhtml sets it to the news count, each
		/// finished page adds one, and reloadhtml acts only when it equals the news count.
		/// </summary>
		int InitCount;

		bool shouldshow;

		public void ShowTips ()
		{
		}

		/// <summary>
		/// Copies the controller's current item number and point position into the chosen chart and
		/// invalidates that chart so it redraws; 0 selects the line chart and any other value
		/// selects the pillar chart.
		/// </summary>
		public void RereshLichart (int segment)
		{
			if (segment == 0) {
				linechart.CurrentItmeNO = Controller.UiData.CurrentItemNO;
				linechart.rectpointy = Controller.UiData.PointY;
				linechart.Invalidate ();
			} else {
				pillarchart.CurrentItmeNO = Controller.UiData.CurrentItemNO;
				pillarchart.rectpointy = Controller.UiData.PointY;
				pillarchart.Invalidate ();
			}
		}

		/// <summary>
		/// Resets the selection in UiData (item 0, TotalPointY 20) and rebinds one chart. 0 gives
		/// the line chart the total-income lists and sets TotalItemNO to their data count. Any
		/// other value gives the pillar chart today's list and a fixed TotalItemNO of 70. Either
		/// way, max, min, touch and FirstInit are cleared.
		/// </summary>
		public void InitLineChart (int segment)
		{
			// Returns before InitializeComponent has found the charts.
			if (linechart == null) {
				return;
			}
			UiData.CurrentItemNO = 0;
			UiData.TotalPointY = 20;
			if (segment == 0) {
				UiData.TotalItemNO = UiData.TotalIncomeData.Count;
				linechart.FirstInit = false;
				linechart.istouch = false;
				linechart.maxvalue = 0;
				linechart.minvalue = 0;
				linechart.listItem = UiData.TotalIncomeList;
				linechart.listItemData = UiData.TotalIncomeData;
			} else {
				UiData.TotalItemNO = 70;
				pillarchart.istouch = false;
				pillarchart.FirstInit = false;
				pillarchart.maxvalue = 0;
				pillarchart.minvalue = 0;
				pillarchart.listItem = UiData.TodayIncomeList;
			}
		}

		public void InitHtml ()
		{
			// Builds and loads rows only when there is at least one news item and InitCount is
			// still zero, so a call after loading does not rebuild them.
			if (Controller.QueryNewsListByCategoryNameOutput.Detail.Count != 0 && InitCount == 0) {
				inithtml ();
				loadhtml ();
			}
		}

		public weldavan.quarelio.fund.core.controller.IDcoumentFileView DocumentFileView {
			get {
				// Each read creates a new fragment, owned by this fragment's Owner rather than by
				// this fragment.
				return new DocumentFileFragment (){ Owner = Owner };
			}
		}

		#region implemented abstract members of BaseAndroidFragment

		public override int FragmentLayoutId {
			get {
				return Resource.Layout.fragment_my_asset;
			}
		}

		public weldavan.quarelio.fund.core.controller.IMyAssetDetailView MyDetailView {
			get {
				// Each read creates a new detail fragment whose Owner is this fragment.
				return new MyAssertDetailFragment (){ Owner = this };
			}
		}

		#endregion
		#region BaseAndroidFragment implementation

		public weldavan.quarelio.fund.core.controller.MyAssetController Controller {
			get {
				// The cast throws InvalidCastException if the base controller is of another type.
				return (MyAssetController)base.Controller;
			}
		}

		#endregion
		#region my codes

		public weldavan.quarelio.fund.core.controller.MyAssetController.UIData UiData {
			get {
				return Controller.UiData;
			}
		}

		/// <summary>
		/// Finds the views, wires the buttons and the segment, and configures both charts. It then
		/// resets the page to segment 0 with the line chart shown and starts the animation.
		/// </summary>
		protected override void InitializeComponent (View view)
		{
			base.InitializeComponent (view);
			scrollview = view.FindViewById<ScrollView> (Resource.Id.my_asset_scrollview);
			segment = view.FindViewById<Segment> (Resource.Id.segment_id);
			total_fund = view.FindViewById<TextView> (Resource.Id.total_fund);
			fund = view.FindViewById<TextView> (Resource.Id.fund);
			currency = view.FindViewById<TextView> (Resource.Id.currency);
			Button scanBtn = view.FindViewById<Button> (Resource.Id.my_asset_middle_btn);
			Button convertBtn = view.FindViewById<Button> (Resource.Id.my_asset_bottom_btn);
			middle_view = view.FindViewById<LinearLayout> (Resource.Id.middle_view);
			bottom_view = view.FindViewById<LinearLayout> (Resource.Id.bottom_view);


			scanBtn.Click += (sender, e) => {
				Controller.UserClickBottomBtn ();
			};

			convertBtn.Click += (sender, e) => {
				Controller.UserGotoCurrency ();
			};

			segment.LeftText = "累计收益(七日)";
			segment.RightText = "单日收益";
			segment.RefreshSegment += () => {
				// Invalidate is run on the main thread, since Android views must be redrawn from
				// the UI thread.
				this.RunInMainThread (() => {
					segment.Invalidate ();		
				});			
			};

			// Ignores a tap on the segment already stored in UiData. Otherwise it stores the new
			// index, reconfigures and refreshes a chart, swaps which chart is visible and restarts
			// the animation.
			segment.OnValueChanged += (sender, index) => {
				if (segment.SelectedSegment == UiData.Segment) {
					return;
				}
				if (segment.SelectedSegment == 0) {
					UiData.Segment = 0;
					InitLineChart (1);
					RereshLichart (1);
					linechart.Visibility = ViewStates.Visible;
					pillarchart.Visibility = ViewStates.Invisible;
				} else {
					UiData.Segment = 1;
					InitLineChart (0);
					RereshLichart (0);
					linechart.Visibility = ViewStates.Invisible;
					pillarchart.Visibility = ViewStates.Visible;
				}
				Controller.StartAnimation ();
			};

			linechart = view.FindViewById<LineChart2> (Resource.Id.linechart2);
			linechart.PlatformTools = PlatformTools;
			linechart.ViewController = this;
			linechart.listItem = UiData.TotalIncomeList;
			// Header, footer and padding are given in dp and converted to pixels for the screen's
			// density.
			linechart.header = PlatformTools.Dp2Px (18);
			linechart.footer = PlatformTools.Dp2Px (20);
			linechart.padding = PlatformTools.Dp2Px (20);
			
			pillarchart = view.FindViewById<PillarChart> (Resource.Id.pillarchart);
			pillarchart.listItem = UiData.TodayIncomeList;
			pillarchart.PlatformTools = PlatformTools;
			pillarchart.ViewController = this;
			pillarchart.header = PlatformTools.Dp2Px (18);
			pillarchart.footer = PlatformTools.Dp2Px (20);
			pillarchart.padding = PlatformTools.Dp2Px (20);


			// Restores the segment stored in UiData and sets chart visibility for it; the block at
			// the end of this method then forces segment 0 with the line chart visible.
			segment.Check (UiData.Segment);
			if (UiData.Segment == 0) {
				linechart.Visibility = ViewStates.Invisible;
				pillarchart.Visibility = ViewStates.Visible;
			} else {
				linechart.Visibility = ViewStates.Visible;
				pillarchart.Visibility = ViewStates.Invisible;
			}

			// Created here because inithtml clears and fills these lists and is reached only
			// through InitHtml.
			webviews = new List<WebView> ();
			btns = new List<Button> ();
			views = new List<RelativeLayout> ();

			// Stays hidden until InnerRefreshUI finds ShouldShow set and news output available.
			scrollview.Visibility = ViewStates.Invisible;
			scrollview.VerticalScrollBarEnabled = false;

			// Reset so that InitHtml builds the rows for this new view.
			InitCount = 0;

			UiData.ShouldShow = true;

			UiData.Segment = 0;
			InitLineChart (1);
			RereshLichart (1);
			linechart.Visibility = ViewStates.Visible;
			pillarchart.Visibility = ViewStates.Invisible;
			Controller.StartAnimation ();
		}

		public void EnableGesture ()
		{
			// Owner must be a MainActivity, or the as-cast gives null and the call throws. Passing
			// false lets the scroll view and its ancestors intercept touches again; DisableGesture
			// passes true to stop them.
			MainActivity owner = Owner as MainActivity;
			owner.EnableGesture ();
			scrollview.RequestDisallowInterceptTouchEvent (false);
		}

		public void DisableGesture ()
		{
			MainActivity owner = Owner as MainActivity;
			owner.DisableGesture ();
			scrollview.RequestDisallowInterceptTouchEvent (true);
		}

		public override void OnResume ()
		{
			base.OnResume ();
			InnerRefreshUI ();
		}

		protected override void InnerRefreshUI ()
		{
			base.InnerRefreshUI ();
			// Returns early until InitializeComponent has run and the news query has produced
			// output.
			if (scrollview == null || Controller.QueryNewsListByCategoryNameOutput == null) {
				return;
			}
			if (UiData.ShouldShow) {
				this.scrollview.Visibility = ViewStates.Visible;
			}

			// The total is Currency plus Fund, formatted with two decimals; for example, 100.5 and
			// 20 are formatted as the total 120.5.
			total_fund.Text = FundBiz.GetFormattedNumber (UiData.Currency + UiData.Fund, 2);
			currency.Text = FundBiz.GetFormattedNumber (UiData.Currency, 2);
			fund.Text = FundBiz.GetFormattedNumber (UiData.Fund, 2);


			
			Controller.StartAnimation ();
			// With no news items the middle section is removed from the layout (Gone, not just
			// hidden).
			if (Controller.QueryNewsListByCategoryNameOutput.Detail.Count == 0) {
				middle_view.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// Rebuilds one row per news item. Clearing the container and the three lists first keeps
		/// their positions aligned with the news list, so a rebuild leaves no duplicates.
		/// </summary>
		private void inithtml ()
		{
			bottom_view.SetBackgroundColor (Color.Rgb (249, 249, 249));
			bottom_view.RemoveAllViews ();
			webviews.Clear ();
			btns.Clear ();
			views.Clear ();
			InitCount = 0;
			for (int i = 0; i < Controller.QueryNewsListByCategoryNameOutput.Detail.Count; i++) {
				RelativeLayout view1 = new RelativeLayout (Activity);
				// Each row is the full screen width and 44dp high, with a 16dp margin below it.
				LinearLayout.LayoutParams layoutparams1 = new LinearLayout.LayoutParams (Controller.Context.ScreenWidthPx, (int)PlatformTools.Dp2Px (44));
				layoutparams1.BottomMargin = (int)PlatformTools.Dp2Px (16);
				view1.LayoutParameters = layoutparams1;
				view1.SetBackgroundColor (Color.White);
				bottom_view.AddView (view1);
				views.Add (view1);

				WebView webview = new WebView (Activity);
				// The WebView is 64dp narrower than the screen and starts 26dp in, which leaves
				// room for the chevron on the right.
				RelativeLayout.LayoutParams webviewparams = new RelativeLayout.LayoutParams ((int)(Controller.Context.ScreenWidthPx - PlatformTools.Dp2Px (64)), (int)PlatformTools.Dp2Px (44));
				webviewparams.LeftMargin = (int)PlatformTools.Dp2Px (26);
				webview.LayoutParameters = webviewparams;
				MyWebviewDelegate viewdelegate = new MyWebviewDelegate ();
				viewdelegate.ViewController = this;
				webview.SetWebViewClient (viewdelegate);
				view1.AddView (webview);
				webviews.Add (webview);
				
				ImageView imageview = new ImageView (Activity);
				RelativeLayout.LayoutParams paramsimgview = new RelativeLayout.LayoutParams ((int)PlatformTools.Dp2Px (18), (int)PlatformTools.Dp2Px (18));
				paramsimgview.AddRule (LayoutRules.AlignParentRight);
				paramsimgview.AddRule (LayoutRules.CenterVertical);
				paramsimgview.RightMargin = (int)PlatformTools.Dp2Px (20);
				imageview.LayoutParameters = paramsimgview;
				view1.AddView (imageview);
				imageview.SetBackgroundResource (Resource.Drawable.fund_chevron_right);

				// Added last, so it covers the whole row above the WebView and chevron and
				// receives the taps; its transparent background keeps the row's content visible.
				Button btn = new Button (Activity);
				RelativeLayout.LayoutParams lpbtn = new RelativeLayout.LayoutParams (RelativeLayout.LayoutParams.MatchParent,
				                                           RelativeLayout.LayoutParams.MatchParent);
				btn.LayoutParameters = lpbtn;
				view1.AddView (btn);
				btns.Add (btn);
				// The tag carries the row index, so tapping the second of three rows reports 1 to
				// UserClickHtml.
				btn.Tag = i;
				btn.SetBackgroundResource (Resource.Drawable.transparent);
				btn.Click += (sender, e) => {
					Controller.UserClickHtml ((int)btn.Tag);
				};
			}		
			
			
		}

		/// <summary>
		/// Loads each news title as inline HTML, with no base URL, into the WebView at the same
		/// index. webviews must hold at least as many entries as the news list. InitCount ends
		/// equal to the item count.
		/// </summary>
		public void loadhtml ()
		{
			InitCount = 0;
			for (int i = 0; i < Controller.QueryNewsListByCategoryNameOutput.Detail.Count; i++) {
				InitCount++;
				webviews [i].LoadDataWithBaseURL (null, Controller.QueryNewsListByCategoryNameOutput.Detail [i].NewsListTitle, "text/html", "utf-8", null);
				webviews [i].SetLayerType (LayerType.Software, null);
			}

		}

		public void reloadhtml ()
		{
			// Acts only when InitCount equals the news count, then refreshes the three totals and
			// restarts the animation on the main thread.
			if (InitCount == Controller.QueryNewsListByCategoryNameOutput.Detail.Count) {
				this.RunInMainThread (() => {
					total_fund.Text = FundBiz.GetFormattedNumber (UiData.Currency + UiData.Fund, 2);
					currency.Text = FundBiz.GetFormattedNumber (UiData.Currency, 2);
					fund.Text = FundBiz.GetFormattedNumber (UiData.Fund, 2);
					Controller.StartAnimation ();
				});
			}
		}



		/// <summary>
		/// Counts finished page loads on the owning fragment; ViewController must be set before
		/// loading, or OnPageFinished throws NullReferenceException.
		/// </summary>
		public class MyWebviewDelegate : WebViewClient
		{
			public override void OnPageFinished (WebView view, string url)
			{
				base.OnPageFinished (view, url);
				ViewController.InitCount++;
			}

			public MyAssetFragment ViewController { set; get; }
		}
		#endregion
	}
}
