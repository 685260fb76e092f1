/*
 * Shows the first fixed-investment step as a menu list built from UiData.FixInvestStep1List and
 * passes a tapped row's position to Controller.UserClickStep1Menu. The view properties give the
 * controller fragments for the later screens, and each of those fragments shares this fragment's
 * Owner.
 */
namespace weldavan.quarelio.fund.android.ui
{
  using Android.Content;
  using Android.Hardware;
  using Android.OS;
  using Android.Runtime;
  using Android.Views;
  using Android.Widget;
  using weldavan.quarelio.fund.core.controller;
  using weldavan.quarelio.fund.core.entity;
    using weldavan.quarelio.fund.mono.biz.gateway.client;
    public class FixInvestStep1Fragment : BaseChildFragment, IFixInvestView
  {
    private ListViewAdapter adapter;
    private ListView contentListView;
    public FixInvestStep1Fragment() : base()
    {

    }

    /// <summary>
    /// Each read builds a fresh fragment instance; nothing is cached, so repeated reads return
    /// different objects.
    /// </summary>
    public IFundSelectView FundSelectView
    {
      get { return new FundSelectFragment { Owner = Owner }; }
    }

    public ISimplePasswordInputView SimplePasswordInputView
    {
      get { return new SimplePassWordInputFragment { Owner = Owner }; }
    }
    /// <summary>
    /// This returns FixInvestStep2Fragment typed as IFixInvestStep3View, and the next property
    /// returns the home fragment typed as IFixInvestStep2View.
    /// </summary>
    public IFixInvestStep3View FixInvestStep2View
    {
      get { return new FixInvestStep2Fragment { Owner = Owner }; }
    }

    public IFixInvestStep2View FixInvestHomeView
    {
      get { return new FixInvestHomeFragment { Owner = Owner }; }
    }

    public IComplexResultView ComplexResultView
    {
      get { return new ComplexResultFragment { Owner = Owner }; }
    }

    public override int FragmentLayoutId { get { return Resource.Layout.fixinvest_step1; } }

    public FixInvestController Controller { get { return (FixInvestController)base.Controller; } }
    public FixInvestController.UIData UiData { get { return Controller.UiData; } }

    /// <summary>
    /// The footer is added before Adapter is assigned, an order older Android versions require for
    /// ListView footers. InnerRefreshUI runs after the adapter is set because it notifies that
    /// adapter.
    /// </summary>
    protected override void InitializeComponent(View view)
    {
      base.InitializeComponent(view);
      contentListView = view.FindViewById<ListView>(Resource.Id.listview);
      adapter = new ListViewAdapter(Activity, Controller);
      View footview=LayoutInflater.FromContext(Activity).Inflate(Resource.Layout.product_detail_other_bottom, null);
      this.contentListView.AddFooterView(footview);
      contentListView.SetSelector(Resource.Drawable.listview_click_bg);
      contentListView.Adapter = adapter;
      InnerRefreshUI();
      contentListView.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e)
      {
       Controller.UserClickStep1Menu(e.Position);
      };
    }


    protected override void InnerRefreshUI()
    {
      base.InnerRefreshUI();
      adapter.NotifyDataSetChanged();
    }

        public IDcoumentFileView DcoumentFileView
        {
            get { return new DocumentFileFragment { Owner = Owner }; }
        }



    public class ListViewAdapter : BaseAdapter
    {
      private LayoutInflater inflater;
      private TextView funcNameText;
      private TextView funcValueText;
      private ImageView arrowImage;
      public ListViewAdapter(Context context, FixInvestController controller)
      {
        this.Controller = controller;
        inflater = LayoutInflater.From(context);
      }

      public FixInvestController Controller {
        get;
        private set;
       }
      public FixInvestController.UIData UiData { get { return Controller.UiData; } }

      public override Java.Lang.Object GetItem(int position)
      {
        return position;
      }

      public override long GetItemId(int position)
      {
        return position;
      }

      /// <summary>
      /// Builds a new function_item row on each call and shows the item's Name with the arrow,
      /// hiding the value text. The three fields hold only the views of the last row built.
      /// </summary>
      public override View GetView(int position, View convertView, ViewGroup parent)
      {
        var item = UiData.FixInvestStep1List[position];
        convertView = inflater.Inflate(Resource.Layout.function_item, null);
        this.funcNameText = convertView.FindViewById<TextView>(Resource.Id.funcTitleText);
        this.arrowImage = convertView.FindViewById<ImageView>(Resource.Id.indicateImage);
        this.funcValueText = convertView.FindViewById<TextView>(Resource.Id.itemValueText);
        this.funcNameText.Text = item.Name;
        this.arrowImage.Visibility = ViewStates.Visible;
        this.funcValueText.Visibility = ViewStates.Gone;
        return convertView;

      }

      /// <summary>
      /// The row count follows FixInvestStep1List; the footer belongs to the ListView and is not
      /// counted here.
      /// </summary>
      public override int Count
      {
        get { return UiData.FixInvestStep1List.Count; }
      }
    }


  }
}
