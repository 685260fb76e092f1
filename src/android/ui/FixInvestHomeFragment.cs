/*
 * Shows the user's fixed-investment agreements of one trade type as a list, with a slide-up option
 * panel for the selected agreement. TradeType 0, 1 and 2 pick the Detail, RedeemDetail and
 * TransferDetail lists of the controller's query output. Both the fragment and its nested adapter
 * read that choice and SelectIndex from the shared UiData. Tapping a row goes to the controller's
 * ShowOption, while ShowOption and HiddenOption here slide the panel in and out and toggle
 * back-key handling and gestures on MainActivity. The panel's buttons pass SelectIndex and
 * TradeType back to the controller, and InnerRefreshUI redraws the title and rows.
 */
namespace weldavan.quarelio.fund.android.ui
{
  using Android.Content;
  using Android.Graphics;
  using Android.Views;
  using Android.Widget;
  using weldavan.quarelio.fund.core.controller;
  using weldavan.quarelio.fund.core.entity;
  using weldavan.quarelio.fund.mono.biz.gateway.client;
  using Java.Lang;
  using Android.Views.Animations;
  using weldavan.quarelio.fund.core.entity.gateway.def;
  public class FixInvestHomeFragment : BaseChildFragment, IFixInvestStep2View
  {
    private TextView titleText;
    private ListView contentListView;
    private ListViewAdapter adapter;
    private Button modify;
    private Button pause;
    private Button cancle;
    private Button reverse;
    /// <summary>
    /// optionview is the sliding button panel and parent is the container around it; parent's
    /// visibility decides whether the panel shows at all, and a tap on it closes the panel.
    /// </summary>
    private LinearLayout optionview;
    private RelativeLayout parent;
    /// <summary>
    /// Opens the option panel for the row at UiData.SelectIndex. It returns early once the fragment
    /// is no longer added, because it needs Activity to load the animation. Back-key handling is
    /// switched off and gestures are disabled while the panel is open, and HiddenOption restores
    /// both.
    /// </summary>
    public void ShowOption()
    {
      if (!IsAdded)
        return;
      MainActivity.Instance.isRespondBack = false;
      // The same agreement-state check is repeated for each of the three lists. State "3" hides
      // the modify button and gives pause its alternate label, and any other state shows modify
      // with the default label. A TradeType outside 0–2 leaves both buttons as they were.
      if (UiData.TradeType == 0)
      {
        if (UiData.FundFixedInvestmentQueryOutput.Detail[UiData.SelectIndex].AgreementState == "3")
        {
          modify.Visibility = ViewStates.Gone;
          pause.Text = "恢复";
        }
        else
        {
          modify.Visibility = ViewStates.Visible;
          pause.Text = "暂停";
        }
      }
      else if (UiData.TradeType == 1)
      {
        if (UiData.FundFixedInvestmentQueryOutput.RedeemDetail[UiData.SelectIndex].AgreementState == "3")
        {
          modify.Visibility = ViewStates.Gone;
          pause.Text = "恢复";
        }
          
        else
        {
          modify.Visibility = ViewStates.Visible;
          pause.Text = "暂停";
        }
      }
      else if (UiData.TradeType == 2)
      {
        if (UiData.FundFixedInvestmentQueryOutput.TransferDetail[UiData.SelectIndex].AgreementState == "3")
        {
          modify.Visibility = ViewStates.Gone;
          pause.Text = "恢复";
        }
        else
        {
          modify.Visibility = ViewStates.Visible;
          pause.Text = "暂停";
        }
      }
      // Requests a redraw of the pause button so its changed label is drawn.
      pause.Invalidate();
      // The container is made visible before the animation starts; otherwise the slide-in would
      // run inside a hidden view.
      parent.Visibility = ViewStates.Visible;
      var anim = AnimationUtils.LoadAnimation(this.Activity, Resource.Animation.slide_in_from_bottom);
      // Clearing the finished animation leaves optionview at its laid-out position.
      anim.AnimationEnd += delegate(object sender1, Animation.AnimationEndEventArgs e1)
      {
        optionview.ClearAnimation();
      };
      var main = Owner as MainActivity;
      main.DisableGesture();
      optionview.StartAnimation(anim);
    }
    /// <summary>
    /// Closes the option panel and gives back-key handling and gestures back to MainActivity,
    /// reversing what ShowOption set.
    /// </summary>
    public void HiddenOption()
    {
      if (!IsAdded)
        return;
      MainActivity.Instance.isRespondBack = true;
      var anim = AnimationUtils.LoadAnimation(this.Activity, Resource.Animation.slide_out_to_bottom);
      // parent is hidden only when the slide-out ends, so the panel stays on screen while it
      // animates away; hiding it earlier would cut the animation off.
      anim.AnimationEnd += delegate(object sender1, Animation.AnimationEndEventArgs e1)
      {
        optionview.ClearAnimation();
        parent.Visibility = ViewStates.Gone;
      };
      var main = Owner as MainActivity;
      main.EnableGesture();
      optionview.StartAnimation(anim);
    }
    public override int FragmentLayoutId { get { return Resource.Layout.fixinvest_homelayout; } }
    /// <summary>
    /// Both properties cast the base controller, so this fragment must be given a
    /// FixInvestController.
    /// </summary>
    public FixInvestController Controller { get { return (FixInvestController)base.Controller; } }
    public FixInvestController.UIData UiData { get { return Controller.UiData; } }

