/*
 * Fragment that shows a finished transaction result as a list built from the controller's CellList
 * and forwards a confirm tap to the controller. The adapter reads CellList afresh for every row,
 * so InnerRefreshUI only has to notify it. The first row is a header built from the last cell, and
 * the remaining rows show the cells shifted by one position.
 */
namespace weldavan.quarelio.fund.android.ui
{
	using Android.App;
	using Android.Content;
	using Android.Text.Format;
	using Android.Views;
	using Android.Widget;
	using Android.OS;
	using weldavan.quarelio.fund.core.controller;
	using System;

	public class ComplexResultFragment : BaseChildFragment, IComplexResultView
	{
	    private ListView contentListView;

	    private Button confirmBtn;

        private TextView textview1, textview2, textview3;

	    private ListViewAdapter listViewAdapter;

		public ComplexResultFragment()
		{
		}

	    public override int FragmentLayoutId
	    {
	        get
	        {
	            return Resource.Layout.ui_complex_result;
	        }
	    }

	    /// <summary>
	    /// Hides the base Controller with its concrete type; the cast throws if a different
	    /// controller type was set.
	    /// </summary>
	    public new ComplexResultController Controller
	    {
	        get
	        {
	            return (ComplexResultController) base.Controller;
	        }
	    }

	    public new ComplexResultController.UIData UiData
	    {
	        get
	        {
	            return Controller.UiData;
	        }
	    }

	    /// <summary>
	    /// Wires the list adapter and the confirm button (back_btn) and disables list clicks. It
	    /// then refreshes once so the rows appear without waiting for the controller.
	    /// </summary>
	    protected override void InitializeComponent(View view)
	    {
            base.InitializeComponent(view);
	        this.contentListView = view.FindViewById<ListView>(Resource.Id.list_body);
	        this.confirmBtn = view.FindViewById<Button>(Resource.Id.back_btn);

	        this.listViewAdapter = new ListViewAdapter(this.Activity, this.Controller);
	        this.contentListView.Adapter = this.listViewAdapter;

	        this.confirmBtn.Click += delegate
	        {
	            Controller.OnUserClickedConfirm();
	        };
            this.contentListView.Clickable = false;
	        InnerRefreshUI();
	    }

	    protected override void InnerRefreshUI()
	    {
            base.InnerRefreshUI();
            this.listViewAdapter.NotifyDataSetChanged();
	    }

	    public class ListViewAdapter : BaseAdapter
	    {
	        private LayoutInflater inflater;

            /// <summary>
            /// Reassigned for each row in GetView, so these hold only the most recently built row's
            /// views.
            /// </summary>
            private TextView textView1;

            private TextView textView2;

	        public ListViewAdapter(Context context, ComplexResultController controller)
	        {
	            Controller = controller;
	            inflater = LayoutInflater.From(context);
	        }

	        public ComplexResultController Controller
	        {
	            get;
	            private set;
	        }

            public ComplexResultController.UIData UiData
	        {
                get
                {
                    return Controller.UiData;
                }
	        }

	        /// <summary>
	        /// Items are not looked up; the position itself serves as both item and id.
	        /// </summary>
	        public override Java.Lang.Object GetItem(int position)
	        {
	            return position;
	        }

	        public override long GetItemId(int position)
	        {
	            return position;
	        }

            /// <summary>
            /// Inflates a fresh row on every call and ignores convertView. Row 0 gets the head
            /// layout, the last row the foot layout, and every other row the plain item layout.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                ComplexResultController.UIItem item = UiData.CellList[position];

                if (position == 0)
                {
                    convertView = this.inflater.Inflate(Resource.Layout.result_listview_head_item, null);
                }
                else if (position == UiData.CellList.Count - 1)
                {
                    convertView = this.inflater.Inflate(Resource.Layout.result_listview_foot_item, null);
                }
                else
                {
                    convertView = this.inflater.Inflate(Resource.Layout.result_listview_item, null);
                }

                textView1 = convertView.FindViewById<TextView>(Resource.Id.name);
                textView2 = convertView.FindViewById<TextView>(Resource.Id.value);
                if (position == 0)
                {
                    // The header takes the second colon-separated piece of the last cell's Value,
                    // so "ID:12345" gives "12345". With no colon the header keeps its layout text.
                    string[] array = UiData.CellList[UiData.CellList.Count - 1].Value.Split(':');
                    if (array.Length > 1)
                    {
                        textView1.Text = "委托成功";
                        textView2.Text = array[1];
                    }
                }
                else
                {
                    // Row n shows cell n-1, so with 4 cells rows 1-3 show cells 0-2, and the last
                    // cell appears only through the header.
                    textView1.Text = UiData.CellList[position-1].Name;
                    textView2.Text = UiData.CellList[position - 1].Value;
                }


                return convertView;
            }

	        /// <summary>
	        /// One row per cell, with the header standing in for the last cell's own row.
	        /// </summary>
	        public override int Count
	        {
                get
                {
                    return UiData.CellList.Count;
                }
	        }
	    }
	}
}
