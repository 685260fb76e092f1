/*
 * Lists trade records and lets the user filter them by period and by type, with the data held by
 * CurrencyTradeRecordController. Three period buttons each show a single marker image and call
 * UserSelectDate with 1, 2 or 3. Five type buttons each show one check image, hide the menu, set
 * the title and pass a type code to both UserSelectType and the controller's selectType field.
 * Tapping a row calls UserSelectItem with its position, and CurrencyTradeRecordDetailView supplies
 * a fresh detail fragment. A static shouldRefresh flag on the controller makes the next
 * InitializeComponent reapply the saved selectType once.
 */
using System;
using Android.Views;
using Android.Content;
using Android.Widget;
using  weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.controller;


namespace weldavan.quarelio.fund.android.ui
{
	/// <summary>
	/// 微钱宝交易明细
	/// </summary>
	public class CurrencyTradeRecordFragment:BaseChildFragment,ICurrencyTradeRecordView
	{
        public ListView contentListView;
		public Button oneMonth;
		public Button threeMonth;
		public Button oneYear;
		public ImageView imageLeft;
		public ImageView imageCenter;
		public ImageView imageRight;
		public Button allBtn;
		public Button currencyBtn;
		public Button inBtn;
		public Button outBtn;
		public Button fundBtn;
		public Button titleBtn;
		public ImageView imgOne;
		public ImageView imgTwo;
		public ImageView imgThree;
		public ImageView imgFour;
		public ImageView imgFive;
		public ImageView arrowBtn;
		public LinearLayout menuView;
		public ListViewAdapter adapter;
		#region 基类实现
		public CurrencyTradeRecordFragment () :base()
		{
		}
		public override int FragmentLayoutId { 
			get {
				return Resource.Layout.CurrencyTradeRecordFragment;
			}
		}
		public CurrencyTradeRecordController Controller{
			get {
				return base.Controller as CurrencyTradeRecordController;
			}
		}
		/// <summary>
		/// 初始化组件
		/// </summary>
		/// <param name="view">View.</param>
		protected override void InitializeComponent (View view)
		{
			base.InitializeComponent (view);
			contentListView = view.FindViewById<ListView> (Resource.Id.contentListView);
			// title is a local variable, captured by the type-button handlers so they can change
			// the heading text.
			var title =view.FindViewById<TextView>(Resource.Id.title);
			oneMonth = view.FindViewById<Button> (Resource.Id.oneMonth);
			threeMonth = view.FindViewById<Button> (Resource.Id.threeMonth);
			oneYear = view.FindViewById<Button> (Resource.Id.oneYear);
			imageLeft = view.FindViewById<ImageView> (Resource.Id.imageLeft);
			imageCenter = view.FindViewById<ImageView> (Resource.Id.imageCenter);
			imageRight = view.FindViewById<ImageView> (Resource.Id.imageRight);
			// The starting marker matches the one-month button, but no UserSelectDate call is made
			// during setup.
			imageLeft.Visibility = ViewStates.Visible;
			imageCenter.Visibility = ViewStates.Invisible;
			imageRight.Visibility = ViewStates.Invisible;
			oneMonth.Click+= (sender,e) => 
			{
				imageLeft.Visibility = ViewStates.Visible;
				imageCenter.Visibility = ViewStates.Invisible;
				imageRight.Visibility = ViewStates.Invisible;
				// The period codes are 1 here, 2 for threeMonth and 3 for oneYear. Each handler
				// makes only its own marker visible and hides the other two.
				Controller.UserSelectDate(1);
			};
			threeMonth.Click+= (sender,e) => 
			{
				imageLeft.Visibility = ViewStates.Invisible;
				imageCenter.Visibility = ViewStates.Visible;
				imageRight.Visibility = ViewStates.Invisible;
				Controller.UserSelectDate(2);
			};
			oneYear.Click+= (sender,e) => 
			{
				imageLeft.Visibility = ViewStates.Invisible;
				imageCenter.Visibility = ViewStates.Invisible;
				imageRight.Visibility = ViewStates.Visible;
				Controller.UserSelectDate(3);
			};
			allBtn = view.FindViewById<Button>(Resource.Id.allBtn);
			currencyBtn = view.FindViewById<Button>(Resource.Id.currencyBtn);
			inBtn = view.FindViewById<Button>(Resource.Id.inBtn);
			outBtn = view.FindViewById<Button>(Resource.Id.outBtn);
			fundBtn = view.FindViewById<Button>(Resource.Id.fundBtn);
			imgOne = view.FindViewById<ImageView>(Resource.Id.imgOne);
			imgTwo = view.FindViewById<ImageView>(Resource.Id.imgTwo);
			imgThree = view.FindViewById<ImageView>(Resource.Id.imgThree);
			imgFour = view.FindViewById<ImageView>(Resource.Id.imgFour);
			imgFive = view.FindViewById<ImageView>(Resource.Id.imgFive);
			// All five type handlers follow one pattern. They show only their own check image,
			// call UserSelectType, hide menuView, set the title and store the same code in
			// Controller.selectType. The codes are "0000" for allBtn, "currency" for currencyBtn,
			// "0001" for inBtn, "0002" for outBtn and "0004" for fundBtn.
			allBtn.Click+= (sender,e) => {
				imgOne.Visibility = ViewStates.Visible;
				imgTwo.Visibility =ViewStates.Gone;
				imgThree.Visibility = ViewStates.Gone;
				imgFour.Visibility = ViewStates.Gone;
				imgFive.Visibility = ViewStates.Gone;
				Controller.UserSelectType("0000");
				// menuView is assigned further down in this method, but the handler reads the
				// field only when clicked, and by then it has been set.
				menuView.Visibility =ViewStates.Gone;
				title.Text = "全部";
				// selectType is written after UserSelectType runs, so during that call the
				// controller's field still holds the previous code.
				Controller.selectType = "0000";
			};
			currencyBtn.Click+= (sender,e) => {
				imgOne.Visibility = ViewStates.Gone;
				imgTwo.Visibility =ViewStates.Visible;
				imgThree.Visibility = ViewStates.Gone;
				imgFour.Visibility = ViewStates.Gone;
				imgFive.Visibility = ViewStates.Gone;
				Controller.UserSelectType("currency");
				menuView.Visibility =ViewStates.Gone;
				title.Text = "微钱宝收益";
				Controller.selectType = "currency";
			};
			inBtn.Click+= (sender,e) => {
				imgOne.Visibility = ViewStates.Gone;
				imgTwo.Visibility =ViewStates.Gone;
				imgThree.Visibility = ViewStates.Visible;
				imgFour.Visibility = ViewStates.Gone;
				imgFive.Visibility = ViewStates.Gone;
				Controller.UserSelectType("0001");
				menuView.Visibility =ViewStates.Gone;
				title.Text = "存入";
				Controller.selectType = "0001";
			};
			outBtn.Click+= (sender,e) => {
				imgOne.Visibility = ViewStates.Gone;
				imgTwo.Visibility =ViewStates.Gone;
				imgThree.Visibility = ViewStates.Gone;
				imgFour.Visibility = ViewStates.Visible;
				imgFive.Visibility = ViewStates.Gone;
				Controller.UserSelectType("0002");
				menuView.Visibility =ViewStates.Gone;
				title.Text = "取出";
				Controller.selectType = "0002";
			};
			fundBtn.Click+= (sender,e) => {
				imgOne.Visibility = ViewStates.Gone;
				imgTwo.Visibility =ViewStates.Gone;
				imgThree.Visibility = ViewStates.Gone;
				imgFour.Visibility = ViewStates.Gone;
				imgFive.Visibility = ViewStates.Visible;
				Controller.UserSelectType("0004");
				menuView.Visibility =ViewStates.Gone;
				title.Text = "基金业务";
				Controller.selectType = "0004";
			};
			titleBtn = view.FindViewById<Button>(Resource.Id.titleBtn);
			arrowBtn = view.FindViewById<ImageView>(Resource.Id.arrowBtn);
			menuView = view.FindViewById<LinearLayout>(Resource.Id.menuView);
			arrowBtn.Visibility = ViewStates.Gone;
			adapter = new ListViewAdapter(base.Activity,this);
            contentListView.Adapter = adapter;
			// e.Position equals the ContentList index, because the adapter maps positions to list
			// entries one to one.
			contentListView.ItemClick+= (sender, e) => Controller.UserSelectItem (e.Position);
			// shouldRefresh lives on the controller type rather than on an instance, so a value
			// set earlier carries over to the next fragment that is built. It is cleared after one
			// reload, so later builds keep the controller's current data.
			if(CurrencyTradeRecordController.shouldRefresh){
				// Reapplies the last type filter stored in selectType. If no type button has been
				// pressed yet, the field's starting value is what gets passed.
				Controller.UserSelectType(Controller.selectType);
				CurrencyTradeRecordController.shouldRefresh = false;
			}
		}
		protected override void InnerRefreshUI ()
		{
			base.InnerRefreshUI ();
			adapter.NotifyDataSetChanged ();
		}

