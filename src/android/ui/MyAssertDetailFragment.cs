/*
 * Drives a fund-holdings screen that shows one of four views. Two are expandable lists, one of
 * holdings and one of income, and two are line charts, one for asset series and one for income
 * series. All data lives in Controller.UiData: the two nested adapters read it on every row
 * request, and the fragment's click handlers change option indices in it, call
 * NotifyDataSetChanged, or forward the choice to a controller method. InitializeComponent must run
 * first, because it binds every view, wires every handler and then calls InitPage. After that,
 * InnerRefreshUI redraws whichever view UiData.TitleType selects. Trade actions go through
 * OpenTradeViewPicker, which stores the picked row and slides up a button sheet that
 * HiddenOptionalFundPicker later closes.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using weldavan.quarelio.fund.core.entity.gateway.def;
using Android.Views.Animations;
using Java.Util;
using Java.Lang;
using Android.Animation;
using Java.Lang.Reflect;
namespace weldavan.quarelio.fund.android.ui
{
	/// <summary>
	/// Implements IMyAssetDetailView. The fragment reads UiData, updates fields such as option
	/// indices, CurrentTimeItem and SelectedAccount, and hands user choices to
	/// MyAssetDetailController methods.
	/// </summary>
	public class MyAssertDetailFragment : BaseChildFragment, IMyAssetDetailView
	{

		/// <summary>
		/// Group and child position of the row last opened in the trade picker. The buy, redeem and
		/// transfer buttons pass these to the controller. They are positions, not keys, so they
		/// refer to whatever sits at that spot when a button is pressed.
		/// </summary>
		private int realRow;

		private int realSection;

		/// <summary>
		/// Switches the holdings list between segmentType 0 (grouped by fund code) and 1 (grouped
		/// by transaction account). segment_income does the same for the income list through
		/// Controller.SwitchIncomeSegment.
		/// </summary>
		private Segment segment;

		private Segment segment_income;

		/// <summary>
		/// For TitleTypes 0 to 3, InitPage makes exactly one of chartLinearLayout,
		/// detailLinearLayout and incomeLinearLayout visible.
		/// </summary>
		private LinearLayout chartLinearLayout;

		/// <summary>
		/// Container moved by translateAnim. Its resting position is y = 44 dp under segment 0 and
		/// y = 0 under segment 1.
		/// </summary>
		private LinearLayout animparent;

		private AbsoluteLayout detailLinearLayout;

		private AbsoluteLayout incomeLinearLayout;
		#region SubClass
		/// <summary>
		/// Income list adapter. Each IncomeSetionList entry is a group, keyed into
		/// IncomeFundDetailMap by FundCode when IncomesegmentType is 0 and by TransactionsAccount
		/// otherwise. Entry 0 of that list is drawn as the group row and entries 1 onward are its
		/// children. The last group is a totals row read from the "sum" key.
		/// </summary>
		public class IncomeListViewAdapter : BaseExpandableListAdapter
		{
			private LayoutInflater inflater;

			/// <summary>
			/// Scratch references that each GetChildView or GetGroupView call reassigns before use.
			/// They carry nothing from one call to the next.
			/// </summary>
			private TextView textView1;

			private TextView textView2;

			private TextView textView3;

			private ImageView bankLogo;

			public IncomeListViewAdapter(Context context, MyAssertDetailFragment viewController) : base()
			{   
				inflater = LayoutInflater.From(context);
				this.ViewController = viewController;
			}

			public MyAssertDetailFragment ViewController
			{
				get;
				private set;
			}

			/// <summary>
			/// Resolved through the fragment on every access, so the adapter always sees the
			/// controller's current UiData.
			/// </summary>
			public MyAssetDetailController Controller
			{
				get{
					return ViewController.Controller;
				}
			}
			public MyAssetDetailController.UIData UiData
			{
				get{
					return Controller.UiData;
				}
			}

			public Resources Source
			{ 
				get;
				set;
			}

			/// <summary>
			/// Returns the position instead of a data object; the row views fetch their data from
			/// UiData by position.
			/// </summary>
			public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
			{   
				return childPosition;
			}

			public override long GetChildId(int groupPosition, int childPosition)
			{  
				return childPosition;
			}

			/// <summary>
			/// The totals group has no children. Other groups have one child fewer than their map
			/// list, because entry 0 is the group row. Example: a list of three items gives one
			/// group row plus 2 children, at map indices 1 and 2.
			/// </summary>
			public override int GetChildrenCount(int groupPosition)
			{
				if (groupPosition == UiData.IncomeSetionList.Count - 1)
					return 0;
				if (UiData.IncomesegmentType == 0)
					return UiData.IncomeFundDetailMap [UiData.IncomeSetionList [groupPosition].FundCode].Count - 1;
				return UiData.IncomeFundDetailMap [UiData.IncomeSetionList [groupPosition].TransactionsAccount].Count - 1;
			}

			/// <summary>
			/// Ignores convertView and inflates a fresh row on every call. When IncomesegmentType
			/// is 0, children are per-account rows with a bank logo; otherwise they are fund-name
			/// rows. Column 2 follows IncomeOption2Type: 0 end balance, 1 begin balance, 2 increase
			/// cost, 3 reduce cost. Column 3 follows IncomeOption3Type: 0 income sum, 1 income
			/// rate. Any other value leaves the layout's own text.
			/// </summary>
			public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
			{	
				if (UiData.IncomesegmentType == 0) {
					convertView = inflater.Inflate (Resource.Layout.frgment_normal_list_item, null);
					textView1 = convertView.FindViewById<TextView> (Resource.Id.textView1);
					textView2 = convertView.FindViewById<TextView> (Resource.Id.textView2);
					textView3 = convertView.FindViewById<TextView> (Resource.Id.textView3);
					bankLogo = convertView.FindViewById<ImageView> (Resource.Id.bankLogo);
				} else {
					convertView = inflater.Inflate (Resource.Layout.fragment_descurve_list_item, null);
					textView1 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview1);
					textView2 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview2);
					textView3 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview3);
				}

				if (UiData.IncomesegmentType == 0) {
					// The +1 skips entry 0, which the group row already shows.
					MyAssetDetailController.FundIncomeItem item = UiData.IncomeFundDetailMap [UiData.IncomeSetionList [groupPosition].FundCode] [childPosition + 1];
					textView1.Text = item.BankName;
					string bankLogoPath = item.BankLogo;
					// Only the substring "MER" is lower-cased before the path reaches
					// SetImageViewImage; the rest of the path is unchanged.
					bankLogoPath = bankLogoPath.Replace ("MER", "mer");
					ViewController.SetImageViewImage (bankLogo, bankLogoPath);
					//设置每个item信息
					switch (UiData.IncomeOption2Type) {
					case 0:
						textView2.Text = item.EndAssetsBalance;
						break;
					case 1:
						textView2.Text = item.BeginAssetsBalance;
						break;
					case 2:
						textView2.Text = item.IncreaseCostSum;
						break;
					case 3:
						textView2.Text = item.ReduceCostSum;
						break;
					}
					switch (UiData.IncomeOption3Type) {
					case 0:
						// GetPercentColor picks the colour: true gives red, false gives green (50,
						// 162, 50). The text itself is set after the colour.
						if (Controller.GetPercentColor (item.IncomeSum))
							textView3.SetTextColor (Color.Red);
						else
							textView3.SetTextColor (Color.Rgb (50, 162, 50));
						textView3.Text = item.IncomeSum;
						break;
					case 1:
						if (Controller.GetPercentColor (item.IncomeRate))
							textView3.SetTextColor (Color.Red);
						else
							textView3.SetTextColor (Color.Rgb (50, 162, 50));
						textView3.Text = item.IncomeRate;
						break;
					}
				} else {
					// Account segment: the child is a fund inside the account, so its name comes
					// from GetFundName on the item's FundCode.
					MyAssetDetailController.FundIncomeItem item = UiData.IncomeFundDetailMap [UiData.IncomeSetionList [groupPosition].TransactionsAccount] [childPosition + 1];
					textView1.Text = Controller.GetFundName (item.FundCode);
					switch (UiData.IncomeOption2Type) {
					case 0:
						textView2.Text = item.EndAssetsBalance;
						break;
					case 1:
						textView2.Text = item.BeginAssetsBalance;
						break;
					case 2:
						textView2.Text = item.IncreaseCostSum;
						break;
					case 3:
						textView2.Text = item.ReduceCostSum;
						break;
					}
					switch (UiData.IncomeOption3Type) {
					case 0:
						if (Controller.GetPercentColor (item.IncomeSum))
							textView3.SetTextColor (Color.Red);
						else
							textView3.SetTextColor (Color.Rgb (50, 162, 50));
						textView3.Text = item.IncomeSum;
						break;
					case 1:
						if (Controller.GetPercentColor (item.IncomeRate))
							textView3.SetTextColor (Color.Red);
						else
							textView3.SetTextColor (Color.Rgb (50, 162, 50));
						textView3.Text = item.IncomeRate;
						break;
					}
				}

				return convertView;
			}

			public override Java.Lang.Object GetGroup(int groupPosition)
			{
				return groupPosition;
			}

			public override long GetGroupId(int groupPosition)
			{   
				return groupPosition;
			}

			/// <summary>
			/// Builds group rows, also inflating a new view on every call. Its layouts are the
			/// reverse of the children's: fund-code groups use the plain text row and account
			/// groups use the row with the logo.
			/// </summary>
			public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
			{
				// The last group is always the totals row, whatever the segment. It reads entry 0
				// under the "sum" key, so that key must exist whenever the list is non-empty.
				if (groupPosition == UiData.IncomeSetionList.Count - 1) {
					//合计的情况
					convertView = inflater.Inflate (Resource.Layout.fragment_descurve_list_item, null);
					textView1 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview1);
					textView2 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview2);
					textView3 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview3);
					var header = UiData.IncomeFundDetailMap ["sum"] [0];
					textView1.Text = header.BankName;
					switch (UiData.IncomeOption2Type) {
					case 0:
						textView2.Text = header.EndAssetsBalance;
						break;
					case 1:
						textView2.Text = header.BeginAssetsBalance;
						break;
					case 2:
						textView2.Text = header.IncreaseCostSum;
						break;
					case 3:
						textView2.Text = header.ReduceCostSum;
						break;
					}
					switch (UiData.IncomeOption3Type) {
					case 0:
						if (Controller.GetPercentColor (header.IncomeSum))
							textView3.SetTextColor (Color.Red);
						else
							textView3.SetTextColor (Color.Rgb (50, 162, 50));
						textView3.Text = header.IncomeSum;
						break;
					case 1:
						if (Controller.GetPercentColor (header.IncomeRate))
							textView3.SetTextColor (Color.Red);
						else
							textView3.SetTextColor (Color.Rgb (50, 162, 50));
						textView3.Text = header.IncomeRate;
						break;
					}
					return convertView;
				}

				// This freshly constructed item is overwritten in both branches below.
				MyAssetDetailController.FundIncomeItem item = new MyAssetDetailController.FundIncomeItem ();
				if (UiData.IncomesegmentType == 0) {
					item = UiData.IncomeFundDetailMap [UiData.IncomeSetionList [groupPosition].FundCode] [0];
					convertView = inflater.Inflate (Resource.Layout.fragment_descurve_list_item, null);
					textView1 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview1);
					textView2 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview2);
					textView3 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview3);
				} else {
					item = UiData.IncomeFundDetailMap [UiData.IncomeSetionList [groupPosition].TransactionsAccount] [0];
					convertView = inflater.Inflate (Resource.Layout.frgment_normal_list_item, null);
					textView1 = convertView.FindViewById<TextView> (Resource.Id.textView1);
					textView2 = convertView.FindViewById<TextView> (Resource.Id.textView2);
					textView3 = convertView.FindViewById<TextView> (Resource.Id.textView3);
					bankLogo = convertView.FindViewById<ImageView> (Resource.Id.bankLogo);
				}
				// Grey background marks group rows; child rows keep the background from their
				// layout.
				convertView.SetBackgroundColor (Color.Rgb (247, 247, 247));
				if (UiData.IncomesegmentType == 0) {
					textView1.Text = Controller.GetFundName (item.FundCode);
					switch (UiData.IncomeOption2Type) {
					case 0:
						textView2.Text = item.EndAssetsBalance;
						break;
					case 1:
						textView2.Text = item.BeginAssetsBalance;
						break;
					case 2:
						textView2.Text = item.IncreaseCostSum;
						break;
					case 3:
						textView2.Text = item.ReduceCostSum;
						break;
					}
					switch (UiData.IncomeOption3Type) {
					case 0:
						if (Controller.GetPercentColor (item.IncomeSum))
							textView3.SetTextColor (Color.Red);
						else
							textView3.SetTextColor (Color.Rgb (50, 162, 50));
						textView3.Text = item.IncomeSum;
						break;
					case 1:
						if (Controller.GetPercentColor (item.IncomeRate))
							textView3.SetTextColor (Color.Red);
						else
							textView3.SetTextColor (Color.Rgb (50, 162, 50));
						textView3.Text = item.IncomeRate;
						break;
					}
				} else {
					textView1.Text = item.BankName;
					// Unlike GetChildView, this calls Replace directly on BankLogo, so a null logo
					// throws here.
					string bankLogoPath = item.BankLogo.Replace ("MER", "mer");
					ViewController.SetImageViewImage (bankLogo, bankLogoPath);


					switch (UiData.IncomeOption2Type) {
					case 0:
						textView2.Text = item.EndAssetsBalance;
						break;
					case 1:
						textView2.Text = item.BeginAssetsBalance;
						break;
					case 2:
						textView2.Text = item.IncreaseCostSum;
						break;
					case 3:
						textView2.Text = item.ReduceCostSum;
						break;
					}
					switch (UiData.IncomeOption3Type) {
					case 0:
						if (Controller.GetPercentColor (item.IncomeSum))
							textView3.SetTextColor (Color.Red);
						else
							textView3.SetTextColor (Color.Rgb (50, 162, 50));
						textView3.Text = item.IncomeSum;
						break;
					case 1:
						if (Controller.GetPercentColor (item.IncomeRate))
							textView3.SetTextColor (Color.Red);
						else
							textView3.SetTextColor (Color.Rgb (50, 162, 50));
						textView3.Text = item.IncomeRate;
						break;
					}
				}
				return convertView;
			}

			/// <summary>
			/// Income rows are display-only. Returning false makes child rows disabled, so taps on
			/// them raise no ChildClick.
			/// </summary>
			public override bool IsChildSelectable(int groupPosition, int childPosition)
			{  
				return false;
			}

			/// <summary>
			/// Includes the trailing totals group.
			/// </summary>
			public override int GroupCount
			{
				get
				{
					return UiData.IncomeSetionList.Count;
				}
			}

			/// <summary>
			/// Ids are plain positions, so they are not stable across data changes.
			/// </summary>
			public override bool HasStableIds
			{
				get
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Holdings list adapter. Groups are the FundItems in UiData.SetionList. Children are the
		/// ICQueryFundShareListOutputDetail list in FundDetailMap under the group's
		/// TransactionAccount (segmentType 1) or FundCode (otherwise). There is no header entry and
		/// no totals group, so every map entry is a child.
		/// </summary>
		public class DetailListViewAdapter : BaseExpandableListAdapter
		{   
			private LayoutInflater inflater;

			private TextView textview1;

			private TextView textview2;

			private TextView textview3;

			private ImageView bankLogo;

			public DetailListViewAdapter(Context context, MyAssertDetailFragment viewController) : base()
			{
				inflater = LayoutInflater.From(context);
				this.ViewController = viewController;
			}

			public Resources Source
			{ 
				get;
				set;
			}

			public MyAssertDetailFragment ViewController
			{
				get;
				private set;
			}

			public MyAssetDetailController Controller
			{
				get{
					return ViewController.Controller;
				}
			}

			public MyAssetDetailController.UIData UiData
			{
				get{
					return Controller.UiData;
				}
			}

			public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
			{
				return childPosition;
			}

			public override long GetChildId(int groupPosition, int childPosition)
			{
				return childPosition;
			}

			/// <summary>
			/// No -1 here, because all map entries are children. Example: three holdings under one
			/// fund code give three child rows.
			/// </summary>
			public override int GetChildrenCount(int groupPosition)
			{	
				if (UiData.segmentType == 1)
					return UiData.FundDetailMap [UiData.SetionList [groupPosition].TransactionAccount].Count;

				return UiData.FundDetailMap [UiData.SetionList [groupPosition].FundCode].Count;
			}

			/// <summary>
			/// When segmentType is 1, children are funds within an account, and option 3 = 1 shows
			/// net value to 4 decimal places. Otherwise children are accounts with a logo, and
			/// option 3 = 1 shows a dash. Option 2 switches between current and available share
			/// balance.
			/// </summary>
			public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
			{	
				if (UiData.segmentType == 0) {
					convertView = inflater.Inflate (Resource.Layout.frgment_normal_list_item, null);
					textview1 = convertView.FindViewById<TextView> (Resource.Id.textView1);
					textview2 = convertView.FindViewById<TextView> (Resource.Id.textView2);
					textview3 = convertView.FindViewById<TextView> (Resource.Id.textView3);
					bankLogo = convertView.FindViewById<ImageView> (Resource.Id.bankLogo);
				} else {
					convertView = inflater.Inflate (Resource.Layout.fragment_descurve_list_item, null);
					textview1 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview1);
					textview2 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview2);
					textview3 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview3);
				}
				if (UiData.segmentType == 1) {
					ICQueryFundShareListOutputDetail item = UiData.FundDetailMap [UiData.SetionList [groupPosition].TransactionAccount] [childPosition];
					textview1.Text = Controller.GetFundName (item.FundCode);
					switch (UiData.Option2Type) {
					case 0:
						textview2.Text = Controller.GetFormatstring (item.CurrentShareBalance);
						break;
					case 1:
						textview2.Text = Controller.GetFormatstring (item.AvailableShareBalance);
						break;
					}
					switch (UiData.Option3Type) {
					case 0:
						textview3.Text = Controller.GetFormatstring (item.TotalNetValue);
						break;
					case 1:
						textview3.Text = Controller.GetFormatstring (item.NetValue, 4);
						break;
					}
					
				} else {
					ICQueryFundShareListOutputDetail item = UiData.FundDetailMap [UiData.SetionList [groupPosition].FundCode] [childPosition];
					textview1.Text = item.TransactionsAccountName;
					// Here the logo path comes from FundAccount, while account group rows use
					// BankLogo.
					string bankLogoPath = item.FundAccount.Replace ("MER", "mer");
					ViewController.SetImageViewImage (bankLogo, bankLogoPath);

					switch (UiData.Option2Type) {
					case 0:
						textview2.Text = Controller.GetFormatstring (item.CurrentShareBalance);
						break;
					case 1:
						textview2.Text = Controller.GetFormatstring (item.AvailableShareBalance);
						break;
					}
					switch (UiData.Option3Type) {
					case 0:
						textview3.Text = Controller.GetFormatstring (item.TotalNetValue);
						break;
					case 1:
						textview3.Text = "-";
						break;
					}
					// In the fund-code segment, FundTypes 1 and 2 give column 3 extra choices
					// beyond 0 and 1. FundType 1 shows a dash for 2 and UnPayIncome for 3;
					// FundType 2 shows UnPayIncome for 2.
					if (UiData.FundType == 1) {
						switch (UiData.Option3Type) {
						case 2:
							textview3.Text = "-";
							break;
						case 3:
							textview3.Text = Controller.GetFormatstring (item.UnPayIncome);
							break;
						}
					}else if(UiData.FundType == 2){
						if (UiData.Option3Type == 2) {
							textview3.Text = Controller.GetFormatstring (item.UnPayIncome);
						}
					}
				}
				// Child rows get the card background, while groups use the flat grey set in
				// GetGroupView.
				convertView.SetBackgroundResource (Resource.Drawable.background_card_middle);
				return convertView;
			}

			public override Java.Lang.Object GetGroup(int groupPosition)
			{
				return groupPosition;
			}

			public override long GetGroupId(int groupPosition)
			{
				return groupPosition;
			}

			/// <summary>
			/// Group rows come straight from the SetionList FundItem, not from FundDetailMap. That
			/// map is read only for the children.
			/// </summary>
			public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
			{	
				MyAssetDetailController.FundItem item = UiData.SetionList [groupPosition];
				if (UiData.segmentType == 1) {
					//按理财账户汇总
					convertView = inflater.Inflate (Resource.Layout.frgment_normal_list_item, null);
					textview1 = convertView.FindViewById<TextView> (Resource.Id.textView1);
					textview2 = convertView.FindViewById<TextView> (Resource.Id.textView2);
					textview3 = convertView.FindViewById<TextView> (Resource.Id.textView3);
					bankLogo = convertView.FindViewById<ImageView> (Resource.Id.bankLogo);
				} else {
					//按基金汇总
					convertView = inflater.Inflate (Resource.Layout.fragment_descurve_list_item, null);
					textview1 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview1);
					textview2 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview2);
					textview3 = convertView.FindViewById<TextView> (Resource.Id.income_list_textview3);
				}
				convertView.SetBackgroundColor (Color.Rgb (247, 247, 247));
				if (UiData.segmentType == 1) {
					//按理财账户汇总
					textview1.Text = item.BankName;
					string bankLogoPath = item.BankLogo.Replace ("MER", "mer");
					ViewController.SetImageViewImage (bankLogo, bankLogoPath);
					switch (UiData.Option2Type) {
					case 0:
						textview2.Text = Controller.GetFormatstring (item.CurrentShareBalance);
						break;
					case 1:
						textview2.Text = Controller.GetFormatstring (item.AvailableShareBalance);
						break;
					}
					switch (UiData.Option3Type) {
					case 0:
						textview3.Text = Controller.GetFormatstring (item.TotalNetValue);
						break;
					case 1:
						textview3.Text = "-";
						break;
					}
				} else {
					//按基金汇总
					textview1.Text = Controller.GetFundName (item.FundCode);
					switch (UiData.Option2Type) {
					case 0:
						textview2.Text = Controller.GetFormatstring (item.CurrentShareBalance);
						break;
					case 1:
						textview2.Text = Controller.GetFormatstring (item.AvailableShareBalance);
						break;
					}
					switch (UiData.Option3Type) {
					case 0:
						textview3.Text = Controller.GetFormatstring (item.TotalNetValue);
						break;
					case 1:
						textview3.Text = Controller.GetFormatstring (item.NetValue, 4);
						break;
					}

					// Mirrors the child overrides, except that FundType 1 with option 2 puts the
					// item's FundAccount text in column 3 instead of a dash.
					if (UiData.FundType == 1) {
						switch (UiData.Option3Type) {
						case 2:
							textview3.Text = item.FundAccount;
							break;
						case 3:
							textview3.Text = Controller.GetFormatstring (item.UnPayIncome);
							break;
						}
					}else if(UiData.FundType == 2){
						if (UiData.Option3Type == 2) {
							textview3.Text = Controller.GetFormatstring (item.UnPayIncome);
						}
					}
				}
				return convertView;
			}

			/// <summary>
			/// Child rows must stay selectable, because the ChildClick handler that opens the trade
			/// picker depends on it.
			/// </summary>
			public override bool IsChildSelectable(int groupPosition, int childPosition)
			{   
				return true;
			}

			public override int GroupCount
			{
				get
				{
					return UiData.SetionList.Count;
				}
			}

			public override bool HasStableIds
			{
				get
				{
					return false;
				}
			}
		}
		/// <summary>
		/// Full-screen popup menu for choosing among the four views. Each label calls popAction
		/// with its index, 0 to 3 in label order. Tapping the background image dismisses the popup
		/// without calling popAction.
		/// </summary>
		private class MyAssertPop : PopupWindow
		{
			private TextView textView1, textView2, textView3, textView4;
			private ImageView backgroundImage;
			/// <summary>
			/// The fragment passes the screen size in pixels, so the popup covers the whole screen.
			/// It is shown with ShowAtLocation at the top, offset 0, 0.
			/// </summary>
			public MyAssertPop(Context context,int width, int height) : base()
			{   
				this.ClickResult = 4;
				this.OutsideTouchable = true;
				this.Touchable = true;
				this.Focusable = true;
				this.Width = width;
				this.Height = height;
				this.ContentView = LayoutInflater.From (context).Inflate (Resource.Layout.fragment_popwidow, null);
				InitView (context);
			}

			public int ClickResult
			{
				get;
				private set;
			}

			private void InitView (Context context)
			{
				textView1 = ContentView.FindViewById<TextView> (Resource.Id.textView1);
				textView2 = ContentView.FindViewById<TextView> (Resource.Id.textView2);
				textView3 = ContentView.FindViewById<TextView> (Resource.Id.textView3);
				textView4 = ContentView.FindViewById<TextView> (Resource.Id.textView4);
				backgroundImage = ContentView.FindViewById<ImageView> (Resource.Id.background);
				textView1.Text = "资产明细";
				textView2.Text = "资产曲线";
				textView3.Text = "收益明细";
				textView4.Text = "收益曲线";
				this.AddClick ();
			}

			/// <summary>
			/// Must be assigned before a label is tapped, because invoking a null delegate throws.
			/// InitializeComponent adds the handler that calls Controller.SwitchTitle and then
			/// dismisses the popup.
			/// </summary>
			public Action<int> popAction;

			/// <summary>
			/// Handlers are added, not replaced, so every extra call to AddClick adds another
			/// popAction call per tap. InitView calls it once.
			/// </summary>
			public void AddClick ()
			{
				textView1.Click += delegate {
					popAction (0);
				};
				textView2.Click += delegate {
					popAction (1);
				};
				textView3.Click += delegate {
					popAction (2);
				};
				textView4.Click += delegate {
					popAction (3);
				};
				backgroundImage.Click += delegate {
					this.Dismiss ();
				};
			}
		}
		#endregion

		private ExpandableListView incomeListView;

		private ExpandableListView detailListView;

		private DetailListViewAdapter detailAdapter;

		/// <summary>
		/// Line chart shared by both chart titles. ShouldAnim and the progressChart refresh
		/// callback swap its listItem between the asset and income series.
		/// </summary>
		private LineChart lineChart;

		/// <summary>
		/// Time-range selector. Its refresh callback passes 0 to 3, which is stored in
		/// CurrentTimeItem and picks the one-month, three-month, half-year or one-year list.
		/// </summary>
		private ProgressChart progressChart;

		private MyAssertPop myAssertPop;

		/// <summary>
		/// Three buttons in a fixed order: shareButton, surfingButton, drawbackButton. A button's
		/// index is passed to Controller.SwitchBtns, and RefeshBtns reads FundTypeList at the same
		/// index.
		/// </summary>
		private List<Button> fundTypeBtns;

		private TextView tvtitle;

		private IncomeListViewAdapter incomeAdapter;

		private TextView detailtvoption1;

		private TextView detailtvoption2;

		private TextView detailtvoption3;

		private TextView incometvoption1;

		private TextView incometvoption2;

		private TextView incometvoption3;

		private TextView select_date;

		/// <summary>
		/// Empty-list messages. InnerRefreshUI sets their text when it hides the matching list.
		/// </summary>
		private TextView norecord;

		private TextView income_norecord;

		/// <summary>
		/// Created by the first translateAnim call and reused to schedule every later slide.
		/// </summary>
		private Timer timer = null;

		/// <summary>
		/// A tap calls Controller.Select; the current date range is shown in select_date by
		/// SetDate.
		/// </summary>
		private RelativeLayout dateLayout;

		public MyAssertDetailFragment ()
		{
		}
		/// <summary>
		/// Layout resource the fragment's views are looked up in.
		/// </summary>
		public override int FragmentLayoutId {
			get {
				return Resource.Layout.fragment_my_assert_detail;
			}
		}

		/// <summary>
		/// Casts the base controller, so the fragment must be paired with a MyAssetDetailController
		/// or this throws InvalidCastException.
		/// </summary>
		public MyAssetDetailController Controller {
			get {
				return (MyAssetDetailController)base.Controller;
			}
		}
		public MyAssetDetailController.UIData UiData {
			get {
				return Controller.UiData;
			}
		}

		#region MemberMethod
		/// <summary>
		/// Replays the segment change for the current UiData.segmentType. It slides animparent to
		/// 44 dp for segment 0 or to 0 otherwise. Only when the slide ends does it update the
		/// header, call SwitchSegment and check the segment control.
		/// </summary>
		public void ChangeSegment()
		{   
			if (segment == null)
				return;
			if (UiData.segmentType == 0) {
				AbsoluteLayout.LayoutParams layout = new AbsoluteLayout.LayoutParams (ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent, 0, (int)PlatformTools.Dp2Px (44));	
				// translateAnim drops the call while another slide is running, and the completion
				// is dropped with it. So a second switch during the 200 ms slide has no effect.
				translateAnim (200, 0, new Android.Views.Animations.LinearInterpolator (), animparent, layout, () => {
					detailtvoption1.Text = "基金名称";
					Controller.SwitchSegment (UiData.segmentType); 
					segment.Check (UiData.segmentType); 
				});
			} else {
				AbsoluteLayout.LayoutParams layout = new AbsoluteLayout.LayoutParams (ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent, 0, 0);	
				translateAnim (200, 0, new Android.Views.Animations.LinearInterpolator (), animparent, layout, () => {
					detailtvoption1.Text = "交易账户";
					Controller.SwitchSegment (UiData.segmentType);
					segment.Check (UiData.segmentType);
				});
			}
		}

		public void RefreshPage ()
		{   
			InitPage ();
		}

		/// <summary>
		/// Resets the share and net-value headers. Segment 0 also re-selects the first fund type
		/// button through RefeshBtns(0); segment 1 only relabels column 1.
		/// </summary>
		public void RefeshSegment ()
		{   
			detailtvoption2.Text = "持有份额";
			detailtvoption3.Text = "资产净值";
			if (UiData.segmentType == 0) {
				RefeshBtns (0);
			} else
				detailtvoption1.Text = "交易账户";
		}

		/// <summary>
		/// Collapses every holdings group. The index comes from IndexOf, so if the same item
		/// appears twice its first position is collapsed twice.
		/// </summary>
		public void ResetContent ()
		{   
			foreach (var item in UiData.SetionList) {
				int index = UiData.SetionList.IndexOf (item);
				detailListView.CollapseGroup (index);
			}
		}

		/// <summary>
		/// Needs at least three entries in FundTypeList, one for each button, or the indexer
		/// throws.
		/// </summary>
		public void RefeshBtnsName ()
		{    
			int i = 0;
			foreach (var item in fundTypeBtns) {
				(item as TextView).Text = Controller.UiData.FundTypeList [i].Typename;
				i++;
			}
		}

		/// <summary>
		/// Does nothing outside segment 0. It deselects every button, selects the one at index, and
		/// relabels the three headers. The column 3 header is the first entry of that fund type's
		/// Option3List.
		/// </summary>
		public void RefeshBtns (int index)
		{   
			if (UiData.segmentType == 0) {
				//更改两侧标题
				foreach (var item in fundTypeBtns) {
					item.Selected = false;
				}
				Button btn = fundTypeBtns [index];
				btn.Selected = true;
				// Index 0 gets a fixed label. Other indices drop the last four characters of
				// Typename and add a fixed suffix; for example, a seven-character name keeps its
				// first three characters. A Typename shorter than four characters throws
				// ArgumentOutOfRangeException.
				if (index == 0)
					detailtvoption1.Text = "非货币基金";
				else
					detailtvoption1.Text = UiData.FundTypeList [index].Typename.Substring (0, UiData.FundTypeList [index].Typename.Length - 4) + "基金";
				detailtvoption2.Text = "持有份额";
				detailtvoption3.Text = UiData.FundTypeList [index].Option3List [0];
			}
		}

		/// <summary>
		/// Resets the income headers to the first labels but leaves IncomeOption2Type and
		/// IncomeOption3Type as they are. Column 1 follows IncomesegmentType.
		/// </summary>
		public void RefeshIncomeSegment ()
		{
			segment_income.Check (UiData.IncomesegmentType);
			incometvoption2.Text = "期末资产";
			incometvoption3.Text = "收益额";
			if (UiData.IncomesegmentType == 0)
				incometvoption1.Text = "基金名称";
			else
				incometvoption1.Text = "交易账户";
		}

		/// <summary>
		/// Copies the controller's current item number to the chart, then invalidates so the chart
		/// redraws.
		/// </summary>
		public void RefeshLineChart ()
		{
			lineChart.CurrentItmeNO = UiData.CurrentItemNO;
			lineChart.Invalidate ();
		}

		/// <summary>
		/// Returns without effect until InitializeComponent has bound tvtitle. It resets the time
		/// range and both detail option indices to 0, then shows the container for TitleType.
		/// Values outside 0 to 3 leave visibility unchanged.
		/// </summary>
		public void InitPage ()
		{
			if (UiData == null || tvtitle == null)
				return;
			tvtitle.Text = Controller.GetTitleName (UiData.TitleType);
			progressChart.currentItem = 0;
			UiData.CurrentTimeItem = 0;
			UiData.Option2Type = 0;
			UiData.Option3Type = 0;
			switch (UiData.TitleType) {
			case 0:
				detailLinearLayout.Visibility = ViewStates.Visible;
				incomeLinearLayout.Visibility = ViewStates.Gone;
				chartLinearLayout.Visibility = ViewStates.Gone;
				break;
			case 1:
				detailLinearLayout.Visibility = ViewStates.Gone;
				incomeLinearLayout.Visibility = ViewStates.Gone;
				chartLinearLayout.Visibility = ViewStates.Visible;
				break;
			case 2:
				detailLinearLayout.Visibility = ViewStates.Gone;
				incomeLinearLayout.Visibility = ViewStates.Visible;
				chartLinearLayout.Visibility = ViewStates.Gone;
				// Only the income view shows the query date range, so the query input must be set
				// whenever TitleType is 2.
				SetDate (UiData.QueryInvestIncomeCashInput.BeginDate, UiData.QueryInvestIncomeCashInput.EndDate);
				break;
			case 3:
				detailLinearLayout.Visibility = ViewStates.Gone;
				incomeLinearLayout.Visibility = ViewStates.Gone;
				chartLinearLayout.Visibility = ViewStates.Visible;
				break;
			default:
				break;
			}
		}

		#endregion

		/// <summary>
		/// Redraws the view chosen by TitleType. The holdings and income branches return early
		/// until the controller has stored their query output. Titles 1, 3 and anything else reload
		/// the chart through ShouldAnim.
		/// </summary>
		protected override void InnerRefreshUI ()
		{	
			switch (UiData.TitleType) {
			case 0:
				if (UiData.QueryFundShareListOutput == null)
					return;
				((TextView)fundTypeBtns [0]).Text = "基金 (" + UiData.NumOfFund + ")";
				((TextView)fundTypeBtns [1]).Text = "货币 (" + UiData.NumOfCurrency + ")";
				((TextView)fundTypeBtns [2]).Text = "理财 (" + UiData.NumOfCurrencyFund + ")";
				// RefeshBtns is called with FundType as the button index, so FundType must be 0, 1
				// or 2.
				RefeshBtns (UiData.FundType);
				// An empty list is hidden and the message set. The two segments differ only in the
				// message text.
				if (UiData.SetionList.Count == 0 && UiData.segmentType == 0) {
					detailListView.Visibility = ViewStates.Gone;
					norecord.Text = "您暂无基金资产";
				}else if (UiData.SetionList.Count == 0 && UiData.segmentType == 1) {
					detailListView.Visibility = ViewStates.Gone;
					norecord.Text = "您暂无此类资产";
				}else {
					detailListView.Visibility = ViewStates.Visible;
					detailAdapter.NotifyDataSetChanged ();
					detailListView.Invalidate ();
				}
				// Expands the group whose BankLogo equals SelectedAccount and collapses all
				// others. SelectedAccount is then reset to "-1", so later refreshes do not expand
				// that group again.
				foreach (MyAssetDetailController.FundItem item in  UiData.SetionList) {
					if (item.BankLogo == UiData.SelectedAccount) {
						int index = UiData.SetionList.IndexOf (item);
						item.ShouldExpand = true;
						detailListView.ExpandGroup (index);
						UiData.SelectedAccount = "-1";
					} else {
						int index = UiData.SetionList.IndexOf (item);
						detailListView.CollapseGroup (index);
					}
				}
				break;
			case 1:
				ShouldAnim ();
				break;
			case 2:
				if (UiData.QueryInvestIncomeCashOutput == null)
					return;
				SetDate (UiData.QueryInvestIncomeCashInput.BeginDate, UiData.QueryInvestIncomeCashInput.EndDate);
				// Both empty cases set the same message; a non-empty list is shown and its adapter
				// notified.
				if (UiData.IncomeSetionList.Count == 0 && UiData.IncomesegmentType == 0) {
					incomeListView.Visibility = ViewStates.Gone;
					income_norecord.Text = "您暂无基金资产";
				} else if (UiData.IncomeSetionList.Count == 0 && UiData.IncomesegmentType == 1) {
					incomeListView.Visibility = ViewStates.Gone;
					income_norecord.Text = "您暂无基金资产";
				} else {
					incomeListView.Visibility = ViewStates.Visible;
					incomeAdapter.NotifyDataSetChanged ();
					incomeListView.Invalidate ();
				}
				break;
			default:
				ShouldAnim ();
				break;
			}
		}

		/// <summary>
		/// Owner must be a MainActivity. Otherwise the as-cast yields null and the call throws
		/// NullReferenceException.
		/// </summary>
		public void EnableGesture()
		{
			MainActivity activity = Owner as MainActivity;
			activity.EnableGesture ();
		}
		public void DisableGesture()
		{
			MainActivity activity = Owner as MainActivity;
			activity.DisableGesture ();
		}

		/// <summary>
		/// Shows the range as two yyyy-MM-dd dates joined by a tilde.
		/// </summary>
		private void SetDate (DateTime begindate , DateTime enddate)
		{
			select_date.Text = begindate.ToString ("yyyy-MM-dd") + "~" + enddate.ToString ("yyyy-MM-dd");
		}

		/// <summary>
		/// Full-screen backdrop behind the trade sheet. A tap on it hides the picker, just like the
		/// cancel button.
		/// </summary>
		RelativeLayout btnBackgroundLayout;

		/// <summary>
		/// The buy, redeem and transfer handlers pass realSection and realRow to the controller,
		/// then hide the picker.
		/// </summary>
		Button buyBtn;

		Button redeemBtn;

		Button transferBtn;

		Button cancleBtn;

		LinearLayout btnLayout;

		/// <summary>
		/// True while translateAnim is sliding animparent; any slide requested meanwhile is
		/// ignored.
		/// </summary>
		bool running;

		/// <summary>
		/// Starts visible in segment 0 and Gone in segment 1. A later switch to segment 1 makes it
		/// Invisible, which keeps its space.
		/// </summary>
		LinearLayout fundtypeLayout;
		/// <summary>
		/// Calls Controller.InitTimer, binds the views, places animparent at y = 44 dp, and sets up
		/// both adapters. It defaults SelectedAccount to "-1" and wires the header taps: holdings
		/// column 2 toggles between two options, column 3 cycles through the fund type's
		/// Option3List (or toggles in segment 1), and income column 2 cycles through
		/// IncomeOption2TypeList. Last, it configures both charts, calls InitPage and then
		/// RefeshSegment, so the headers end in their segment defaults.
		/// </summary>
		protected override void InitializeComponent(View view) {

			base.InitializeComponent (view);
			Controller.InitTimer();
			dateLayout = view.FindViewById<RelativeLayout> (Resource.Id.dateLayout);
			select_date = view.FindViewById<TextView> (Resource.Id.select_date);
			animparent = view.FindViewById<LinearLayout> (Resource.Id.animparent);
			detailListView = view.FindViewById<ExpandableListView> (Resource.Id.detailListView);
			incomeListView = view.FindViewById<ExpandableListView> (Resource.Id.incomeListView);
			detailtvoption1 = view.FindViewById<TextView> (Resource.Id.option1);
			detailtvoption2 = view.FindViewById<TextView> (Resource.Id.option2);
			detailtvoption3 = view.FindViewById<TextView> (Resource.Id.option3);
			incometvoption1 = view.FindViewById<TextView> (Resource.Id.income_option1);
			incometvoption2 = view.FindViewById<TextView> (Resource.Id.income_option2);
			incometvoption3 = view.FindViewById<TextView> (Resource.Id.income_option3);
			fundtypeLayout = view.FindViewById<LinearLayout> (Resource.Id.fundtype_btns_layout);
			norecord = view.FindViewById<TextView> (Resource.Id.dealRecoedNoRecord);
			income_norecord = view.FindViewById<TextView> (Resource.Id.incomeNoRecord);
			btnLayout = view.FindViewById<LinearLayout> (Resource.Id.btnLayout);
			detailLinearLayout = view.FindViewById<AbsoluteLayout> (Resource.Id.detailLinearLayout);
			incomeLinearLayout = view.FindViewById<AbsoluteLayout> (Resource.Id.incomeLinearLayout);
			tvtitle = view.FindViewById<TextView> (Resource.Id.tvtitle);
			chartLinearLayout = view.FindViewById<LinearLayout> (Resource.Id.chartLinearLayout);
			segment_income = view.FindViewById<Segment> (Resource.Id.income_segment);
			segment = view.FindViewById<Segment>(Resource.Id.segment);
			Button shareButton = view.FindViewById<Button> (Resource.Id.btn);
			Button surfingButton = view.FindViewById <Button> (Resource.Id.surfingbtn);
			Button drawbackButton = view.FindViewById <Button> (Resource.Id.drawbackbtn);
			AbsoluteLayout.LayoutParams layout = new AbsoluteLayout.LayoutParams (ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent, 0, (int)PlatformTools.Dp2Px (44));	
			animparent.LayoutParameters = layout;
			btnBackgroundLayout = view.FindViewById<RelativeLayout> (Resource.Id.btnBackgroundLayout);

			shareButton.Selected = true;
			fundTypeBtns = new List<Button> ();
			fundTypeBtns.Add (shareButton);
			fundTypeBtns.Add (surfingButton);
			fundTypeBtns.Add (drawbackButton);

			chartLinearLayout.Visibility = ViewStates.Gone;
			//明细列表
			incomeAdapter = new IncomeListViewAdapter (Activity, this);
			incomeAdapter.Source = Resources;
			incomeListView.SetAdapter (incomeAdapter);
			incomeListView.SetGroupIndicator (null);
			detailAdapter = new DetailListViewAdapter (Activity, this);
			detailAdapter.Source = Resources;
			detailListView.SetAdapter (detailAdapter);
			detailListView.SetGroupIndicator (null);

			if (UiData.SelectedAccount == null) {
				UiData.SelectedAccount = "-1";
			}
			running = false;
			detailListView.ChildClick += delegate(object sender, ExpandableListView.ChildClickEventArgs e) {
				OpenTradeViewPicker (e.GroupPosition, e.ChildPosition);
			};
			foreach (var item in fundTypeBtns) {
				item.Click += delegate(object sender, EventArgs e) {
					if (((Button)sender).Selected)
						return;
					int index = fundTypeBtns.IndexOf (item);
					Controller.SwitchBtns (index);
				};
			}

			segment.LeftText = "基金汇总";
			segment.RightText = "账户汇总";
			segment.RefreshSegment += () => {
				RunInMainThread (() => {
					segment.Invalidate ();
				});
			};
			if (UiData.segmentType == 0)
				fundtypeLayout.Visibility = ViewStates.Visible;
			else
				fundtypeLayout.Visibility = ViewStates.Gone;
			segment.OnValueChanged += (sender, index) => {
				if (index == 0) {
					fundtypeLayout.Visibility = ViewStates.Visible;
				} else {
					fundtypeLayout.Visibility = ViewStates.Invisible;
				}
				if (index == 0) {
					AbsoluteLayout.LayoutParams layout2 = new AbsoluteLayout.LayoutParams (ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent, 0, (int)PlatformTools.Dp2Px (44));	
					translateAnim (200, 0, new Android.Views.Animations.LinearInterpolator (), animparent, layout2, () => {
						detailtvoption1.Text = "基金名称";
						Controller.SwitchSegment (index); 
					});
				} else {
					AbsoluteLayout.LayoutParams layout2 = new AbsoluteLayout.LayoutParams (ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent, 0, 0);	
					translateAnim (200, 0, new Android.Views.Animations.LinearInterpolator (), animparent, layout2, () => {
						detailtvoption1.Text = "交易账户";
						Controller.SwitchSegment (index);
					});
				}
			};
			segment.SelectedSegment = UiData.segmentType;

			segment_income.LeftText = "基金汇总";
			segment_income.RightText = "账户汇总";
			segment_income.RefreshSegment += () => {
				RunInMainThread (() => {
					segment_income.Invalidate ();
				});
			};
			segment_income.OnValueChanged += (sender, index) => {
				Controller.SwitchIncomeSegment (index);
			};
			incometvoption2.Click += delegate {
				UiData.IncomeOption2Type++;
				if (UiData.IncomeOption2Type > UiData.IncomeOption2TypeList.Count - 1) {
					UiData.IncomeOption2Type = 0;
				}
				incometvoption2.Text = UiData.IncomeOption2TypeList [UiData.IncomeOption2Type];
				incomeAdapter.NotifyDataSetChanged ();
			};
			incometvoption3.Click += delegate {
				if (UiData.IncomeOption3Type == 0) {
					UiData.IncomeOption3Type = 1;
					incometvoption3.Text = "收益率";

				}else {
					UiData.IncomeOption3Type = 0;
					incometvoption3.Text = "收益额";
				}
				incomeAdapter.NotifyDataSetChanged ();
			};

			//弹出的标题
			tvtitle.Clickable = true;

			myAssertPop = new MyAssertPop (Activity, Controller.Context.ScreenWidthPx, Controller.Context.ScreenHeightPx);
			tvtitle.Click += delegate {
				myAssertPop.ShowAtLocation(view,GravityFlags.Top,0,0);
			};
			detailtvoption2.Click += delegate {
				if (UiData.Option2Type == 0) {
					UiData.Option2Type = 1;
					detailtvoption2.Text = "可用份额";
				} else {
					UiData.Option2Type = 0;
					detailtvoption2.Text = "持有份额";
				}
				detailAdapter.NotifyDataSetChanged ();
			};
			detailtvoption3.Click += delegate {

				if (UiData.segmentType == 1) {
					if (UiData.Option3Type == 0) {
						UiData.Option3Type = 1;

						if (UiData.FundType == 0) {
							detailtvoption3.Text = "单位净值";
						} else if(UiData.FundType == 1){
							detailtvoption3.Text = "七日年化";
						}else{
							detailtvoption3.Text = "上期年化";
						}

					} else {
						UiData.Option3Type = 0;
						detailtvoption3.Text = "资产净值";
					}
				} else {
					UiData.Option3Type++;
					if (UiData.Option3Type > UiData.FundTypeList [UiData.FundType].Option3List.Count - 1) {
						UiData.Option3Type = 0;
					}
					detailtvoption3.Text = UiData.FundTypeList [UiData.FundType].Option3List [UiData.Option3Type];
				}
				detailAdapter.NotifyDataSetChanged ();
			};
			//弹窗回调
			myAssertPop.popAction += obj => {
				Controller.SwitchTitle(obj);
				myAssertPop.Dismiss();
			};
			buyBtn = view.FindViewById<Button>(Resource.Id.buyBtn);
			redeemBtn = view.FindViewById<Button>(Resource.Id.redeemBtn);
			transferBtn = view.FindViewById<Button>(Resource.Id.transferBtn);
			cancleBtn = view.FindViewById<Button>(Resource.Id.cancleBtn);
			buyBtn.Click += delegate {
				Controller.UserClickedBuy(realSection, realRow);
				HiddenOptionalFundPicker ();
			};
			redeemBtn.Click += delegate {
				Controller.UserClickedRedeem(realSection, realRow);
				HiddenOptionalFundPicker ();
			};
			transferBtn.Click += delegate {
				Controller.UserClickedTransfer(realSection, realRow);
				HiddenOptionalFundPicker ();
			};
			cancleBtn.Click += delegate {
				HiddenOptionalFundPicker ();
			};
			btnBackgroundLayout.Click += delegate {
				HiddenOptionalFundPicker ();
			};
			//折线图
			this.lineChart = view.FindViewById<LineChart> (Resource.Id.lineChart1);
			this.progressChart = view.FindViewById<ProgressChart> (Resource.Id.process);

			lineChart.listItem = UiData.OneMonthList;
			UiData.TotalItemNO = UiData.OneMonthList.Count;
			lineChart.PlatformTools = PlatformTools;
			lineChart.ViewController = this;
			lineChart.chartColor = UiData.color;
			lineChart.header = PlatformTools.Dp2Px (70);
			lineChart.footer = PlatformTools.Dp2Px (5);
			lineChart.padding = PlatformTools.Dp2Px (10);

			progressChart.PlatformTools = PlatformTools;
			progressChart.ViewController = this;
			progressChart.chartColor = UiData.color;
			progressChart.listItem = UiData.ProgressList;
			progressChart.header = PlatformTools.Dp2Px (50);
			progressChart.footer = PlatformTools.Dp2Px(5);
			progressChart.padding = PlatformTools.Dp2Px (10);
			progressChart.refresh += (obj) => {
				if (UiData.CurrentTimeItem != obj) {
					lineChart.FirstInit = false;
					lineChart.maxvalue = 0;
					lineChart.minvalue = 0;
					lineChart.istouch = false;
					UiData.CurrentTimeItem = obj;
					switch (obj) {
					case 0:
						lineChart.listItem = UiData.OneMonthList;
						UiData.TotalItemNO = UiData.OneMonthList.Count;
						break;
					case 1:
						lineChart.listItem = UiData.ThreeMonthList;
						UiData.TotalItemNO = UiData.ThreeMonthList.Count;
						break;
					case 2:
						lineChart.listItem = UiData.HalfYearList;
						UiData.TotalItemNO = UiData.HalfYearList.Count;
						break;
					case 3:
						lineChart.listItem = UiData.OneYearList;
						UiData.TotalItemNO = UiData.OneYearList.Count;
						break;
					}
					ShouldAnim ();
				}
			};
			InitPage();
			dateLayout.Click += delegate {
				Controller.Select();
			};
			RefeshSegment ();
		}

		/// <summary>
		/// Resets the chart's zoom and touch state, then picks the series list for CurrentTimeItem.
		/// TitleType 1 uses the asset lists and 3 the income lists; other titles keep the current
		/// list. If that list is empty it asks the controller for chart data and stops; otherwise
		/// it redraws the range bar and starts the controller's animation.
		/// </summary>
		public void ShouldAnim()
		{
			lineChart.FirstInit = false;
			lineChart.istouch = false;
			lineChart.maxvalue = 0;
			lineChart.minvalue = 0;
			
			if(UiData.TitleType == 1)
				switch (UiData.CurrentTimeItem) {
					case 0:
						lineChart.listItem = UiData.OneMonthList;
						UiData.TotalItemNO = UiData.OneMonthList.Count;
						break;
					case 1:
						lineChart.listItem = UiData.ThreeMonthList;
						UiData.TotalItemNO = UiData.ThreeMonthList.Count;
						break;
					case 2:
						lineChart.listItem = UiData.HalfYearList;
						UiData.TotalItemNO = UiData.HalfYearList.Count;
						break;
					case 3:
						lineChart.listItem = UiData.OneYearList;
						UiData.TotalItemNO = UiData.OneYearList.Count;
						break;
					default:
						break;
				}
			if(UiData.TitleType == 3)
				switch (UiData.CurrentTimeItem) {
					case 0:
						lineChart.listItem = UiData.OneMonthIncomeList;
						UiData.TotalItemNO = UiData.OneMonthIncomeList.Count;
						break;
					case 1:
						lineChart.listItem = UiData.ThreeMonthIncomeList;
						UiData.TotalItemNO = UiData.ThreeMonthIncomeList.Count;
						break;
					case 2:
						lineChart.listItem = UiData.HalfYearIncomeList;
						UiData.TotalItemNO = UiData.HalfYearIncomeList.Count;
						break;
					case 3:
						lineChart.listItem = UiData.OneYearIncomeList;
						UiData.TotalItemNO = UiData.OneYearIncomeList.Count;
						break;
					default:
						break;
				}
			// Example: CurrentTimeItem 2 with an empty HalfYearList sets TotalItemNO to 0, so
			// QueryLinChartData runs and no animation starts.
			if (UiData.TotalItemNO == 0) {
				Controller.QueryLinChartData ();
				return;
			} else {
				progressChart.Invalidate ();
				Controller.StartAnimation ();
			}
		}

		/// <summary>
		/// Java TimerTask whose Run fires on the timer's background thread. Run raises the run
		/// event, which must have a subscriber, and translateAnim always adds one.
		/// </summary>
		class MyTimerTask : TimerTask
		{
			public event System.Action run;
			public override void Run ()
			{
				run ();
			}
		}

		/// <summary>
		/// Slides view to the position in layout. Duration and delay are in milliseconds. After the
		/// animation ends, the real layout is applied and completion runs.
		/// </summary>
		void translateAnim (double duration, double delay, IInterpolator interpolator, View view, AbsoluteLayout.LayoutParams layout,Action completion)
		{   
			if (running)
				return;
			running = true;
			int x1 = layout.X;
			int y1 = layout.Y;
			int x2 = (int)view.GetX ();
			int y2 = (int)view.GetY ();
			// The animation offsets are target minus current position. Example: a view at y = 0
			// with target y = 44 dp on a 2x screen moves by 0 on x and 88 px down on y.
			TranslateAnimation trans = new TranslateAnimation (0, x1 - x2, 0, y1 - y2);
			trans.Duration = (long)duration;
			trans.Interpolator = interpolator;
			// FillAfter holds the final frame until AnimationEnd applies the real LayoutParameters
			// and clears the animation. Without it the view would jump back for a moment.
			trans.FillAfter = true;
			var task = new MyTimerTask ();
			// Timer tasks run off the UI thread, so starting the animation is marshalled through
			// RunInMainThread.
			task.run += () => {
				RunInMainThread (()=>{
					view.Visibility = ViewStates.Visible;
					view.StartAnimation (trans);
				});
			};
			if (timer == null) {
				this.timer = new Timer ();
			}
			this.timer.Schedule (task, (long)delay);
			// Resetting running here reopens translateAnim for the next call, even when no
			// completion is given.
			trans.AnimationEnd += (sender, e) => {
				running = false;
				view.LayoutParameters = layout;
				view.ClearAnimation();
				task.Dispose ();
				if (completion != null)
					completion ();
			};
		}

		/// <summary>
		/// Slides the trade sheet down and re-enables gestures at once. The backdrop stays visible,
		/// and keeps catching taps, until the slide ends.
		/// </summary>
		public void HiddenOptionalFundPicker(){
			Animation animation1 = AnimationUtils.LoadAnimation (Activity, Resource.Animation.bottom_menu_down_out);
			EventHandler<Animation.AnimationEndEventArgs> handler1 = (object sender1, Animation.AnimationEndEventArgs e1) => {
				btnBackgroundLayout.Visibility = ViewStates.Gone;
				btnLayout.ClearAnimation ();
			};
			animation1.AnimationEnd += handler1;
			EnableGesture ();
			btnLayout.StartAnimation (animation1);
		}

		/// <summary>
		/// Uses the same key choice as DetailListViewAdapter.GetChildView. An out-of-range section
		/// or row therefore throws here, before the position is stored or the sheet shown.
		/// </summary>
		public void OpenTradeViewPicker(int section, int row){   
			ICQueryFundShareListOutputDetail output = null;
			if (UiData.segmentType == 1)
				output = UiData.FundDetailMap [UiData.SetionList [section].TransactionAccount] [row];
			else
				output = UiData.FundDetailMap [UiData.SetionList [section].FundCode] [row];

			this.realSection = section;
			this.realRow = row;

			// The backdrop appears before the slide-up starts, and gestures are disabled until
			// HiddenOptionalFundPicker turns them back on.
			btnBackgroundLayout.Visibility = ViewStates.Visible;
			Animation animation1 = AnimationUtils.LoadAnimation (Activity, Resource.Animation.bottom_menu_up_in);
			EventHandler<Animation.AnimationEndEventArgs> handler1 = (object sender1, Animation.AnimationEndEventArgs e1) => {
				btnLayout.ClearAnimation ();
			};
			animation1.AnimationEnd += handler1;
			DisableGesture ();
			btnLayout.StartAnimation (animation1);
		}
	}
}
