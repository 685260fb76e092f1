/*
 * Shows each fund's dividend mode in a two-group expandable list: group 0 comes from
 * noEndBonusList and shows one front column, and group 1 comes from hasEndBonusList and shows
 * front and back columns. Tapping a row's button area makes the adapter call
 * ShowBonusModeSetDialog. That call records the section, row and share type in fields, shows a
 * button panel and disables the MainActivity's gestures. The cash and reinvestment buttons read
 * those fields to relabel the chosen item and call Controller.SetBonusType. They then hide the
 * panel, re-enable gestures and redraw the list, so the fields must be set before either button is
 * pressed.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;
using Android.Graphics;


namespace weldavan.quarelio.fund.android.ui
{
	public class BonusModeFragment : BaseChildFragment, IBonusModeView
	{
		public ExpandableListView listview;
		public ListViewAdapter listviewAdapter;
		/// <summary>
		/// The selection written by ShowBonusModeSetDialog: section 0 means noEndBonusList and any
		/// other value means hasEndBonusList, and share type "2" in section 1 targets the back
		/// column.
		/// </summary>
		private int currentSection;
		private int currentRowIndex;
		private string currentShareType;
		
		private RelativeLayout btnView;
		private Button cashBtn;
		private Button reinvestmentBtn;
		private Button saveBtn;
		private Button allCashBtn;
		private Button allStockBtn;
		
		public BonusModeFragment ()
		{
		}
		
		public override int FragmentLayoutId { 
			get { return Resource.Layout.BonusModeLayout; }
		}
		
		public BonusModeController Controller {
			get { return (BonusModeController)base.Controller; }
		}
		
		public BonusModeController.UIData UiData {
			get { return Controller.UiData; }	
		}
		
		protected override void InitializeComponent (View view)
		{
			base.InitializeComponent (view);
			listview = view.FindViewById<ExpandableListView>(Resource.Id.listview);
			
			btnView = view.FindViewById<RelativeLayout> (Resource.Id.btnRelativeLayout); 
			cashBtn = view.FindViewById<Button>(Resource.Id.cashbtn);
			reinvestmentBtn = view.FindViewById<Button>(Resource.Id.reinvestment);
			saveBtn = view.FindViewById<Button>(Resource.Id.savebtn);
			
			allCashBtn = view.FindViewById<Button>(Resource.Id.allcash);
			allStockBtn = view.FindViewById<Button>(Resource.Id.allreinvestment);
			
			// The default expand arrow is removed; InnerRefreshUI expands every group instead, so
			// the rows stay visible.
			listview.SetGroupIndicator (null);
			listviewAdapter = new ListViewAdapter(Activity, Controller);
			// The adapter's row click handlers call back into this fragment through ViewController
			// to open the selection panel.
			listviewAdapter.ViewController = this; 
			saveBtn.Text = "保存";
			saveBtn.Click += this.OnTitleRightButtonClicked;
			
			// Both click handlers capture this variable and reassign it before each use, so no
			// list carries over between taps.
			List<BonusModeController.UIItem> bonusList = null;
			allCashBtn.Click += (sender, e) => 
			{
				Controller.AllCash();
			};
			
			allStockBtn.Click += (sender, e) =>
			{
				Controller.AllStock();
			};
			
			// Example: row 3 of section 1 with share type "2" sets hasEndBonusList[3].EndBonusType
			// to the cash label. Any other combination, such as section 0, sets FrontBonusType
			// instead.
			cashBtn.Click += (sender, e) => {
				if (currentSection == 0)
				{
					bonusList = UiData.noEndBonusList;
				}
				else
				{
					bonusList = UiData.hasEndBonusList;
				}
				
				//修改后台数据源
				if(currentSection == 1 && currentShareType == "2")
				{
					bonusList[currentRowIndex].EndBonusType = "现金分红";
				}
				else
				{
					bonusList[currentRowIndex].FrontBonusType = "现金分红";
				}
				
				// The fund is passed as FrontFundCode even when the back column changed, with
				// currentShareType alongside. The local label is updated first so
				// NotifyDataSetChanged below shows the new text.
				Controller.SetBonusType(bonusList[currentRowIndex].FrontFundCode, currentShareType, "B");
				
				// Hiding the panel and re-enabling gestures undoes what ShowBonusModeSetDialog did
				// when it opened the panel.
				btnView.Visibility = ViewStates.Invisible;
				MainActivity mymasterActivities = this.Owner as MainActivity;
				mymasterActivities.EnableGesture();
				
				//刷行选中行
				listviewAdapter.NotifyDataSetChanged();
			};
			
			// Same flow as the cash handler, but it writes the reinvestment label and passes "S"
			// instead of "B".
			reinvestmentBtn.Click += (sender, e) => {
				
				if (currentSection == 0)
				{
					bonusList = UiData.noEndBonusList;
				}
				else
				{
					bonusList = UiData.hasEndBonusList;
				}
				
				//修改后台数据源
				if (currentSection == 1 && currentShareType == "2")
				{
					bonusList[currentRowIndex].EndBonusType = "红利再投";
				}
				else
				{
					bonusList[currentRowIndex].FrontBonusType = "红利再投";
				}
				
				Controller.SetBonusType(bonusList[currentRowIndex].FrontFundCode, currentShareType, "S");
				
				btnView.Visibility = ViewStates.Invisible;
				MainActivity mymasterActivities = this.Owner as MainActivity;
				mymasterActivities.EnableGesture();
				
				//刷行选中行
				listviewAdapter.NotifyDataSetChanged();
			};
			
			// The first fill runs only after the adapter and all button handlers are wired.
			InnerRefreshUI ();
		}
		
		protected override void InnerRefreshUI ()
		{
			base.InnerRefreshUI ();
			// If both lists are empty, the adapter is never attached and the list stays blank.
			// Otherwise every group is re-expanded on each refresh.
			if (UiData.hasEndBonusList.Count != 0 || UiData.noEndBonusList.Count != 0) {
				listview.SetAdapter(listviewAdapter);
				for(int i=0; i < listviewAdapter.GroupCount; i++){
					listview.ExpandGroup(i);
				}
				listviewAdapter.NotifyDataSetChanged();
			}
		}
		
		
		/// <summary>
		/// 子表里展开选择界面
		/// </summary>
		/// <param name='sectionIndex'>
		/// Section index.
		/// </param>
		/// <param name='rowIndex'>
		/// 所在行号.
		/// </param>
		public void ShowBonusModeSetDialog(int sectionIndex, int rowIndex, string shareType)
		{
			// The selection is stored before the AllowModify check, and the cash and reinvestment
			// handlers act on these fields.
			currentSection = sectionIndex;
			currentRowIndex = rowIndex;
			currentShareType = shareType;
			
			//是否是变更日前一天
			List<BonusModeController.UIItem> bonusList = null;
			if (currentSection == 0)
			{
				bonusList = UiData.noEndBonusList;
			}
			else
			{
				bonusList = UiData.hasEndBonusList;
			}
			
			// Rows that may not be modified return here, so the panel stays hidden and gestures
			// stay enabled.
			if (!bonusList[currentRowIndex].AllowModify)
			{
				return;
			}
			
			if (this.Controller != null)
			{
				// The panel shows the choice buttons while gestures are off. Tapping the panel
				// background hides it again and restores gestures.
				btnView.Visibility = ViewStates.Visible;
				MainActivity mymasterActivities = this.Owner as MainActivity;
				mymasterActivities.DisableGesture();
				
				btnView.Click += (sender, e) =>{
					btnView.Visibility = ViewStates.Invisible;
					mymasterActivities.EnableGesture();
				};
			}
		} 
		
		/// <summary>
		/// Group 0 maps to noEndBonusList and group 1 to hasEndBonusList. Group and child objects
		/// are just null or the position, and every cell and header is inflated fresh, ignoring
		/// convertView.
		/// </summary>
		public class ListViewAdapter : BaseExpandableListAdapter
		{
			private AutoTextView leftTextView;
			private AutoTextView centerTextView;
			private AutoTextView rightTextView;
			private LayoutInflater inflater;
			private Context context;
			private ImageView imageview;
			private ImageView imageview2;
			public ListViewAdapter(Context context, BonusModeController controller)
			{
				this.context = context;
				inflater = LayoutInflater.From(context);
				Controller = controller;
				
			}
			
			public BonusModeController Controller { get; private set; }
			
			public BonusModeFragment ViewController { get; set; }
			
			public BonusModeController.UIData UiData {
				get { return Controller.UiData; }
			}
			
			public override Java.Lang.Object GetChild (int groupPosition, int childPosition)
			{
				return childPosition;
			}
			
			public override long GetChildId (int groupPosition, int childPosition)
			{
				return childPosition;
			}
			
			/// <summary>
			/// Group positions other than 0 and 1 have no children.
			/// </summary>
			public override int GetChildrenCount (int groupPosition)
			{
				if (groupPosition == 0)
				{
					return UiData.noEndBonusList.Count;
				}
				else if (groupPosition == 1)
				{
					return UiData.hasEndBonusList.Count;
				}
				
				return 0;
			}
			
			public override View GetChildView (int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
			{
				// Because a new view is inflated on every call, the Tag checks below always find
				// null, so each new view gets its click handlers exactly once.
				convertView = inflater.Inflate(Resource.Layout.BonusModeListItemCell, null);
				
				leftTextView = convertView.FindViewById<AutoTextView>(Resource.Id.titleTextView);
				centerTextView = convertView.FindViewById<AutoTextView>(Resource.Id.fRTextView);
				rightTextView = convertView.FindViewById<AutoTextView>(Resource.Id.eRTextView);
				
				imageview = convertView.FindViewById<ImageView>(Resource.Id.imageView);
				imageview2 = convertView.FindViewById<ImageView>(Resource.Id.imageView2);
				if (groupPosition == 0)
				{
					BonusModeController.UIItem item = UiData.noEndBonusList[childPosition];
					
					RelativeLayout btnLayout = convertView.FindViewById<RelativeLayout>(Resource.Id.btnLayout);
					
					leftTextView.Text = item.FundName;
					centerTextView.Text = string.Empty;
					rightTextView.Text = item.FrontBonusType;
					
					// Editable rows get black text and a visible arrow; locked rows get grey text
					// (RGB 160,160,160) and no arrow.
					if (item.AllowModify == true)
					{
						rightTextView.SetTextColor(Color.Black);
						imageview2.Visibility = ViewStates.Visible;
					}
					else
					{
						rightTextView.SetTextColor(Color.Rgb(160, 160, 160));
						imageview2.Visibility = ViewStates.Gone;
					}
					
					imageview.Visibility = ViewStates.Gone;
					if(btnLayout.Tag == null){
						btnLayout.Tag = 1;
						btnLayout.Click += (sender, e) => {	
							// childPosition is captured per view; share type "1" selects the front
							// column.
							ViewController.ShowBonusModeSetDialog(0, childPosition, "1");
						};
					}
				}
				else if (groupPosition == 1)
				{
					BonusModeController.UIItem item = UiData.hasEndBonusList[childPosition];
					
					RelativeLayout btnLayout = convertView.FindViewById<RelativeLayout>(Resource.Id.btnLayout);
					
					RelativeLayout btnLayout2 = convertView.FindViewById<RelativeLayout>(Resource.Id.btnLayout2);
					
					if (item.AllowModify == true)
					{
						rightTextView.SetTextColor(Color.Black);
						centerTextView.SetTextColor(Color.Black);
						
						imageview.Visibility = ViewStates.Visible;
						imageview2.Visibility = ViewStates.Visible;
					}
					else
					{
						rightTextView.SetTextColor(Color.Rgb(160, 160, 160));
						centerTextView.SetTextColor(Color.Rgb(160, 160, 160));
						imageview.Visibility = ViewStates.Gone;
						imageview2.Visibility = ViewStates.Gone;
					}
					
					// btnLayout2 is wired inside the same Tag check as btnLayout. Its share type
					// "2" selects the back column of hasEndBonusList.
					if(btnLayout.Tag == null){
					btnLayout.Tag = 1;
					btnLayout.Click += (sender, e) => {
						
						
						ViewController.ShowBonusModeSetDialog(1, childPosition, "1");
					};
					
					btnLayout2.Click += (sender, e) => {
						ViewController.ShowBonusModeSetDialog(1, childPosition, "2");
					};
					}
					leftTextView.Text = item.FundName;
					centerTextView.Text = item.FrontBonusType;
					rightTextView.Text = item.EndBonusType;
				}
				
				convertView.SetBackgroundResource (Resource.Drawable.list_background);
				return convertView;
			}
			
			public override Java.Lang.Object GetGroup (int groupPosition)
			{
				return null;
			}
			
			public override long GetGroupId (int groupPosition)
			{
				return groupPosition;
			}
			
			public override View GetGroupView (int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
			{
				// The header layout uses the same three text ids as the cells. Group 0 shows fund
				// name and front dividend; group 1 adds the back dividend column.
				convertView = inflater.Inflate(Resource.Layout.BonusModeListHeaderCell, null);
				
				leftTextView = convertView.FindViewById<AutoTextView>(Resource.Id.titleTextView);
				centerTextView = convertView.FindViewById<AutoTextView>(Resource.Id.fRTextView);
				rightTextView = convertView.FindViewById<AutoTextView>(Resource.Id.eRTextView);
				if (groupPosition == 0)
				{
					leftTextView.Text = "基金名称";
					centerTextView.Text = string.Empty;
					rightTextView.Text = "前端分红";
				}
				else
				{
					leftTextView.Text = "基金名称";
					centerTextView.Text = "前端分红";
					rightTextView.Text = "后端分红";
				}
				
				return convertView;
			}
			
			/// <summary>
			/// Rows are not selectable; taps are handled only by the btnLayout click handlers set
			/// in GetChildView.
			/// </summary>
			public override bool IsChildSelectable (int groupPosition, int childPosition)
			{
				return false;
			}
			
			/// <summary>
			/// Example: with noEndBonusList empty and hasEndBonusList holding 3 items, this returns
			/// 2, and group 0 has zero children. This keeps group 1 mapped to hasEndBonusList; with
			/// only noEndBonusList filled it returns 1.
			/// </summary>
			public override int GroupCount {
				get {
					int result = 0;
					if (UiData.hasEndBonusList.Count > 0)
					{
						return 2;
					}
					
					if (UiData.noEndBonusList.Count > 0)
					{
						result++;
					}
					return result;
				}
			}
			
			public override bool HasStableIds {
				get {
					return false;
				}
			}
		}
	}
}
