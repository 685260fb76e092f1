/*
 * Shows one fund's detail screen as a fragment, with a fund-code header, a purchase button, a
 * follow toggle, four tab buttons and a list whose rows depend on the selected tab.
 * FundDetailFragment wires these widgets to FundDetailController and refreshes the list when the
 * controller reports changes. The nested listviewAdapter reads the controller's UiData to build
 * each row, using position 0 as a shared header and the later rows by tab. BarChart draws a profit
 * row's values as one horizontal stacked bar. The fragment's linechart field is empty until the
 * adapter builds the chart row, so the chart refresh methods do nothing before then.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android.Graphics;
using Android.Graphics.Drawables.Shapes;

using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;

namespace weldavan.quarelio.fund.android.ui
{
	/// <summary>
	/// Acts as the view side of FundDetailController: the controller calls the IFundDetailView
	/// methods below to hide, refresh or reset parts of the screen.
	/// </summary>
	public class FundDetailFragment : BaseChildFragment,IFundDetailView
	{
		public FundDetailListView contentListView;
	
		protected FundDetailFragment.listviewAdapter contentAdapter;
		
		public List<Button> btns;
		
		public List<WebView> ProductPages;
		
		public WebView ManagerPage;
		
		public TextView fundNumTextView;
		
		public Button purchase_btn;
		
		public Button follow;
		
		/// <summary>
		/// Assigned by the adapter when it builds the chart row of tab 0, and null until then.
		/// </summary>
		public LineChart1 linechart;
		
		public override int FragmentLayoutId
		{
			get
			{
				return Resource.Layout.FundDetail;
			}
		}
		
		/// <summary>
		/// Hides the base Controller with a cast, so the base controller must be a
		/// FundDetailController or every access throws InvalidCastException.
		/// </summary>
		public new FundDetailController Controller
		{
			get
			{
				return (FundDetailController)base.Controller;
			}
		}
		
		public FundDetailController.UIData UiData
		{
			get
			{
				return Controller.UiData;
			}
		}
		
		public void InitPage()
		{
		}
		
		/// <summary>
		/// Only hides the list; InnerRefreshUI is what makes it visible again.
		/// </summary>
		public void ChangeBtnBackground()
		{
			contentListView.Visibility = ViewStates.Invisible;
		}

		/// <summary>
		/// Keeps list scrolling and the main activity's gestures in step: both are enabled or both
		/// disabled. Owner must be a MainActivity, or main is null and the call throws.
		/// </summary>
		public void SetScrolled(bool b)
		{
			MainActivity main = Owner as MainActivity;
			contentListView.ScrolledEnabled = b;
			if (b)
			{
				main.EnableGesture();
			}
			else
			{
				main.DisableGesture();
			}
			 
		}
		
		/// <summary>
		/// Pushes the controller's current item number into the chart and redraws it; does nothing
		/// before the chart row exists.
		/// </summary>
		public void RereshLichart()
		{
			
			if (linechart == null)
			{
				return;
			}
			linechart.CurrentItmeNO = Controller.UiData.CurrentItemNO;
			linechart.Invalidate();
		}
		
		public void InitProductWebView()
		{
			InnerRefreshUI();
		}
		
		public void InitManagerWebView()
		{
			InnerRefreshUI();
		}
		
		public void RereshIncome()
		{	
			contentAdapter.NotifyDataSetChanged();
		}
		
		/// <summary>
		/// Clears the chart's touch state and its max and min bounds, takes the chart type from
		/// UiData and redraws it; returns early if the chart row has not been built yet.
		/// </summary>
		public void InitLineChart()
		{
			
			if (linechart == null)
			{
				return;
			}
			
			linechart.FirstInit = false;
			linechart.istouch = false;
			linechart.maxvalue = 0f;
			linechart.minvalue = 0f;
			linechart.Type = UiData.LineChartType;
			linechart.Invalidate();
		}
		
		/// <summary>
		/// Order matters here: the timer starts and the adapter exists before the views are found,
		/// and the adapter is attached before InitBtns and StartAnimation so the first
		/// InnerRefreshUI has a list to refresh. The purchase button is enabled only when
		/// SupportPurchase is exactly "1". The follow button is hidden, not removed, when the user
		/// is not logged in, and its background follows the bool returned by ToggleFollowFund.
		/// </summary>
		protected override void InitializeComponent(View view)
		{
			base.InitializeComponent(view);

			Controller.InitTimer();
		   
			contentAdapter = new listviewAdapter(Activity,Controller);
			contentAdapter.ViewController = this;
			contentAdapter.rec = Resources;
			
			contentListView = view.FindViewById<FundDetailListView>(Resource.Id.FundDetailListView);
			
			fundNumTextView = view.FindViewById<TextView>(Resource.Id.fund_num);
			purchase_btn = view.FindViewById<Button>(Resource.Id.purchase_btn);
			fundNumTextView.Text = Controller.FundCode;
            if (Controller.SupportPurchase == "1")
            {
                purchase_btn.Enabled = true;
                purchase_btn.SetBackgroundColor(Color.Rgb(44, 166, 224));
            }
            else
            {
                purchase_btn.Enabled = false;
                purchase_btn.SetBackgroundColor(Color.Rgb(160, 160, 160));
            }
                

			purchase_btn.Click += (sender,e)=>
			{
                Controller.FundBuy(Controller.FundCode);
			};
			
			follow = view.FindViewById<Button>(Resource.Id.follow);

			
			if (Controller.IsFocus)
			{
				follow.SetBackgroundResource(Resource.Drawable.btn_cancel);
			}
			else
			{
				follow.SetBackgroundResource(Resource.Drawable.btn_attent);
			}
			
			if (Controller.HasLogin == false)
			{
				follow.Visibility = ViewStates.Invisible;
			}
			else
			{
				follow.Visibility = ViewStates.Visible;
			}
			
			follow.Click += (sender,e)=>
			{
				if (Controller.ToggleFollowFund(Controller.FundCode))
				{
					follow.SetBackgroundResource(Resource.Drawable.btn_cancel);
				}
				else{
					follow.SetBackgroundResource(Resource.Drawable.btn_attent);
				}
			};
				
			contentListView.Adapter = contentAdapter;

			InitBtns(view);
			Controller.StartAnimation();
			InnerRefreshUI();
		}
		
		/// <summary>
		/// Each tab click resets all four backgrounds, marks the clicked button, and passes its
		/// index 0 to 3 to SwithTitle. The handlers read btns only when clicked, and by then it has
		/// been filled below.
		/// </summary>
		private void InitBtns(View view)
		{
			Button btn1 = view.FindViewById<Button>(Resource.Id.button1);
			btn1.Click += (sender,e)=>
			{
				InitBtnBackground();
				btn1.SetBackgroundResource(Resource.Drawable.btn_select_large);
				Controller.SwithTitle(0);
			};
			
			Button btn2 = view.FindViewById<Button>(Resource.Id.button2);
			btn2.Click += (sender,e)=>
			{
				InitBtnBackground();
				btn2.SetBackgroundResource(Resource.Drawable.btn_select_large);
				Controller.SwithTitle(1);
			};
			Button btn3 = view.FindViewById<Button>(Resource.Id.button3);
			btn3.Click += (sender,e)=>
			{
				InitBtnBackground();
				btn3.SetBackgroundResource(Resource.Drawable.btn_select_large);
				Controller.SwithTitle(2);
			};
			Button btn4 = view.FindViewById<Button>(Resource.Id.button4);
			btn4.Click += (sender,e)=>
			{
				InitBtnBackground();
				btn4.SetBackgroundResource(Resource.Drawable.btn_select_large);
				Controller.SwithTitle(3);
			};
			btns = new List<Button>();
			btns.Add(btn1);
			btns.Add(btn2);
			btns.Add(btn3);
			btns.Add(btn4);
			
			// Controller.Type must be 0 to 3 here, or the list indexer throws
			// ArgumentOutOfRangeException.
			btns[Controller.Type].SetBackgroundResource(Resource.Drawable.btn_select_large);
		}
		
		/// <summary>
		/// Makes the list visible again after ChangeBtnBackground and rebuilds all rows from the
		/// current UiData.
		/// </summary>
		protected override void InnerRefreshUI()
		{
			base.InnerRefreshUI();
			contentListView.Visibility = ViewStates.Visible;
			
			contentAdapter.NotifyDataSetChanged();
			contentListView.Invalidate();
			
		}
		
		private void InitBtnBackground()
		{
			foreach(Button btn in btns)
			{
				// A flat color replaces the selected drawable on every button, and the click
				// handler then puts it back on the clicked one.
				btn.SetBackgroundColor(Color.Rgb(249,249,249));
			}
		}
		
		/// <summary>
		/// Builds every row from UiData on request. The row layout depends on Controller.Type (0
		/// price, 1 product info, 2 manager page, 3 profit), and Count must agree with the
		/// positions GetView expects.
		/// </summary>
		public class listviewAdapter :BaseAdapter
		{
			private LayoutInflater inflater;
			/// <summary>
			/// These widget fields are overwritten on each GetView call, so they hold the views of
			/// the most recently built row only.
			/// </summary>
			private ImageView imageview,imageview1,imageview2,imageview3,imageview4;
			private TextView textview,textview1,textview2,autotextView2,textview3,textview4,
			textview5,textview6,textview7,textview8,textview9,textview10;
			private BarChart barchart;
			/// <summary>
			/// Values of the profit row being built. GetTag and GetColor read it, so it must be
			/// filled before they are called.
			/// </summary>
			private List<float> productlist;
			private String managerName;
			private WebView webview;
			private Context context;
			private RadioButton radioBtn;
			private RadioGroup radioGroup;
			
			/// <summary>
			/// Resources supplied by the fragment, used for the segment buttons' text color list.
			/// </summary>
			public Resources rec;
			private ProgressChart1 progressChart;
			private LineChart1 lineChart;
		

			public listviewAdapter(Context context,FundDetailController controller)
			{
				Controller = controller;
				this.context = context;
				inflater = LayoutInflater.From(context);
			}
			
			public FundDetailController Controller
			{
				get;private set;
			}
			
			public FundDetailFragment ViewController{
				get;set;
			}
			
			public FundDetailController.UIData UiData
			{
				get
				{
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
			
			/// <summary>
			/// Each call inflates a new layout and does not reuse the passed convertView. Position
			/// 0 is always the net value and income header, whatever the tab.
			/// </summary>
			public override View GetView (int position, View convertView, ViewGroup parent)
			{
				
				if (position == 0)
				{
					convertView = inflater.Inflate(Resource.Layout.cell_fund_detail1,null);
					FindTextView(convertView);
					
					textview1.Text = Controller.GetNetvalueName(UiData.FundType);
					textview3.Text = Controller.GetIncomeName(UiData.FundType);
					
					textview2.Text = UiData.NetValue;
					textview4.Text = UiData.Income;
					
					// A value is recolored only when NeedChangeColor accepts it; GetPercentColor
					// true gives red, false gives green, otherwise the layout's color stays.
					if (Controller.NeedChangeColor(UiData.NetValue))
					{
						if (Controller.GetPercentColor(UiData.NetValue))
						{
							textview2.SetTextColor(Color.Red);
						}
						else
						{
							textview2.SetTextColor(Color.Green);
						}
					}
					
					if (Controller.NeedChangeColor(UiData.Income))
					{
						if (Controller.GetPercentColor(UiData.Income))
						{
							textview4.SetTextColor(Color.Red);
						}
						else
						{
							textview4.SetTextColor(Color.Green);
						}
					}
					
					return convertView;
				} 
				
				switch(Controller.Type)
				{
					case 0:
						// In tab 0, row 1 is the two-segment selector, row 2 is the chart or
						// ladder cell, and rows from 3 on are price cells.
						if (position == 1)
						{
							convertView = inflater.Inflate(Resource.Layout.cell_fund_detail2,null);
							radioGroup = convertView.FindViewById<RadioGroup>(Resource.Id.radioGroup);
							
							//动态加载RadioButton
							for(int i=0;i<2;i++){
								radioBtn = new RadioButton(context, null);
								if (i == 0)
								{
									radioBtn.SetBackgroundResource(Resource.Drawable.seg_left);
									radioBtn.Text = Controller.GetSegment1(UiData.FundType);
								}
								else
								{
									radioBtn.SetBackgroundResource(Resource.Drawable.seg_right);
									radioBtn.Text = Controller.GetSegment2(UiData.FundType);
								}
								
								// The button id equals the segment index 0 or 1, so CheckedId can
								// go straight to SwithSegment and SegmentType can be passed to
								// Check.
								radioBtn.Id = i;
																
								// Each button gets half of the screen width minus a 20 dp margin.
								// For example, if the screen is 1080 px wide and Dp2Px(20) gives
								// 40, each button is (1080 - 40) / 2 = 520 px.
								radioBtn.LayoutParameters = new ViewGroup.LayoutParams((int)(Controller.Context.ScreenWidthPx - ViewController.PlatformTools.Dp2Px(20))/2, ViewGroup.LayoutParams.MatchParent);
								radioBtn.Gravity = GravityFlags.Center;
								// Hides the radio indicator so each button shows only its segment
								// background.
								radioBtn.SetButtonDrawable(Resource.Color.transparent);						
								
								// Both buttons take their text color from the same color state
								// list, so the text color can change with the checked state.
								Android.Content.Res.ColorStateList csl = rec.GetColorStateList(Resource.Drawable.seg_left);
								
								radioBtn.SetTextColor(csl);
								radioGroup.AddView(radioBtn);
							}
							//设置默认选中项								
							radioGroup.Check (UiData.SegmentType);
							
							// Subscribed after Check, so selecting the default segment does not
							// call SwithSegment; only user changes do.
							radioGroup.CheckedChange += (sender,e)=>
							{
								Controller.SwithSegment(e.CheckedId);
							};
						}
						else if (position == 2)
						{
							//ladder
							if (UiData.FundType == 2 && UiData.SegmentType == 1)
							{
								// Fund type 2 with segment 1 shows a date and last income cell
								// instead of the charts.
								convertView = inflater.Inflate(Resource.Layout.cell_fund_detail17,null);
								
								TextView DateText = convertView.FindViewById<TextView>(Resource.Id.but_date_txt);
								TextView IncomeValue = convertView.FindViewById<TextView>(Resource.Id.lastyear_shouyi_value);
								
								
								DateText.Text = UiData.ValueDate;
								string Num = UiData.Lastincome;
								if (Controller.NeedChangeColor(Num))
								{
									if (Controller.GetPercentColor(Num))
									{
										IncomeValue.SetTextColor(Color.Red);
									}
									else
									{
										IncomeValue.SetTextColor(Color.Rgb(50,162,50));
									}
								}
								
								IncomeValue.Text = UiData.Lastincome;
							}
							else
							{
								// The chart cell sets up a line chart and a progress chart with
								// the same color and Dp2Px header, footer and padding values.
								convertView = inflater.Inflate(Resource.Layout.cell_fund_detail3,null);
								progressChart = convertView.FindViewById<ProgressChart1>(Resource.Id.progress_chart);
								lineChart = convertView.FindViewById<LineChart1>(Resource.Id.line_chart);
								
								lineChart.chartColor = UiData.color;
								lineChart.ViewController = ViewController;
								lineChart.listItem = UiData.PriceList;
								// These run each time the row is built, so any list refresh moves
								// the line chart back to item 0 of the current PriceList.
								UiData.TotalItemNO = UiData.PriceList.Count;
								UiData.CurrentItemNO = 0;
								lineChart.PlatformTools = ViewController.PlatformTools;
								lineChart.chartColor = UiData.color;;
								lineChart.istouch = false;
								lineChart.header = ViewController.PlatformTools.Dp2Px(70);
								lineChart.footer = ViewController.PlatformTools.Dp2Px(5);
								lineChart.padding = ViewController.PlatformTools.Dp2Px(10);
								lineChart.Type = UiData.LineChartType;
								
								// Hands the chart to the fragment so InitLineChart and
								// RereshLichart can reach it later.
								ViewController.linechart = lineChart;
								
								
								progressChart.chartColor= UiData.color;
								progressChart.listItem = UiData.ProgressList;
								progressChart.ViewController = ViewController;
								progressChart.PlatformTools = ViewController.PlatformTools;
								progressChart.chartColor= UiData.color;
								progressChart.header = ViewController.PlatformTools.Dp2Px(50);
								progressChart.footer = ViewController.PlatformTools.Dp2Px(5);
								progressChart.padding = ViewController.PlatformTools.Dp2Px(10);
								progressChart.currentItem = UiData.CurrentTimeItem;
								
								progressChart.refresh += delegate(int index) {
															// Choosing the date that is already current does not
															// call SwithDate again.
															if (UiData.CurrentTimeItem != index)
															{
																Controller.SwithDate(index);
															}
															
														 };
							}
						}
						else
						{
							convertView = inflater.Inflate(Resource.Layout.cell_fund_detail4,null);
							TextView iTextView1 = convertView.FindViewById<TextView>(Resource.Id.textView_growth_left);
							TextView iTextView2 = convertView.FindViewById<TextView>(Resource.Id.textView_growth_right);
							LinearLayout llayout = convertView.FindViewById<LinearLayout>(Resource.Id.tbly_growth);
							
							// Only the first price row, position 3, gets the grey background;
							// later rows are white.
							if (position == 3)
							{
								llayout.SetBackgroundColor(Color.Rgb(240,240,240));
							}
							else
							{
								llayout.SetBackgroundColor(Color.White);
							}
							
							
							// Price rows are offset by 3, so position 3 reads PriceCellList[0] and
							// the last position, Count + 2, reads the last entry, which matches
							// Count.
							iTextView1.Text = UiData.PriceCellList[position-3].Left;
							
							string num = UiData.PriceCellList[position-3].Right;
							
							
							
							if (Controller.NeedChangeColor(num))
							{
								if (Controller.GetPercentColor(num))
								{
									iTextView2.SetTextColor(Color.Red);
								}
								else
								{
									iTextView2.SetTextColor(Color.Rgb(50,162,50));
								}
							}
							
							iTextView2.Text = num;
							
						}
						
						return convertView;
					case 1:
						//basic
						if (position == 1)
						{
							// Row 1 of tab 1 shows the basic product info; product cells follow
							// from row 2.
							weldavan.quarelio.fund.core.entity.gateway.def.ICQueryFundInfoOutput productInfo = UiData.ProductInfo;
							
							
							convertView = inflater.Inflate(Resource.Layout.cell_fund_detail5,null);
							
							FindTextView(convertView);
							
							textview1.Text = productInfo.Legalname;//产品名字
							
							autotextView2.Text = productInfo.Shortname;
							
							// The founding date is shown as year-month-day, for example
							// 2015-03-09.
							textview3.Text = productInfo.Emitdate.ToString("yyyy-MM-dd");//成立日期
							
							textview4.Text = productInfo.Fundcode;//基金代码
							
							textview5.Text = productInfo.Fundtrustee;//基金托管人
							
							textview6.Text = productInfo.Fundadministrator;//基金管理人
							
							textview7.Text = productInfo.Fundstyle;//投资风格
							
							textview8.Text = productInfo.Fundkindpk;//产品类型
													
							textview9.Text = productInfo.Pub0;                        
                               
                            string tmpStr = String.Empty;
							
							// Joins the detail names with spaces and keeps a trailing space; with
							// no detail entries the text is empty.
							foreach(var detail in productInfo.Detail)
							{
								tmpStr = tmpStr + detail.Name +" ";
							}
							textview10.Text = tmpStr;
							
						}
						else
						{
							// Product rows are offset by 2, so position 2 reads
							// ProductCellList[0].
							FundDetailController.ProductItem productCell = UiData.ProductCellList[position-2];
							convertView = inflater.Inflate(Resource.Layout.cell_fund_detail6,null);
							
							FindTextView(convertView);
							
							// A cell with a value shows its name with a colon and renders the
							// value as HTML; an empty or null value blanks both the label and the
							// web view.
							if (productCell.Value != String.Empty && productCell.Value != null){
								textview1.Text = productCell.Name+":";
								
								webview = convertView.FindViewById<WebView>(Resource.Id.webView1);
								webview.SetBackgroundColor(Color.White);
								webview.LoadDataWithBaseURL(null, productCell.Value,"text/html","utf-8",null);
							}
							else{
								textview1.Text = String.Empty;
								
								webview = convertView.FindViewById<WebView>(Resource.Id.webView1);
								webview.SetBackgroundColor(Color.White);
								webview.LoadDataWithBaseURL(null, String.Empty,"text/html","utf-8",null);
							}
							
							
						}
						
						return convertView;
					case 2:
						//manager
						convertView = inflater.Inflate(Resource.Layout.cell_fund_detail7,null);
						webview = convertView.FindViewById<WebView>(Resource.Id.webView1);
						// Tab 2 renders the manager HTML for every row after the header, and Count
						// gives it exactly one such row.
						webview.LoadDataWithBaseURL(null, UiData.ManagerPage,"text/html","utf-8",null);
						
						return convertView;
					case 3:
						//profit
						if (position == 1)
						{
							convertView = inflater.Inflate(Resource.Layout.cell_fund_detail8,null);
							FindTextView(convertView);
							// Profit rows index InvestCellList by position with no offset, so rows
							// 1 through Count - 1 are shown and entry 0 is not read here.
							textview1.Text = UiData.InvestCellList[position].SpreadType;
							textview2.Text = "资产净值: ";
							textview3.Text = UiData.InvestCellList[position].Amount;
							textview4.Text = UiData.InvestCellList[position].Date;

							textview5.Text = UiData.InvestCellList[position].FirstValueName;
							// Values are fractions shown as percentages, for example 0.125 becomes
							// "12.5%".
							textview6.Text = (UiData.InvestCellList[position].FirstValue *100).ToString()+"%";
							
							textview7.Text = UiData.InvestCellList[position].SecondValueName;
							textview8.Text = (UiData.InvestCellList[position].SecondValue *100).ToString()+"%";
						
							textview9.Text = UiData.InvestCellList[position].ThirdValueName;
							textview10.Text = (UiData.InvestCellList[position].ThirdValue *100).ToString()+"%";
							
							
							//color:
							imageview1 = convertView.FindViewById<ImageView>(Resource.Id.imageview);
							imageview2 = convertView.FindViewById<ImageView>(Resource.Id.imageview1);
							imageview3 = convertView.FindViewById<ImageView>(Resource.Id.imageview2);
							
							// Row 1 ranks three values, so GetColor shifts these colors up by one
							// to match the bar segments.
							productlist = new List<float>();
							productlist.Add(UiData.InvestCellList[position].FirstValue);
							productlist.Add(UiData.InvestCellList[position].SecondValue);
							productlist.Add(UiData.InvestCellList[position].ThirdValue);
							
							//color:
							imageview1.SetBackgroundColor(GetColor(GetTag(UiData.InvestCellList[position].FirstValue)));
							imageview2.SetBackgroundColor(GetColor(GetTag(UiData.InvestCellList[position].SecondValue)));
							imageview3.SetBackgroundColor(GetColor(GetTag(UiData.InvestCellList[position].ThirdValue)));
							
							// The bar chart reads the same InvestCellList entry by Position when
							// it draws.
							barchart = convertView.FindViewById<BarChart>(Resource.Id.barchart3);
							barchart.Controller = Controller;
							barchart.Position = position;
						}
						else
						{
							// Every profit row after row 1 shows four values, using all four
							// colors.
							convertView = inflater.Inflate(Resource.Layout.cell_fund_detail9,null);
							FindTextView(convertView);
							textview1.Text = UiData.InvestCellList[position].SpreadType;
							textview2.Text = UiData.InvestCellList[position].Amount;
							
							textview3.Text = UiData.InvestCellList[position].FirstValueName;
							textview4.Text = (UiData.InvestCellList[position].FirstValue *100).ToString()+"%";

							textview5.Text = UiData.InvestCellList[position].SecondValueName;
							textview6.Text = (UiData.InvestCellList[position].SecondValue *100).ToString()+"%";
							
							
							textview7.Text = UiData.InvestCellList[position].ThirdValueName;
							textview8.Text = (UiData.InvestCellList[position].ThirdValue *100).ToString()+"%";
							
							textview9.Text = UiData.InvestCellList[position].FourthValueName;
							textview10.Text = (UiData.InvestCellList[position].FourthValue *100).ToString()+"%";
							
							imageview1 = convertView.FindViewById<ImageView>(Resource.Id.imageview);
							imageview2 = convertView.FindViewById<ImageView>(Resource.Id.imageview1);
							imageview3 = convertView.FindViewById<ImageView>(Resource.Id.imageview2);
							imageview4 = convertView.FindViewById<ImageView>(Resource.Id.imageview3);
							
							productlist = new List<float>();
							productlist.Add(UiData.InvestCellList[position].FirstValue);
							productlist.Add(UiData.InvestCellList[position].SecondValue);
							productlist.Add(UiData.InvestCellList[position].ThirdValue);
							productlist.Add(UiData.InvestCellList[position].FourthValue);
							
							//color:
							imageview1.SetBackgroundColor(GetColor(GetTag(UiData.InvestCellList[position].FirstValue)));
							imageview2.SetBackgroundColor(GetColor(GetTag(UiData.InvestCellList[position].SecondValue)));
							imageview3.SetBackgroundColor(GetColor(GetTag(UiData.InvestCellList[position].ThirdValue)));
							imageview4.SetBackgroundColor(GetColor(GetTag(UiData.InvestCellList[position].FourthValue)));
							
							barchart = convertView.FindViewById<BarChart>(Resource.Id.barchart4);
							barchart.Controller = Controller;
							barchart.Position = position;
						}
						return convertView;
					
					default :
						return convertView;
				}
				
			}
			
			/// <summary>
			/// Gives the number of rows GetView expects for the current tab, header included. For
			/// example, tab 0 with 5 price cells gives 8 rows: header, selector, chart and 5 price
			/// rows. An empty source list gives 0 rows, so even the header is not shown.
			/// </summary>
			public override int Count 
			{ 
				get
				{
					switch (Controller.Type)
					{
						case 0:
							if (UiData.PriceCellList.Count == 0)
							{
								return 0;
							}
							else
							{
								return UiData.PriceCellList.Count + 3;
							}
							
						case 1:
							if (UiData.ProductCellList.Count == 0)
							{
								return 0;
							}
							else
							{
								return UiData.ProductCellList.Count + 2;
							}
						case 2:
							return 2;
						case 3:
							if (UiData.InvestCellList.Count == 0)
							{
								return 0;
							}
							else
							{
								// No extra row is added for the header, which matches the
								// position-based indexing in GetView.
								return UiData.InvestCellList.Count; 
							}
						default:
							return 1;
					}
				}
			}
			
			/// <summary>
			/// Sorts productlist in place and returns the rank of value, the last index it matches.
			/// For example, [0.5, 0.2, 0.3] sorts to [0.2, 0.3, 0.5], so 0.5 ranks 2. Equal values
			/// share the higher rank, and a value not in the list gets 0.
			/// </summary>
			private int GetTag(float value)
			{
				productlist.Sort ();
				
				int a = 0;
				for(int i=0;i<productlist.Count;i++)
				{
					if (value == productlist[i])
					{
						a = i;
					}
				}
				
				return a;
			}
			
			/// <summary>
			/// Maps a rank to the same palette BarChart uses. With three values the ranks 0 to 2
			/// become 1 to 3, so the lightest pink is used only for four-value rows. For example,
			/// rank 2 of three values becomes 3 and gives the blue. Any rank outside 0 to 3 gives
			/// black.
			/// </summary>
			private Color GetColor(int i)
			{
				if (productlist.Count == 3)
				{
					i = i+1;
				}

				Color color;
				switch(i)
				{
					case 0:
						color = new Color(244,204,202);
						return color;
					case 1:
						color = new Color(231,223,160);
						return color;
					case 2:
						color = new Color(250,174,89);
						return color;
					case 3:
						color = new Color(136,189,223);
						return color;
					default:
						color = new Color(0,0,0);
						return color;
				}
			}
			
			/// <summary>
			/// Looks up one fixed set of ids in whatever layout was just inflated, so textview1 and
			/// the others mean different things in each layout, and any id missing from a layout
			/// leaves its field null.
			/// </summary>
			private void FindTextView(View view)
			{
				textview1 = view.FindViewById<TextView>(Resource.Id.investment_type);
				textview2 = view.FindViewById<TextView>(Resource.Id.fund_niminglei);
				autotextView2 = view.FindViewById<TextView>(Resource.Id.trading_shortname);
				textview3 = view.FindViewById<TextView>(Resource.Id.date);
				textview4 = view.FindViewById<TextView>(Resource.Id.fund_num);
				textview5 = view.FindViewById<TextView>(Resource.Id.trustee);
				textview6 = view.FindViewById<TextView>(Resource.Id.manager);						
				textview7 = view.FindViewById<TextView>(Resource.Id.mode);
				textview8 = view.FindViewById<TextView>(Resource.Id.kind);
				textview9 = view.FindViewById<TextView>(Resource.Id.target);
				textview10 = view.FindViewById<TextView>(Resource.Id.direction);
				
			}
			
		}
    }
	
	/// <summary>
	/// Draws one profit row's values as a single horizontal bar, each value taking that fraction of
	/// the view's width. Segments are placed smallest first, and each takes the color of its rank.
	/// </summary>
	public class BarChart : View
	{
		private Color color;
		private List<Color> colorlist;
		private List<float> productlist;
		
		public BarChart (Context context):base (context)
		{ }
		
		public BarChart (Context context, IAttributeSet attrs, int defStyle): base(context,attrs,defStyle)
		{ }
		
		public BarChart (Context context, IAttributeSet attrs): base(context,attrs)
		{ }
		
		public FundDetailController Controller
		{
			get;set;
		}
		
		public FundDetailController.UIData UiData
		{
			get
			{
				return Controller.UiData;
			}
		}
		
		public int Position
		{
			get;set;
		}
		/// <summary>
		/// The lists are rebuilt on every draw because DrawLine removes values from productlist as
		/// it paints them.
		/// </summary>
		public override void Draw (Canvas canvas)
		{
			base.Draw (canvas);
			
			colorlist = new List<Color>();
			productlist = new List<float>();
			
			InitList();
			DrawLine(canvas);
			
		}
		
		/// <summary>
		/// A zero fourth value counts as absent: the bar then has three values and uses only the
		/// last three colors, matching GetColor's shift for three values.
		/// </summary>
		private void InitList()
		{
			if (UiData.InvestCellList[Position].FourthValue != 0)
			{
				color = new Color(244,204,202);
			
				colorlist.Add(color);
			}
			
			color = new Color(231,223,160);
			colorlist.Add(color);
			color = new Color(250,174,89);
			colorlist.Add(color);
			color = new Color(136,189,223);			
			colorlist.Add(color);
			
			
			if (UiData.InvestCellList[Position].FourthValue != 0)
			{
				productlist.Add(UiData.InvestCellList[Position].FourthValue);
			}
			
			productlist.Add(UiData.InvestCellList[Position].ThirdValue);
			productlist.Add(UiData.InvestCellList[Position].SecondValue);
			productlist.Add(UiData.InvestCellList[Position].FirstValue);
		}
		
		/// <summary>
		/// Each pass takes the smallest remaining value, paints it from the current left edge, and
		/// moves the edge to the segment's end. For example, 0.5, 0.2 and 0.3 give 0 to 0.2, 0.2 to
		/// 0.5 and 0.5 to 1.0 of Width, in colors 0, 1 and 2 of colorlist.
		/// </summary>
		public void DrawLine(Canvas canvas)
		{
			Paint paint = new Paint();
			
			float left = 0;
			float x = productlist[0];
			int count = productlist.Count;
				
			for(int j=0;j<count;j++)
			{
				foreach(float i in productlist)
				{
					if (x >= i)
					{
						x = i;
					} 
				}
				
				// Removes only the first occurrence, so equal values are painted in separate
				// passes.
				productlist.Remove(x);
				
				paint.Color = colorlist[j];
				// The stroke is as thick as the view is tall, so the line fills the whole height
				// around y = 4.5.
				paint.StrokeWidth = Height;
				x = x + left;
				
				Console.WriteLine(String.Format("left,width={0},{1}",Width * left,Width * x));
				
				canvas.DrawLine(Width * left,4.5f,Width * x,4.5f,paint);
				
				left = x;
				
				// Sets x one above the running end, so the next minimum search starts above every
				// remaining value when the values are fractions no larger than 1.
				x = x +1;
			}
			
		}
	
	}
	
}
