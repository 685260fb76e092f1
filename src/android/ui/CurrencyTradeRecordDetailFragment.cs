/*
 * Shows the detail rows of one trade record in a list, fed by the controller's UiData.ContentList.
 * InitializeComponent finds the list, shows or hides the RelativeLayout with id line according to
 * the controller's CheckFlag, attaches the nested adapter and sends one button's clicks to the
 * controller. After the controller's data changes, InnerRefreshUI makes the adapter redraw. The
 * adapter reaches the data through the fragment's Controller on every call, so it reads whatever
 * UiData the controller holds at that moment.
 */
using System;
using Android.Views;
using Android.Content;
using Android.Widget;
using  weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.controller;
using Android.Content.Res;

namespace weldavan.quarelio.fund.android.ui
{
	/// <summary>
	/// 交易明细的详细信息
	/// </summary>
	public class CurrencyTradeRecordDetailFragment:BaseChildFragment,ICurrencyTradeRecordDetailView
	{
		public ListView contentListView;
		public  ListViewAdapter adapter;
		#region 基类实现
		public CurrencyTradeRecordDetailFragment () :base()
		{ 
		}
		public override int FragmentLayoutId { 
			get {
				return Resource.Layout.CurrencyTradeRecordDetailFragment;
			}
		}
		public CurrencyTradeRecordDetailController Controller {
			get { 
				// The as cast yields null when the base controller is of another type, and then
				// every member that reads Controller fails.
				return base.Controller as CurrencyTradeRecordDetailController;
			}
		}
		/// <summary>
		/// 初始化布局
		/// </summary>
		/// <param name="view">View.</param>
		protected override void InitializeComponent (View view)
		{
			base.InitializeComponent (view);
			contentListView = view.FindViewById<ListView> (Resource.Id.contentListView);
			var line = view.FindViewById<RelativeLayout> (Resource.Id.line);
			// Only the exact string "1" shows the layout. Any other value, null included, sets
			// Gone, so the layout takes no space.
			if (Controller.UiData.CheckFlag == "1") {
				line.Visibility = ViewStates.Visible;
			} else {
				line.Visibility = ViewStates.Gone;
			}
            adapter = new ListViewAdapter(base.Activity,this);
            contentListView.Adapter = adapter;
			// The button with id oneMonth has no other role here than forwarding its clicks to
			// UserClickChechan.
			var chechan = view.FindViewById<Button> (Resource.Id.oneMonth);
			chechan.Click+= (sender,e) => 
			{
				Controller.UserClickChechan();
			};
		}
		protected override void InnerRefreshUI ()
		{
			base.InnerRefreshUI ();
			adapter.NotifyDataSetChanged ();
		}
		#endregion

		#region ICurrencyTradeRecordDetailView成员

		public weldavan.quarelio.fund.core.controller.ISimplePasswordInputView SimplePasswordInputView {
			get {
				// Each read builds a new fragment that shares this fragment's Owner, so callers
				// get a fresh instance every time.
				return new SimplePassWordInputFragment (){ Owner=this.Owner };
			}
		}

		#endregion 
		public class ListViewAdapter:BaseAdapter{
			public LayoutInflater inflater;
            public ListViewAdapter(
				Context context,
				CurrencyTradeRecordDetailFragment viewController
			):base(){
				this.inflater = LayoutInflater.FromContext (context);
				this.ViewController = viewController;
			}
			public CurrencyTradeRecordDetailFragment ViewController{get;set;}
			public CurrencyTradeRecordDetailController Controller{get{return ViewController.Controller;}}
			public CurrencyTradeRecordDetailController.UIData UiData{
				get{
					return this.Controller.UiData;
				}
			}
			/// <summary>
			/// GetItem and GetItemId both return the position itself, and GetView indexes
			/// ContentList directly, so the position is the only key.
			/// </summary>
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
				// item.Type picks the row layout: 1 gives a bank row, 2 gives a name/value row,
				// and any other value gives the normal name/value row. Each call inflates a new
				// view rather than reusing convertView.
				var item = this.UiData.ContentList [position];
				if (item.Type == 1) {
					convertView = inflater.Inflate (Resource.Layout.listview_item_bankcard_detail, null);
					var bankImg = convertView.FindViewById<ImageView> (Resource.Id.bankImg);
					// The drawable is looked up by name as "bank_" plus item.Name, so a Name of
					// "abc" looks for drawable bank_abc. GetIdentifier returns 0 when no resource
					// has that name.
					int resID = ViewController.Resources.GetIdentifier("bank_"+item.Name, "drawable",
						"cn.com.quarelio.fund.acts");
					bankImg.SetBackgroundResource (resID);
					var name = convertView.FindViewById<TextView> (Resource.Id.name);
					// In a bank row, Name only chooses the image and the visible text comes from
					// Value.
					name.Text = item.Value;
				} else if (item.Type == 2) {
					convertView = inflater.Inflate (Resource.Layout.listview_item_details, null);
					var name = convertView.FindViewById<TextView> (Resource.Id.name);
					var value = convertView.FindViewById<TextView> (Resource.Id.value);
					name.Text = item.Name;
					value.Text = item.Value;
				} else{
					convertView = inflater.Inflate (Resource.Layout.listview_item_details_normal, null);
					var name = convertView.FindViewById<TextView> (Resource.Id.name);
					var value = convertView.FindViewById<TextView> (Resource.Id.value);
					name.Text = item.Name;
					value.Text = item.Value;
				}
				return convertView;
			}

			public override int Count {
				get {
					// The row count follows ContentList, so that list must exist before the
					// ListView asks for Count.
					return this.UiData.ContentList.Count;
				}
			}

		}
	}
}
