/*
 * Shows the appointment transactions held in the controller's UiData as a list, plus a slide-up
 * option panel for a tapped row. Tapping a row passes its position to Controller.ShowOption. The
 * panel's modify and delete buttons then act on UiData.SelectIndex, while cancel or a tap on the
 * surrounding container hides the panel. ShowOption and HiddenOption toggle MainActivity's
 * back-key flag and the activity's gestures in opposite directions, so each show should be matched
 * by a hide. The nested adapter reads AppointmentList on every call, and InnerRefreshUI tells it
 * to redraw after the data changes.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using weldavan.quarelio.fund.core.controller;
using Java.Lang;
using Java.Sql;
using Exception = System.Exception;
using String = System.String;

namespace weldavan.quarelio.fund.android.ui
{
	public class AppointmentTransactionHomeFragment:BaseChildFragment,IAppointmentTransactionView
	{
		private ListViewAdapter adapter;
		private ListView contentListView;
		/// <summary>
		/// optionview is the animated panel. parent is the full-screen container around it: its
		/// visibility decides whether the panel can be seen at all, and a click on it closes the
		/// panel.
		/// </summary>
		private LinearLayout optionview;
		private RelativeLayout parent;
		private Button modify;
		private Button delete;
		private Button cancle;

		public AppointmentTransactionHomeFragment ()
		{
		}

		public override int FragmentLayoutId {
			get {
				return Resource.Layout.appointment_trans_home;
			}
		}

		/// <summary>
		/// Makes the container visible first so the slide-in is seen, then turns off back-key
		/// handling and disables gestures while the panel is open, and only then starts the
		/// animation. The IsAdded guard returns early when the fragment is detached, where Activity
		/// is null and the animation could not be loaded.
		/// </summary>
		public void ShowOption(){
			if (!base.IsAdded) {
				return;
			}
			MainActivity.Instance.isRespondBack=false;
			parent.Visibility = ViewStates.Visible;
			var animation = AnimationUtils.LoadAnimation (Activity, Resource.Animation.push_bottom_in_2);
			// Clearing the animation when it ends leaves the panel at its laid-out position rather
			// than held on the last animation frame.
			animation.AnimationEnd+= delegate {
				optionview.ClearAnimation();
			};
			var main = Owner as MainActivity;
			main.DisableGesture ();
			optionview.StartAnimation (animation);
		}

		/// <summary>
		/// Reverses ShowOption. Back-key handling and gestures return at once, but the container is
		/// set Gone only when the slide-out animation ends, so the panel stays visible while it
		/// leaves.
		/// </summary>
		public void HiddenOption()
		{
			if (!base.IsAdded) {
				return;
			}
			MainActivity.Instance.isRespondBack=true;
			var animation = AnimationUtils.LoadAnimation (Activity, Resource.Animation.push_bottom_out_2);
			animation.AnimationEnd+= delegate {
				optionview.ClearAnimation();
				parent.Visibility = ViewStates.Gone;
			};
			var main = Owner as MainActivity;
			main.EnableGesture ();
			optionview.StartAnimation (animation);
		}

		/// <summary>
		/// Each read builds a new fragment that shares this fragment's Owner, so callers get a
		/// fresh view object every time rather than a cached one.
		/// </summary>
		public IAppointmentTransactionStep1View AppointmentTransactionStep1View {
			get { return new AppointmentTransactionStep1Fragment{Owner = this.Owner}; }
		}

		public IAppointmentTransactionStep2View AppointmentTransactionStep2View {
			get { return new AppointmentTransactionStep2Fragment{Owner = this.Owner}; }
		}

		public IAppointmentTransactionStep3View AppointmentTransactionStep3View {
			get {return new AppointmentTransactionStep3Fragment { Owner = this.Owner }; }
		}

		/// <summary>
		/// Narrows the base Controller with a direct cast, so a base controller of any other type
		/// throws InvalidCastException here.
		/// </summary>
		public new AppointmentTransactionController Controller {
			get {
				return (AppointmentTransactionController)base.Controller;
			}
		}

		public AppointmentTransactionController.UIData UiData{
			get{ return Controller.UiData;}
		}

		protected override void InitializeComponent (View view)
		{
			base.InitializeComponent (view);

			contentListView = view.FindViewById<ListView> (Resource.Id.listview);
			adapter = new ListViewAdapter (Activity,Controller);
			contentListView.SetSelector (Resource.Drawable.list_selected);
			contentListView.Adapter = adapter;
			contentListView.SetSelector (Resource.Drawable.list_selected);
			optionview = view.FindViewById<LinearLayout> (Resource.Id.optionview);
			parent = view.FindViewById<RelativeLayout> (Resource.Id.parentview);
			modify = view.FindViewById<Button>(Resource.Id.modify);
			delete = view.FindViewById<Button>(Resource.Id.delete);
			cancle = view.FindViewById<Button>(Resource.Id.cancle);

			// Only the row position goes to the controller. The modify and delete buttons later
			// read the selected row back from UiData.SelectIndex.
			contentListView.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e) {
				Controller.ShowOption(e.Position);
			};

			modify.Click += delegate(object sender, EventArgs e) {
				Controller.Modify (UiData.SelectIndex);
			};
			delete.Click += delegate(object sender, EventArgs e) {
				Controller.Abandon (UiData.SelectIndex);
			};
			cancle.Click += delegate(object sender, EventArgs e) {
				HiddenOption();
			};
			// Tapping the container outside the panel closes it the same way as the cancel button.
			parent.Click+= delegate(object sender, EventArgs e) {
				HiddenOption();
			};
		}

		/// <summary>
		/// The adapter keeps no copy of the rows, so notifying it is enough to redraw from the
		/// current AppointmentList.
		/// </summary>
		protected override void InnerRefreshUI ()
		{
			base.InnerRefreshUI ();
			adapter.NotifyDataSetChanged ();
		}



		public IDcoumentFileView DocumentFileView {
			get { return new DocumentFileFragment{Owner = this.Owner}; }
		}

		/// <summary>
		/// Reads rows straight from the controller's UiData on each call, so Count and GetView use
		/// the live list.
		/// </summary>
		public class ListViewAdapter:BaseAdapter{

			private LayoutInflater inflater;

			public ListViewAdapter(Context context,AppointmentTransactionController controller){
				Controller = controller;
				inflater = LayoutInflater.From (context);
			}

			public AppointmentTransactionController Controller{ get; set; }

			public AppointmentTransactionController.UIData UiData{
				get{return Controller.UiData;}
			}

			/// <summary>
			/// The position itself is returned as the item, converted to a Java object. Rows are
			/// looked up by indexing UiData.AppointmentList with that position.
			/// </summary>
			public override Java.Lang.Object GetItem (int position)
			{
				return position;
			}

			public override long GetItemId (int position)
			{
				return position;
			}

			ViewHolder viewHolder=null;
			public override View GetView (int position, View convertView, ViewGroup parent)
			{
				var item=UiData.AppointmentList[position];
				// A row view is inflated once, and its child lookups are cached in a ViewHolder
				// stored in Tag. Recycled views reuse that holder and only receive new text.
				if (convertView == null)
				{
					viewHolder = new ViewHolder();
					convertView = inflater.Inflate(Resource.Layout.appointment_trans_step3_cell, null);
					viewHolder.ProjectName = convertView.FindViewById<TextView>(Resource.Id.projectName);
					viewHolder.ProjDate = convertView.FindViewById<TextView>(Resource.Id.projDate);
					viewHolder.LabelRow1Column1 = convertView.FindViewById<TextView>(Resource.Id.labelRow1Column1);
					viewHolder.LabelRow1Column2 = convertView.FindViewById<TextView>(Resource.Id.labelRow1Column2);
					viewHolder.LabelRow2Column2 = convertView.FindViewById<TextView>(Resource.Id.labelRow2Column2);
					viewHolder.LabelRow3Column2 = convertView.FindViewById<TextView>(Resource.Id.labelRow3Column2);
					viewHolder.LabelRow4Column2 = convertView.FindViewById<TextView>(Resource.Id.labelRow4Column2);
					viewHolder.LabelRow5Column2 = convertView.FindViewById<TextView>(Resource.Id.labelRow5Column2);
					viewHolder.LabelRow6Column2 = convertView.FindViewById<TextView>(Resource.Id.labelRow6Column2);
					viewHolder.LabelRow7Column2 = convertView.FindViewById<TextView>(Resource.Id.labelRow7Column2);
					viewHolder.TransferInFundName =  convertView.FindViewById<TextView>(Resource.Id.tansferinfund_text);
					viewHolder.TransferInFundLayout = convertView.FindViewById<LinearLayout>(Resource.Id.transferinfund);
					viewHolder.titlebar = convertView.FindViewById<ImageView>(Resource.Id.titlebar);
					convertView.Tag=viewHolder;
				}else{
					viewHolder=convertView.Tag as ViewHolder;
				}
				viewHolder.ProjectName.Text=item.AppointmentName;
				viewHolder.ProjDate.Text=item.AppointmentDate;
				viewHolder.LabelRow1Column1.Text = item.Row1Column1;
				viewHolder.LabelRow1Column2.Text = item.Row1Column2;
				viewHolder.LabelRow2Column2.Text = item.Row2Column2;
				viewHolder.LabelRow3Column2.Text=item.Row3Column2;
				viewHolder.LabelRow4Column2.Text=item.Row4Column2;
				viewHolder.LabelRow5Column2.Text=item.Row5Column2;
				viewHolder.LabelRow6Column2.Text = item.Row6Column2;
				viewHolder.LabelRow7Column2.Text = item.Row7Column2;
				// Rows are recycled, so for other codes the transfer-in line must be set Gone
				// explicitly. Otherwise a row reused from an "011" item would keep showing it.
				if (item.TransactionsCode == "011") {
					viewHolder.TransferInFundLayout.Visibility = ViewStates.Visible;
					viewHolder.TransferInFundName.Text=item.TransferInFundName;
				} else {
					viewHolder.TransferInFundLayout.Visibility = ViewStates.Gone;
				}
				Android.Util.Log.Debug(convertView.ToString(),convertView.ToString());
				return convertView;
			}

			public override int Count{
				get{
					return UiData.AppointmentList.Count;
				}
			}

			/// <summary>
			/// Derives from Java.Lang.Object so that it can be stored in View.Tag.
			/// </summary>
			public class ViewHolder:Java.Lang.Object{
				public TextView ProjectName;
				public TextView ProjDate;
				public TextView LabelRow1Column1;
				public TextView LabelRow1Column2;
				public TextView LabelRow2Column2;
				public TextView LabelRow3Column2;
				public TextView LabelRow4Column2;
				public TextView LabelRow5Column2;
				public TextView LabelRow6Column2;
				public TextView LabelRow7Column2;
				public TextView LabelRow8Column2;
				public TextView LabelRow9Column2;
				public TextView TransferInFundName;
				public LinearLayout TransferInFundLayout;
				public ImageView titlebar;

			}
		}
	}
}
