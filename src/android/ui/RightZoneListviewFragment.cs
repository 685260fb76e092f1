/*
 * Shows the controller's UnChoiceList as a tappable menu. The fragment binds a ListViewAdapter to
 * the ListView and reports each tapped position to UserClickedMenu. Addmenu, Remove and
 * InnerRefreshUI only tell the adapter that its data changed, so the list rereads UnChoiceList.
 * Showing asks the owner to display this fragment, and closing asks a MainActivity owner to close
 * the right list view.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Android.Net;
using Android.Animation;
using weldavan.quarelio.fund.core.controller;
using Android.Support.V4.Widget;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using Java.Lang;


namespace weldavan.quarelio.fund.android.ui
{
	public class RightZoneListviewFragment : BaseFragment, IRightZoneListView
	{
		LinearLayout rootLinearLayout;
		ListView listView;
		ListViewAdapter adapter;
		List<Button> btns;

		public RightZoneListviewFragment ()
		{

		}

		public weldavan.quarelio.fund.core.controller.RightZoneListviewController Controller {
			get {
				// Throws InvalidCastException if the base controller is of another type.
				return (RightZoneListviewController)base.Controller;
			}
		}

		public core.controller.RightZoneController.UIData UiData {
			get {
				return Controller.UiData;
			}
		}

		#region implemented abstract members of BaseFragment

		public override int FragmentLayoutId {
			get {
				return Resource.Layout.fragment_right_zone_listview;
			}
		}

		protected override void InitializeComponent (View view)
		{
			base.InitializeComponent (View);
			Button btn = view.FindViewById<Button> (Resource.Id.topbar_btn);
			btn.SetBackgroundResource (Resource.Drawable.ic_back_selector);
			
			listView = view.FindViewById<ListView> (Resource.Id.right_zone_listview);

			rootLinearLayout = view.FindViewById<LinearLayout> (Resource.Id.root_linearLayout);

			// The adapter reads UnChoiceList through the controller and resolves icons through
			// Resources, so both are set before the list is bound.
			adapter = new ListViewAdapter (Activity, Controller);
			adapter.Controller = Controller;
			adapter.res = Resources;

			listView.SetSelector (Resource.Drawable.transparent);
			listView.Adapter = adapter;
			listView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) => {
				// e.Position is the row's index in UnChoiceList.
				Controller.UserClickedMenu (e.Position);
			};

		}

		#endregion

		#region IRightZoneListView implementation

		public void Addmenu ()
		{
			// Only notifies the adapter; the items must already have been changed in UiData.
			adapter.NotifyDataSetChanged ();
			listView.Invalidate ();
		}

		public void Remove ()
		{
			adapter.NotifyDataSetChanged ();
			listView.Invalidate ();
		}

		#endregion
		#region IMenuView implementation

		private void showListview ()
		{
			if (Owner != null) {
				((MainActivity)Owner).ShowRightListview ();
			}
		}

		private void closeListview ()
		{
			if (Owner != null) {
				((MainActivity)Owner).CloseRightListview ();
			}
		}

		protected override void InnerShowUI (bool animated)
		{
			// Does nothing when there is no owner.
			if (Owner != null) {
				Owner.ShowChildUI (this, 5);
			}
		}

		protected override void InnerRefreshUI ()
		{
			adapter.NotifyDataSetChanged ();
			listView.Invalidate ();
		}

		public override void CloseUI (bool animated)
		{
			// Ignores animated; a set Owner must be a MainActivity, or the cast throws.
			closeListview ();
		}

		#endregion
	}


	/// <summary>
	/// Adapter over UiData.UnChoiceList, whose items and ids are just their positions.
	/// </summary>
	class ListViewAdapter : BaseAdapter
	{
		private LayoutInflater inflater;
		private Context context;

		public ListViewAdapter (Context context, RightZoneListviewController controller)
		{
			this.context = context;
			inflater = LayoutInflater.From (context);
			this.Controller = controller;
		}

		public Android.Content.Res.Resources res { get; set; }

		public RightZoneListviewController Controller { get; set; }

		public core.controller.RightZoneController.UIData UiData {
			get {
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

		public override int Count {
			get {
				return UiData.UnChoiceList.Count;
			}
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			ViewHolder viewHolder;
			// Recycles rows: a new row is inflated and its views are cached in a ViewHolder stored
			// in Tag, while a reused row gets them back from Tag.
			if (convertView == null) {
				viewHolder = new ViewHolder ();
				convertView = inflater.Inflate (Resource.Layout.app_dropdown_menu_listview_cell, null);
				viewHolder.icon = convertView.FindViewById<ImageView> (Resource.Id.dropdown_list_item_icon_imageview_id);
				viewHolder.title = convertView.FindViewById<TextView> (Resource.Id.dropdown_list_item_textview_id);
				convertView.Tag = viewHolder;
			} else {
				viewHolder = (ViewHolder)convertView.Tag;
			}

			// The icon is found by name, as the item's Icon plus "_selected" among the drawables
			// of a fixed package. GetIdentifier returns 0 when no such drawable exists, and a
			// background resource of 0 clears the background.
			int resIDselected = res.GetIdentifier (UiData.UnChoiceList [position].Icon + "_selected", "drawable", "cn.com.quarelio.fund.acts");
			viewHolder.icon.SetBackgroundResource (resIDselected);
			viewHolder.title.Text = Controller.UiData.UnChoiceList [position].Title;
			return convertView;
		}

		/// <summary>
		/// Derives from Java.Lang.Object so it can be stored in a view's Tag.
		/// </summary>
		private class ViewHolder : Java.Lang.Object
		{
			public ImageView icon;
			public TextView title;
			public ImageView arrow;
		}
	}
}