		#endregion

		#region ICurrencyTradeRecordView成员
		public ICurrencyTradeRecordDetailView CurrencyTradeRecordDetailView {
			get {
				// Each read creates a new detail fragment that shares this fragment's Owner.
				return new CurrencyTradeRecordDetailFragment(){ Owner=this.Owner};
			}
		}


		#endregion 
		public class ListViewAdapter:BaseAdapter{
			public LayoutInflater inflater;
			public ListViewAdapter(Context context,CurrencyTradeRecordFragment viewController):base(){
				this.inflater = LayoutInflater.FromContext (context);
				this.ViewController = viewController;
			}
			/// <summary>
			/// The private setter means only the constructor sets the owning fragment.
			/// </summary>
			public CurrencyTradeRecordFragment ViewController{get;private set;}

			public CurrencyTradeRecordController Controller{get{return ViewController.Controller;}}
			public CurrencyTradeRecordController.UIData UiData{
				get{
					return this.Controller.UiData;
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
				// Each call inflates TradeListViewItem anew and fills four text views with
				// Operate, Money, a date and State.
				var item = this.UiData.ContentList[position];
				convertView = this.inflater.Inflate(Resource.Layout.TradeListViewItem, null);
				var leftLayout = convertView.FindViewById<TextView>(Resource.Id.left);
				var midLayout = convertView.FindViewById<TextView>(Resource.Id.mid);
				var rightLayout =  convertView.FindViewById<TextView>(Resource.Id.right);
				var rigthRightLayout =  convertView.FindViewById<TextView>(Resource.Id.rightright);
				// The amount's colour works like this: a null Retcode, or any code other than
				// "0000", gives grey (130,130,130). With "0000", a Money value starting with "-"
				// gives green (50,162,50), and any other value gives red. For example, "0000" with
				// "-100.00" is green, and with "100.00" it is red. Money must be non-null whenever
				// Retcode is "0000".
				if (item.Retcode != null) {
					if (item.Retcode.Equals ("0000")) {
						if (item.Money.StartsWith ("-")) {
							midLayout.SetTextColor (Android.Graphics.Color.Rgb (50, 162, 50));
						} else {
							midLayout.SetTextColor (Android.Graphics.Color.Red);
						}
					} else {
						midLayout.SetTextColor (Android.Graphics.Color.Rgb (130, 130, 130));
					}
				} else {
					midLayout.SetTextColor (Android.Graphics.Color.Rgb (130, 130, 130));
				}
				leftLayout.Text = item.Operate;
				midLayout.Text = item.Money;
				// The global IsNewWay setting picks the date: "1" uses CreateDate, and any other
				// value, null included, uses Date.
				if (GlobalData.Instance.IsNewWay == "1") {
					rightLayout.Text = item.CreateDate;
                }else{
					rightLayout.Text = item.Date;
				}
				rigthRightLayout.Text = item.State;
				return convertView;
			}

			public override int Count {
				get {
					// The row count follows ContentList, so that list must exist before the
					// adapter is queried.
					return this.UiData.ContentList.Count;
				}
			}

		}
	}
}