    /// <summary>
    /// Finds the views, attaches the adapter and wires the handlers. A row tap sends its position
    /// to Controller.ShowOption, and both the cancel button and a tap on the parent container close
    /// the panel. Modify, pause and reverse send the current SelectIndex and TradeType to the
    /// controller. InnerRefreshUI runs last because it needs titleText and adapter to be assigned
    /// already.
    /// </summary>
    protected override void InitializeComponent(View view)
    {
      base.InitializeComponent(view);
      contentListView = view.FindViewById<ListView>(Resource.Id.list_fund_history);
      titleText = view.FindViewById<TextView>(Resource.Id.LayoutHeader_txtProductTitle);
      adapter = new ListViewAdapter(Activity, Controller);
      contentListView.SetSelector(Resource.Drawable.listview_click_bg);
      contentListView.Adapter = adapter;
      modify = view.FindViewById<Button>(Resource.Id.btnModify);
      pause = view.FindViewById<Button>(Resource.Id.btnPause);
      optionview = view.FindViewById<LinearLayout>(Resource.Id.optionview);
      parent = view.FindViewById<RelativeLayout>(Resource.Id.fixinvestparent);
      reverse = view.FindViewById<Button>(Resource.Id.btnReverse);
      cancle = view.FindViewById<Button>(Resource.Id.btnCancel);
      contentListView.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e)
      {
        Controller.ShowOption(e.Position);
      };
      cancle.Click += delegate(object sender, System.EventArgs e)
      {
        HiddenOption();
      };
      parent.Click += delegate(object sender, System.EventArgs e)
      {
        HiddenOption();
      };
      modify.Click += delegate(object sender, System.EventArgs e)
      {
        Controller.Modify(UiData.SelectIndex, UiData.TradeType);
      };
      pause.Click += delegate(object sender, System.EventArgs e)
      {
        Controller.Pause(UiData.SelectIndex, UiData.TradeType);
      };
      reverse.Click += delegate(object sender, System.EventArgs e)
      {
        Controller.Abandon(UiData.SelectIndex, UiData.TradeType);
      };
      InnerRefreshUI();

    }

    public void InitPage()
    {

    }

    /// <summary>
    /// Sets the title from the controller and tells the list to re-query Count and GetView, which
    /// picks up a changed TradeType or new query data.
    /// </summary>
    protected override void InnerRefreshUI()
    {
      base.InnerRefreshUI();
      titleText.Text = Controller.Title;
      adapter.NotifyDataSetChanged();
    }


    /// <summary>
    /// Binds one agreement list of the query output to rows. The list is chosen again by
    /// UiData.TradeType on every call, so Count and GetView read the same list.
    /// </summary>
    public class ListViewAdapter : BaseAdapter
    {
      #region ViewHolder
      /// <summary>
      /// Holds one row's views in its Tag so that recycled rows skip FindViewById. Layouts do not
      /// fill every field: the redeem layout leaves Fund2, Income, Remainassert and Trademoney
      /// null, and only the transfer layout sets Fund2.
      /// </summary>
      public class ViewHolder : Java.Lang.Object
      {
        public TextView Projectname;
        public TextView Date;
        public TextView Frequency;
        public TextView Fund1;
        public TextView Fund2;
        public TextView Tradetype;
        public TextView Amount;
        public TextView Income;
        public TextView Account;
        public TextView Lasttrade;
        public TextView Tradeamount;
        public TextView Remainassert;
        public TextView Trademoney;
        public ImageView titlebar;
      }
      #endregion
      /// <summary>
      /// Holds the row most recently bound; GetView reassigns it on each call.
      /// </summary>
      private ViewHolder viewHolder;
      private LayoutInflater inflater;
      public ListViewAdapter(Context context, FixInvestController controller)
      {
        Controller = controller;
        inflater = LayoutInflater.From(context);
      }

