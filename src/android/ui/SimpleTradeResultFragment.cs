/*
 * Fragment that shows a trade result either as HTML or as a list, chosen once when its views are
 * built. A non-empty Controller.ResultHtml goes to the WebView and hides the list; otherwise a
 * list adapter renders SimpleTradeResultList. The back button calls Controller.Confirm. Child
 * views shown or closed through this fragment are passed to its owner with position 4, whatever
 * position was asked for.
 */
namespace weldavan.quarelio.fund.android.ui
{
	using Android.App;
	using Android.Content;
	using Android.Views;
	using Android.Widget;
	using weldavan.quarelio.fund.core.controller;
    using Android.Webkit;
	
	public class SimpleTradeResultFragment : BaseChildFragment, ISimpleTradeResultView
	{
	    private ListView contentListView;

		private Button backBtn;

	    private ListViewAdapter listviewAdapter;

        private RelativeLayout parent;

        private WebView webview;

		public SimpleTradeResultFragment()
		{
		}

	    public override int FragmentLayoutId
	    {
	        get
	        {
	            return Resource.Layout.ui_simpletradeResult;
	        }
	    }

	    public new SimpleTradeResultController Controller
	    {
	        get
	        {
	            return (SimpleTradeResultController) base.Controller;
	        }
	    }
		
	    /// <summary>
	    /// The HTML-or-list choice is made only here, so a ResultHtml set later does not switch the
	    /// display. The HTML is loaded as UTF-8 text/html with no base URL.
	    /// </summary>
	    protected override void InitializeComponent(View view)
	    {
            base.InitializeComponent(view);

            this.contentListView = view.FindViewById<ListView>(Resource.Id.list_body);
            this.backBtn = view.FindViewById<Button>(Resource.Id.back_btn);
            this.parent = view.FindViewById<RelativeLayout>(Resource.Id.common_body);
            this.webview = view.FindViewById<WebView>(Resource.Id.webview);

            if (!string.IsNullOrEmpty(Controller.ResultHtml))
            {
                parent.Visibility = ViewStates.Visible;
                contentListView.Visibility = ViewStates.Gone;
                webview.LoadDataWithBaseURL(null, Controller.ResultHtml, "text/html", "utf-8", null); ;
            }
            else
            {
                parent.Visibility = ViewStates.Gone;
                contentListView.Visibility = ViewStates.Visible;
                listviewAdapter = new ListViewAdapter(Activity, Controller);
                contentListView.SetSelector(Resource.Drawable.radio_layout1);
                contentListView.Adapter = listviewAdapter;
            }

            this.backBtn.Click += delegate
            {
                Controller.Confirm();
            };
	    }

	    /// <summary>
	    /// Ignores the requested position and uses 4; without an Owner the request is dropped.
	    /// </summary>
	    public override void ShowChildUI(IBaseView childView, int position)
	    {
            if (this.Owner != null)
            {
                this.Owner.ShowChildUI(childView, 4);
            }
	    }

	    /// <summary>
	    /// Mirrors ShowChildUI: closes through the owner at position 4, or does nothing without an
	    /// Owner.
	    /// </summary>
	    public override void CloseChildUI(IBaseView childView, int position)
	    {
            if (this.Owner != null)
            {
                this.Owner.CloseChildUI(childView, 4);
            }
	    }

        public class ListViewAdapter : BaseAdapter
        {
            private LayoutInflater inflater;

            private ImageView imageview;

            private TextView textView1, textView2;

            public ListViewAdapter(Context context, SimpleTradeResultController controller)
            {
                this.inflater = LayoutInflater.From(context);
                this.Controller = controller;
            }

            public SimpleTradeResultController Controller
            {
                get;
                private set;
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// Inflates a new row on each call: the head layout for row 0 and the plain item layout
            /// for every other row. Each row's image is chosen by its place in the list.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {

                if (position == 0)
                {
                    convertView = this.inflater.Inflate(Resource.Layout.result_listview_head_item, null);
                }
                else
                {
                    convertView = this.inflater.Inflate(Resource.Layout.result_listview_item, null);
                }

                this.imageview = convertView.FindViewById<ImageView>(Resource.Id.img);
                this.textView1 = convertView.FindViewById<TextView>(Resource.Id.name);
                this.textView2 = convertView.FindViewById<TextView>(Resource.Id.value);

                if (position == 0)
                {
                    // The head row splits Value2 on semicolons, so "Success;2 units" gives the
                    // name "Success" and the value "2 units". Value2 needs at least one semicolon
                    // for array[1] to exist.
                    string[] array = Controller.SimpleTradeResultList[position].Value2.Split(';');
                    this.textView1.Text = array[0];
                    this.textView2.Text = array[1];
                    this.imageview.SetImageResource(Resource.Drawable.result_head);
                }
                else
                {
                    // The last row gets the foot image and middle rows the body image, so the
                    // images form a head, body and foot chain.
                    if (position == Controller.SimpleTradeResultList.Count-1)
                    {
                        this.imageview.SetImageResource(Resource.Drawable.result_foot_no_num);
                    }
                    else
                    {
                        this.imageview.SetImageResource(Resource.Drawable.result_body_no_num);
                    }
                    // Non-head rows show Value1 as the name and Value2 as the value, whereas the
                    // head row takes both from Value2.
                    this.textView1.Text = Controller.SimpleTradeResultList[position].Value1;
                    this.textView2.Text = Controller.SimpleTradeResultList[position].Value2;
                }

                return convertView;
            }

            /// <summary>
            /// One row per entry in SimpleTradeResultList, with the first entry rendered as the
            /// head row.
            /// </summary>
            public override int Count
            {
                get
                {
                    return Controller.SimpleTradeResultList.Count;
                }
            }
        }
	}
}
