/*
 * Shows the first step of an appointment transaction as a tappable menu built from the
 * controller's AppointmentTransactionStep1List, with a separate layout added as the list footer. A
 * tap sends the row position to Controller.UserClickStep1Menu, and InnerRefreshUI redraws the list
 * whenever the controller's data changes.
 */
using Android.Views;
using Android.Widget;
using Android.Content;
using weldavan.quarelio.fund.core.controller;
using Java.Lang;
using Object = Java.Lang.Object;

namespace weldavan.quarelio.fund.android.ui
{
	using event_action = System.EventHandler<AdapterView.ItemClickEventArgs>;
	public class AppointmentTransactionStep1Fragment:BaseChildFragment,IAppointmentTransactionStep1View
	{
		ListView contentListView;
		ListViewAdapter adapter;

		public AppointmentTransactionStep1Fragment ()
		{
		}

		public override int FragmentLayoutId {
			get {
				return Resource.Layout.appointment_trans_step1;
			}
		}

		public new AppointmentTransactionController Controller {
			get {
				return  (AppointmentTransactionController)base.Controller;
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
			View footer = LayoutInflater.FromContext (Activity).Inflate (Resource.Layout.step1_line, null);
			// The footer is added before the adapter is assigned, because older Android versions
			// throw if a footer is added to a ListView that already has an adapter.
			contentListView.AddFooterView (footer);
			contentListView.SetSelector (Resource.Drawable.list_selected);
			contentListView.Adapter = adapter;

			contentListView.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e) {
				 Controller.UserClickStep1Menu(e.Position);
			};

			// Draws the list once the adapter exists.
			InnerRefreshUI ();
		}

		protected override void InnerRefreshUI ()
		{
			base.InnerRefreshUI ();
			// A refresh can be requested while the fragment is detached, or before
			// InitializeComponent has built the adapter. In either case there is nothing to
			// redraw.
			if (!IsAdded||adapter == null) {
				return;
			}
			adapter.NotifyDataSetChanged ();
		}

		public class ListViewAdapter:BaseAdapter{

			private LayoutInflater inflater;
			/// <summary>
			/// These hold only the views of the most recently built cell; each GetView call
			/// overwrites them.
			/// </summary>
			private TextView funcNameText;
			private TextView funcValueText;
			private ImageView arrowImage;

			public ListViewAdapter(Context context,AppointmentTransactionController controller){
				Controller = controller;
				inflater = LayoutInflater.From (context);
			}

			public AppointmentTransactionController Controller{ get; set; }

			public AppointmentTransactionController.UIData UiData{
				get{return Controller.UiData;}
			}

			public override Object GetItem (int position)
			{
				return position;
			}

			public override long GetItemId (int position)
			{
				return position;
			}

			/// <summary>
			/// Inflates a fresh cell on every call instead of reusing convertView. Each cell shows
			/// the item's Text1, with the arrow visible and the value text hidden.
			/// </summary>
			public override View GetView (int position, View convertView, ViewGroup parent)
			{
				var listItem=UiData.AppointmentTransactionStep1List[position];

				convertView = inflater.Inflate(Resource.Layout.appointment_trans_step1_cell, null);
				funcNameText = convertView.FindViewById<TextView>(Resource.Id.name);
				arrowImage = convertView.FindViewById<ImageView>(Resource.Id.arrow);
				funcValueText = convertView.FindViewById<TextView> (Resource.Id.value);

				funcNameText.Text=listItem.Text1;
				arrowImage.Visibility=ViewStates.Visible;
				funcValueText.Visibility=ViewStates.Gone;

				return convertView;
			}

			public override int Count {
				get {
					return UiData.AppointmentTransactionStep1List.Count;
				}
			}
		}
	}
}