      public FixInvestController Controller { get; set; }
      public FixInvestController.UIData UiData { get { return Controller.UiData; } }

      /// <summary>
      /// Rows are identified only by position; the int is returned as the Java object the adapter
      /// contract requires.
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
      /// Inflates the layout for the current TradeType only when no recycled view is passed in;
      /// otherwise it takes the holder stored in the recycled view's Tag. It then fills the holder
      /// from the entry at position in the matching list.
      /// </summary>
      public override View GetView(int position, View convertView, ViewGroup parent)
      {
        if (convertView == null)
        {
          if (UiData.TradeType == 0)
          {
            convertView = inflater.Inflate(Resource.Layout.fixinvest_buylayout, null);
            viewHolder = new ViewHolder();
            viewHolder.Projectname = convertView.FindViewById<TextView>(Resource.Id.txtProjectname);
            viewHolder.Date = convertView.FindViewById<TextView>(Resource.Id.txtDate);
            viewHolder.Frequency = convertView.FindViewById<TextView>(Resource.Id.txtFrequency);
            viewHolder.Tradetype = convertView.FindViewById<TextView>(Resource.Id.txtTraderType);
            viewHolder.Fund1 = convertView.FindViewById<TextView>(Resource.Id.txtFund);
            viewHolder.Amount = convertView.FindViewById<TextView>(Resource.Id.txtAmount);
            viewHolder.Income = convertView.FindViewById<TextView>(Resource.Id.txtInomeFlag);
            viewHolder.Account = convertView.FindViewById<TextView>(Resource.Id.txtAccount);
            viewHolder.Lasttrade = convertView.FindViewById<TextView>(Resource.Id.txtLasttrade);
            viewHolder.Tradeamount = convertView.FindViewById<TextView>(Resource.Id.txtTradeAmount);
            viewHolder.Remainassert = convertView.FindViewById<TextView>(Resource.Id.txt_llzc_value);
            viewHolder.Trademoney = convertView.FindViewById<TextView>(Resource.Id.txt_bbjg_value);
            viewHolder.titlebar = convertView.FindViewById<ImageView>(Resource.Id.lefttitlebar);
            convertView.Tag = viewHolder;
          }
          else if (UiData.TradeType == 1)
          {
            convertView = inflater.Inflate(Resource.Layout.fixinvest_sellayout, null);
            viewHolder = new ViewHolder();
            viewHolder.Projectname = convertView.FindViewById<TextView>(Resource.Id.txtProjectname);
            viewHolder.Date = convertView.FindViewById<TextView>(Resource.Id.txtDate);
            viewHolder.Frequency = convertView.FindViewById<TextView>(Resource.Id.txtFrequency);
            viewHolder.Tradetype = convertView.FindViewById<TextView>(Resource.Id.txtTraderType);
            viewHolder.Fund1 = convertView.FindViewById<TextView>(Resource.Id.txtFund);
            viewHolder.Amount = convertView.FindViewById<TextView>(Resource.Id.txtAmount);
            viewHolder.Account = convertView.FindViewById<TextView>(Resource.Id.txtAccount);
            viewHolder.Lasttrade = convertView.FindViewById<TextView>(Resource.Id.txtLasttrade);
            viewHolder.Tradeamount = convertView.FindViewById<TextView>(Resource.Id.txtTradeAmount);
            viewHolder.titlebar = convertView.FindViewById<ImageView>(Resource.Id.lefttitlebar);
            convertView.Tag = viewHolder;
          }
          else if (UiData.TradeType == 2)
          {
            convertView = inflater.Inflate(Resource.Layout.fixinvest_othersell, null);
            viewHolder = new ViewHolder();
            viewHolder.Projectname = convertView.FindViewById<TextView>(Resource.Id.txtProjectname);
            viewHolder.Date = convertView.FindViewById<TextView>(Resource.Id.txtDate);
            viewHolder.Frequency = convertView.FindViewById<TextView>(Resource.Id.txtFrequency);
            viewHolder.Tradetype = convertView.FindViewById<TextView>(Resource.Id.txtTraderType);
            viewHolder.Fund1 = convertView.FindViewById<TextView>(Resource.Id.txtFund);
            viewHolder.Fund2 = convertView.FindViewById<TextView>(Resource.Id.txtFund2);
            viewHolder.Amount = convertView.FindViewById<TextView>(Resource.Id.txtAmount);
            viewHolder.Income = convertView.FindViewById<TextView>(Resource.Id.txtInomeFlag);
            viewHolder.Account = convertView.FindViewById<TextView>(Resource.Id.txtAccount);
            viewHolder.Lasttrade = convertView.FindViewById<TextView>(Resource.Id.txtLasttrade);
            viewHolder.Tradeamount = convertView.FindViewById<TextView>(Resource.Id.txtTradeAmount);
            viewHolder.Remainassert = convertView.FindViewById<TextView>(Resource.Id.txt_llzc_value);
            viewHolder.Trademoney = convertView.FindViewById<TextView>(Resource.Id.txt_bbjg_value);
            viewHolder.titlebar = convertView.FindViewById<ImageView>(Resource.Id.lefttitlebar);
            convertView.Tag = viewHolder;
          }

        }
        else
        {
          viewHolder = convertView.Tag as ViewHolder;
        }
        // Buy agreements: the amount gets the 元 suffix, the last trade comes from LastExecuteDate,
        // and the asset and income fields depend on SeparatelyCalculateFlag.
        if (UiData.TradeType == 0)
        {
          var resultItem = UiData.FundFixedInvestmentQueryOutput.Detail[position];
          // The project name is followed by the controller's state text. State "3" turns it red
          // and selects the title bar image, and any other state uses grey (50,50,50) and
          // deselects the image.
          viewHolder.Projectname.Text = resultItem.ProjectName + Controller.GetStateName(resultItem.AgreementState);
          if (resultItem.AgreementState == "3")
          {
            viewHolder.Projectname.SetTextColor(Color.Red);
            viewHolder.titlebar.Selected = true;
          }
          else
          {
            viewHolder.Projectname.SetTextColor(Color.Rgb(50, 50, 50));
            viewHolder.titlebar.Selected = false;
            viewHolder.titlebar.Selected = false;
          }
          viewHolder.Date.Text = Controller.GetDate(resultItem.StartDate);
          viewHolder.Frequency.Text = Controller.GetFrequency(resultItem.CycleUnit, resultItem.CycleValue, resultItem.TransactionsDate);
          viewHolder.Fund1.Text = FundBiz.GetInstance().GetFundName(resultItem.FundCode);
          viewHolder.Tradetype.Text = "定期申购";
          viewHolder.Amount.Text = FundBiz.GetFormattedNumber(resultItem.Amount, 2) + "元";
          viewHolder.Income.Text = Controller.GetIncomeFlag(resultItem.SeparatelyCalculateFlag);
          string accout;
          // accout stays null when TransactionsAccount is not a key in AccountMap.
          UiData.AccountMap.TryGetValue(resultItem.TransactionsAccount, out accout);
          viewHolder.Account.Text = accout;
          viewHolder.Lasttrade.Text = Controller.GetDate(resultItem.LastExecuteDate);
          // With SuccessExecuteCount 5 this gives "(成交5笔)".
          viewHolder.Tradeamount.Text = "(" + "成交" + resultItem.SuccessExecuteCount + "笔" + ")";
          // Flag "1" shows the formatted balance and income; any other flag shows the fixed
          // placeholder text and a dash.
          if (resultItem.SeparatelyCalculateFlag == "1")
          {
            viewHolder.Remainassert.Text = FundBiz.GetFormattedNumber(resultItem.AssetsBalance, 2) + "元";
            viewHolder.Trademoney.Text = "(" + FundBiz.GetFormattedNumber(resultItem.Income, 2) + "元）";
          }
          else
          {
            viewHolder.Remainassert.Text = "未独立核算";
            viewHolder.Trademoney.Text = "-";
          }
        }
        else if (UiData.TradeType == 1)
        {
          // Redeem agreements fill only the fields the sell layout provides, and the amount gets
          // the 份 suffix.
          viewHolder.Projectname.Text = UiData.FundFixedInvestmentQueryOutput.RedeemDetail[position].ProjectName + Controller.GetStateName(UiData.FundFixedInvestmentQueryOutput.RedeemDetail[position].AgreementState);
          if (UiData.FundFixedInvestmentQueryOutput.RedeemDetail[position].AgreementState == "3")
          {
            viewHolder.Projectname.SetTextColor(Color.Red);
            viewHolder.titlebar.Selected = true;
          }
          else
          {
            viewHolder.Projectname.SetTextColor(Color.Rgb(50, 50, 50));
            viewHolder.titlebar.Selected = false;
          }
          viewHolder.Date.Text = Controller.GetDate(UiData.FundFixedInvestmentQueryOutput.RedeemDetail[position].StartDate);
          viewHolder.Frequency.Text = Controller.GetFrequency(UiData.FundFixedInvestmentQueryOutput.RedeemDetail[position].CycleUnit, UiData.FundFixedInvestmentQueryOutput.RedeemDetail[position].CycleValue, UiData.FundFixedInvestmentQueryOutput.RedeemDetail[position].TransactionsDate);
          viewHolder.Fund1.Text = FundBiz.GetInstance().GetFundName(UiData.FundFixedInvestmentQueryOutput.RedeemDetail[position].FundCode);
          viewHolder.Tradetype.Text = "定期赎回";
          viewHolder.Amount.Text = FundBiz.GetFormattedNumber(UiData.FundFixedInvestmentQueryOutput.RedeemDetail[position].Amount, 2) + "份";
          string accout;
          UiData.AccountMap.TryGetValue(UiData.FundFixedInvestmentQueryOutput.RedeemDetail[position].TransactionsAccount, out accout);
          viewHolder.Account.Text = accout;
          viewHolder.Lasttrade.Text = Controller.GetDate(UiData.FundFixedInvestmentQueryOutput.RedeemDetail[position].StartDate);
          viewHolder.Tradeamount.Text = "(" + "成交" + UiData.FundFixedInvestmentQueryOutput.RedeemDetail[position].SuccessExecuteCount + "笔" + ")";
        }
        else if (UiData.TradeType == 2)
        {
          // Transfer agreements show the outgoing fund in Fund1 and the incoming fund in Fund2,
          // and look up the account by OutTransactionsAccount.
          viewHolder.Projectname.Text = UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].ProjectName + Controller.GetStateName(UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].AgreementState);
          if (UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].AgreementState == "3")
          {
            viewHolder.Projectname.SetTextColor(Color.Red);
            viewHolder.titlebar.Selected = true;
          }
          else
          {
            viewHolder.Projectname.SetTextColor(Color.Rgb(50, 50, 50));
            viewHolder.titlebar.Selected = false;
          }
          viewHolder.Date.Text = Controller.GetDate(UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].StartDate);
          viewHolder.Frequency.Text = Controller.GetFrequency(UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].CycleUnit, UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].CycleValue, UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].TransactionsDate);
          viewHolder.Fund1.Text = FundBiz.GetInstance().GetFundName(UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].OutFundCode);
          viewHolder.Fund2.Text = FundBiz.GetInstance().GetFundName(UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].InFundCode);
          viewHolder.Tradetype.Text = "定期转换";
          viewHolder.Amount.Text = FundBiz.GetFormattedNumber(UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].Amount, 2) + "份";
          viewHolder.Income.Text = Controller.GetIncomeFlag(UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].SeparatelyCalculateFlag);
          string accout;
          UiData.AccountMap.TryGetValue(UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].OutTransactionsAccount, out accout);
          viewHolder.Account.Text = accout;
          viewHolder.Lasttrade.Text = Controller.GetDate(UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].StartDate);
          viewHolder.Tradeamount.Text = "(" + "成交" + UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].SuccessExecuteCount + "笔" + ")";
          if (UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].SeparatelyCalculateFlag == "1")
          {
            viewHolder.Remainassert.Text = FundBiz.GetFormattedNumber(UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].AssetsBalance, 2) + "元";
            viewHolder.Trademoney.Text = "(" + FundBiz.GetFormattedNumber(UiData.FundFixedInvestmentQueryOutput.TransferDetail[position].Income, 2) + "元）";
          }
          else
          {
            viewHolder.Remainassert.Text = "未独立核算";
            viewHolder.Trademoney.Text = "-";
          }
        }

        return convertView;
      }

      /// <summary>
      /// Picks the list length by TradeType; any other value gives 0 rows.
      /// </summary>
      public override int Count
      {
        get
        {
          if (UiData.TradeType == 0)
            return UiData.FundFixedInvestmentQueryOutput.Detail.Count;
          else if (UiData.TradeType == 1)
            return UiData.FundFixedInvestmentQueryOutput.RedeemDetail.Count;
          else if (UiData.TradeType == 2)
            return UiData.FundFixedInvestmentQueryOutput.TransferDetail.Count;
          return 0;
        }
      }
    }
  }
}
