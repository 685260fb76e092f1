/*
 * Shows the signed-in customer's name, a header image and a menu list. Menu taps and taps on the
 * account row are forwarded to PersonalController. The nested adapter reads each title and icon
 * name from UiData.MenuList. It turns each icon name into a drawable id through the Resources
 * object assigned to its Source property.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.android.ui
{
	public class PersonalFragment : BaseParentFragment, IPersonalView
	{
		private ListView listView;
		private TextView accountNameTextView;
		private RelativeLayout accountRelativeLayout;
		private ListViewAdapter adapter;
		private Button personalIcon;
		
		public PersonalFragment()
			: base()
		{
			
		}
		
		public PersonalController Controller {
			get { return (PersonalController)base.Controller; }
		}
		
		public override int FragmentLayoutId {
			get { return Resource.Layout.PersonalLayout; }
		}
		
		protected override void InitializeComponent (View view)
		{
			base.InitializeComponent (view);
			//头像
			personalIcon = view.FindViewById<Button>(Resource.Id.personalIcon);
			//用户名
			accountNameTextView = view.FindViewById<TextView>(Resource.Id.accountNameTextView);
			listView = view.FindViewById<ListView>(Resource.Id.listView);
			adapter = new ListViewAdapter(Activity, this);
			// Source must be set before the first GetView, because it is used there to look up
			// icons.
			adapter.Source = Resources;
			listView.Adapter = adapter;
			listView.ItemClick += (sender, e) => {
				// The tapped row position goes straight to the controller as the index into
				// MenuList.
				Controller.UserClickedMenu(e.Position);
			};	
			
			accountRelativeLayout = view.FindViewById<RelativeLayout>(Resource.Id.accountRelativeLayout);
			accountRelativeLayout.Click += (sender, e) => {
				Controller.ShowFunction("43");
			};
			accountNameTextView = view.FindViewById<TextView> (Resource.Id.accountNameTextView);
			//用户名
			accountNameTextView.Text = GlobalData.Instance.LoginOutput.CustomerName;

			// The user's header image is fetched from FundBiz and drawn onto the personalIcon
			// button by LoadHeadImage.
			PngFileProxy pngFileProxy = FundBiz.GetInstance().GetUserHeader();
			this.LoadHeadImage (personalIcon,pngFileProxy);
		}
		
		private class ListViewAdapter : BaseListViewAdapter
		{
			private LayoutInflater inflater;
			private Context context;
			
			public ListViewAdapter(Context context, PersonalFragment viewController)
				: base(context)
			{
				this.context = context;
				inflater = LayoutInflater.From(context);
				ViewController = viewController;
				
			}
			
			public PersonalFragment ViewController { get; private set; }
			
			public PersonalController Controller {
				get { return ViewController.Controller; }
			}
			
			public PersonalController.UIData UiData {
				get { return Controller.UiData; }
			}
			
			public Android.Content.Res.Resources Source{ set; get; }
			
			public override Java.Lang.Object GetItem (int position)
			{
				return position;
			}
			
			public override long GetItemId (int position)
			{
				return position;
			}
			
			public override int Count { 
				get { return UiData.MenuList.Count; }
			}
			
			public override View GetView (int position, View convertView, ViewGroup parent)
			{
				MenuController<IPersonalView>.UiMenuItem item = UiData.MenuList[position];
				// A new row inflates the layout and keeps its child views in a ViewHolder stored
				// in Tag. A recycled row reads the holder back, so FindViewById runs once per
				// inflated view.
				ViewHolder holder;
				if (convertView == null) {
					holder = new ViewHolder();
					convertView = inflater.Inflate(Resource.Layout.PersonalGridItemLayout,null);
					holder.IconImageView = convertView.FindViewById<ImageView>(Resource.Id.iconImage);
					holder.TitleTextView = convertView.FindViewById<TextView>(Resource.Id.titleTextView);
					holder.LineImageView = convertView.FindViewById<ImageView>(Resource.Id.lineImage);
					convertView.Tag = holder;
				} else {
					holder = (ViewHolder)convertView.Tag;
				}
				
				holder.TitleTextView.Text = item.Title;
				// The menu item's Icon string is a drawable name looked up in the given package;
				// GetIdentifier returns 0 when no such resource exists.
				int resid = Source.GetIdentifier (item.Icon, "drawable", "cn.com.quarelio.fund.acts");
				holder.IconImageView.SetImageResource (resid);
				
			   if(item.Title == "银行卡管理" )
				{
					logger.Debug(""+position);
				} else {
					logger.Debug(""+position);
				}
				return convertView;
			}
			
			/// <summary>
			/// The holder derives from Java.Lang.Object so it can be stored in View.Tag.
			/// </summary>
			private class ViewHolder : Java.Lang.Object
			{
				public TextView TitleTextView;
				public ImageView IconImageView;
				public ImageView LineImageView;
			}

		}

	}
}
