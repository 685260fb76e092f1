/*
 * Drives a paged fund-list screen. Each page is one fund type; its rows are built from the cached
 * home fund list in GlobalData and sorted by the user's chosen key for that type. InitData decides
 * which fund-type pages exist, reconciling them with the saved per-type options when the user is
 * logged in. The paging, option, sort and refresh paths all update CurrentPage or the options and
 * then call PrepareUiData, which rebuilds UiData and tells HomeView to redraw. Follow, buy and
 * detail actions update shared GlobalData sets or raise global events to open other screens.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.mono.biz.gateway.client;
using System.Text.RegularExpressions;
namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// Controller whose state lives in UiData, CurrentPage and currentSeletion. CurrentPage indexes
    /// UiData.FundTypeList, and every method that reads that list assumes the index is in range.
    /// InitData and PrepareUiData reset CurrentPage to 0 when it is out of range.
    /// </summary>
    public class FundListController : BaseController<IFundListView>
    {
        /// <summary>
        /// View model that HomeView reads after PrepareUiData or the row and option methods change
        /// it. FundListList holds the rows of the current page only, already in display order.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                FundListList = new List<FundListItem>();
                FundType = new FundTypeItem();
                FundTypeList = new List<FundListSelection>();
                Option1List = new List<string>();
                Option2List = new List<string>();
                FixFundType = new List<string>();
                ShouldAnim = true;
            }

            public List<FundListItem> FundListList { get; private set; }
            public List<String> Option1List { get; set; }
            public List<String> Option2List { get; set; }
            public List<String> FixFundType { get; set; }
            public bool ShouldReset { get; set; }
            public FundTypeItem FundType { get; private set; }
            public List<FundListSelection> FundTypeList { get; set; }
            public ICQuarelioQueryFundListInfoOutput output { get; set; }

            /// <summary>
            /// Resets the per-page rows, the option label lists and the header, so PrepareUiData
            /// can refill them from scratch. FundTypeList and the selected-row indexes are left
            /// untouched.
            /// </summary>
            public void Clear()
            {
                FundListList.Clear();
                Option1List.Clear();
                Option2List.Clear();
                FundType = new FundTypeItem();
            }


            /// <summary>
            /// -1 means no row is expanded. LastSelectedRowIndex keeps the row that was open before
            /// the latest toggle, so the view can collapse it while opening the new one.
            /// </summary>
            public int SelectedRowIndex { get; set; }
            public int LastSelectedRowIndex { get; set; }
            public bool OlditemGone { get; set; }

            public string SearchText { get; set; }
            public int SvSearchTotalHeight { get; set; }
            public int SvSearchCurrentHeight { get; set; }
            public int Option1Type { get; set; }

            public int Option2Type { get; set; }

            public int FundTypeNo { get; set; }
            public bool ShouldAnim { get; set; }
            public bool ShouldExpand { set; get; }
            public bool ShouldShowRecommandFund { set; get; }
        }

        /// <summary>
        /// One table row. The setters copy its display strings straight from the fund-list detail
        /// records.
        /// </summary>
        public class FundListItem
        {
            public FundListItem() { }


            public FundListItem(int type)
            {
                Type = type;
            }

            public String SupportPurchase { get; set; }
            public String FundName { get; set; }
            public String FundCode { get; set; }
            public String Income { get; set; }
            public String TotalNetValue { get; set; }
            public String Date { get; set; }
            public String Percent { get; set; }
            private String fundThisYearReturnRate { get; set; }
            private String fundThreeYearReturnRate { get; set; }
            public String Icon { get; set; }
            /// <summary>
            /// 0 marks an ordinary fund row. SwitchRow ignores rows of any other type.
            /// </summary>
            public int Type { get; set; }
            /// <summary>
            /// Numeric sort key parsed from the chosen column. float.MaxValue means the row is
            /// unsorted and is appended in arrival order.
            /// </summary>
            public float Selection { get; set; }
        }

        /// <summary>
        /// Header for the current page: the type name and the three column titles.
        /// </summary>
        public class FundTypeItem
        {
            public FundTypeItem() { }


            public String Typename { get; set; }
            /// <summary>
            /// Holds the page index (CurrentPage), not the fund type code.
            /// </summary>
            public int TypeID { get; set; }
            public String Title1 { get; set; }
            public String Title2 { get; set; }
            public String Title3 { get; set; }
        }

        /// <summary>
        /// Both row indexes start at -1 so that no row is open before the first SwitchRow.
        /// </summary>
        public FundListController()
        {
            UiData = new UIData();
            CurrentPage = 0;

            UiData.SelectedRowIndex = -1;
            UiData.LastSelectedRowIndex = -1;
        }

        public override string Title
        {
            get
            {
                return "全部基金";
            }
        }

        public override string FuncCode
        {
            get
            {
                return "4";
            }
        }

        /// <summary>
        /// Any value other than 0 moves forward, 0 moves back. The caller must ensure the target
        /// index exists in FundTypeList, because SwithFundType indexes it directly.
        /// </summary>
        private void SwitchPage(int oritation)
        {
            int index = 0;
            if (oritation == 0)
            {
                index = CurrentPage - 1;
            }
            else
            {
                index = CurrentPage + 1;
            }
            SwithFundType(index);
            HomeView.ChangeScrollview(index);
        }



        /// <summary>
        /// A right swipe goes back a page and a left swipe goes forward, each only when such a page
        /// exists. Handled is set only when the page actually changed, so swipes at either end are
        /// left for other handlers.
        /// </summary>
        public override void OnGestureEvent(GlobalEventGestureArgs e)
        {

            if (e.GestureType == GestureOperateType.SlideToRight)
            {
                if (CurrentPage > 0)
                {
                    SwitchPage(0);
                    e.Handled = true;
                }

            }
            else if (e.GestureType == GestureOperateType.SlideToLeft)
            {
                if (CurrentPage < UiData.FundTypeList.Count - 1)
                {
                    SwitchPage(1);
                    e.Handled = true;
                }
            }

        }


        public UIData UiData { get; private set; }

        public int CurrentPage { get; set; }
        public FundListSelection currentSeletion { get; set; }
        public ICQueryNewsListByCategoryNameOutput QueryNewsListByCategoryNameOutput { get; set; }

        /// <summary>
        /// Lets the view initialise its page before the base start logic runs.
        /// </summary>
        public override void Start(bool animated)
        {
            this.HomeView.InitPage();
            base.Start(animated);
        }

        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
        }

        /// <summary>
        /// Re-arms the one-time recommended-fund popup and flags a reset. FundTypeList is emptied
        /// after base.Reset returns, so the list is rebuilt by the next InitData.
        /// </summary>
        public override void Reset()
        {
            UiData.ShouldShowRecommandFund = true;
            UiData.ShouldReset = true;
            base.Reset();
            UiData.FundTypeList.Clear();

        }

        /// <summary>
        /// Cycles option 0 or option 1 to its next label and wraps to the first. For example, with
        /// two labels in Option1List, Option1Type 1 becomes 2, which exceeds Count - 1 = 1, so it
        /// resets to 0. An empty list gives Count - 1 = -1, so the type is always forced to 0.
        /// </summary>
        public void SwithOption(int index)
        {
            if (index == 0)
            {
                UiData.Option1Type += 1;
                if (UiData.Option1Type > UiData.Option1List.Count - 1)
                {
                    UiData.Option1Type = 0;
                }
            }
            else
            {
                UiData.Option2Type += 1;
                if (UiData.Option2Type > UiData.Option2List.Count - 1)
                {
                    UiData.Option2Type = 0;
                }
            }
            PrepareUiData();
        }

        /// <summary>
        /// Fixes the page-dependent state before PrepareUiData runs: the type number, CurrentPage,
        /// the options derived from the saved sort, and a cleared row selection. The row indexes
        /// must be reset because row positions differ between fund types.
        /// </summary>
        public void SwithFundType(int index)
        {
            UiData.FundTypeNo = GetFundType(UiData.FundTypeList[index].FundType);
            this.HomeView.ChangeOption();
            CurrentPage = index;
            SetOptions(UiData.FundTypeList[index]);
            UiData.SelectedRowIndex = -1;
            UiData.LastSelectedRowIndex = -1;
            PrepareUiData();
        }


        /// <summary>
        /// Rows that are not fund rows do nothing. A logged-in user toggles the inline expansion of
        /// the row. A guest is sent straight to the fund detail screen.
        /// </summary>
        public void SwitchRow(int rowIndex)
        {
            FundListItem item = UiData.FundListList[rowIndex];
            if (item.Type != 0)
            {
                return;
            }

            if (GlobalData.Instance.HasLogin)
            {

                // Tapping the open row closes it. Tapping another row opens that row and records
                // the previous one in LastSelectedRowIndex.
                if (UiData.SelectedRowIndex == rowIndex)
                {
                    UiData.LastSelectedRowIndex = UiData.SelectedRowIndex;
                    UiData.ShouldExpand = false;
                    UiData.SelectedRowIndex = -1;

                }
                else
                {
                    UiData.LastSelectedRowIndex = UiData.SelectedRowIndex;
                    UiData.ShouldExpand = true;
                    UiData.SelectedRowIndex = rowIndex;
                }
                this.HomeView.OpenOrCloseRow();
            }
            else
            {
                FundDetail(item.FundCode);
            }
        }

        /// <summary>
        /// Offers the sort keys that fit the current page's fund type, with the default label
        /// always first. currentSeletion is set by PrepareUiData, so that method must have run with
        /// at least one fund type before Sort is called.
        /// </summary>
        public void Sort()
        {

            IList<NameValueEx> list = new List<NameValueEx>();
            list.Add(new NameValueEx(GetIcon(currentSeletion.Selection, "默认排序"), "默认排序", "默认排序"));
            // Types 201005 and 201009 get their own income columns as sort keys. Every other type
            // gets the five return-period keys, which match the Option2 labels.
            switch (currentSeletion.FundType)
            {
                case "201005":
                    list.Add(new NameValueEx(GetIcon(currentSeletion.Selection, "万份收益"), "万份收益", "万份收益"));
                    list.Add(new NameValueEx(GetIcon(currentSeletion.Selection, "七日年化"), "七日年化", "七日年化"));
                    break;
                case "201009":
                    list.Add(new NameValueEx(GetIcon(currentSeletion.Selection, "万份收益"), "万份收益", "万份收益"));
                    list.Add(new NameValueEx(GetIcon(currentSeletion.Selection, "上期年化"), "上期年化", "上期年化"));
                    break;
                default:
                    list.Add(new NameValueEx(GetIcon(currentSeletion.Selection, "当日涨跌"), "当日涨跌", "当日涨跌"));
                    list.Add(new NameValueEx(GetIcon(currentSeletion.Selection, "最近一月"), "最近一月", "最近一月"));
                    list.Add(new NameValueEx(GetIcon(currentSeletion.Selection, "最近三月"), "最近三月", "最近三月"));
                    list.Add(new NameValueEx(GetIcon(currentSeletion.Selection, "一年以来"), "一年以来", "一年以来"));
                    list.Add(new NameValueEx(GetIcon(currentSeletion.Selection, "成立以来"), "成立以来", "成立以来"));
                    break;
            }


            // Each entry uses the same label for its name and its value, so the value the callback
            // receives is the label that PrepareUiData and SetOptions compare against.
            SimpleSelectDataSourceNameValueListImpl dataSource = new SimpleSelectDataSourceNameValueListImpl("基金排序", 0, list);
            SimpleSelectController selectController = SimpleSelectController.CreateNewInstance(0, dataSource);
            selectController.SelectDataDelegate = SelectCallBack;
            selectController.Mode = SimpleSelectController.WorkMode.IconNameValue;
            selectController.Start();

        }

        /// <summary>
        /// Marks the entry equal to the current sort label with a check icon. Every other entry
        /// gets a transparent icon.
        /// </summary>
        private string GetIcon(string seletion, String sort)
        {
            if (seletion == sort)
            {
                return "simple_check";
            }
            return "transparent";
        }

        /// <summary>
        /// Stores the chosen label as the current page's sort. SetOptions then moves the displayed
        /// columns to match it, and the page is rebuilt before the options are saved. Because the
        /// entry object is shared with Options.FundSelectionList in the logged-in paths of
        /// InitData, the saved list sees the change.
        /// </summary>
        private void SelectCallBack(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            UiData.FundTypeList[CurrentPage].Selection = args.SelectedData.Value;
            SetOptions(UiData.FundTypeList[CurrentPage]);
            PrepareUiData();
            fundBiz.SaveOptions();
        }

        /// <summary>
        /// Opens the editor for the global per-type selection list. A MODIFY notification replaces
        /// the global list with the edited one, saves it and reloads this controller.
        /// </summary>
        public void Selection()
        {
            FundlistSelectionController controller = new FundlistSelectionController();
            controller.SetHomeView(HomeView.FundlistSelectionView);
            controller.UiData.CellList = GlobalData.Instance.Options.FundSelectionList;
            controller.Notify += (sender, e) =>
            {
                if (e.NotifyType == ControllerNotifyType.MODIFY)
                {
                    FundlistSelectionController selects = sender as FundlistSelectionController;
                    GlobalData.Instance.Options.FundSelectionList = selects.UiData.CellList;
                    UiData.ShouldReset = true;
                    fundBiz.SaveOptions();
                    // This calls base.Reset directly, so the override's steps are skipped: the
                    // recommendation flag is not re-armed and FundTypeList is not cleared here.
                    base.Reset();
                    sender.Close();
                }
            };
            controller.Start();
        }

        /// <summary>
        /// Builds FundTypeList, the set of pages. Logged-in users get pages from their saved
        /// options. Guests get one page per fund type in the home list, after a news query
        /// finishes.
        /// </summary>
        protected override void InitData()
        {
            base.InitData();
            UiData.FundTypeList.Clear();
            if (GlobalData.Instance.HasLogin)
            {
                // Distinct fund types in first-seen order of the home list. For example, details
                // typed A, B, A, C give [A, B, C].
                List<String> fundtypes = new List<string>();
                if (GlobalData.Instance.QuarelioHomeFundList != null)
                foreach (ICQuarelioQueryFundListInfoOutputDetail derail in GlobalData.Instance.QuarelioHomeFundList.Detail)
                {
                    if (!fundtypes.Contains(derail.FundType))
                    {
                        fundtypes.Add(derail.FundType);
                    }
                }
                // A missing or empty saved list, or one whose first entry has no type name, counts
                // as no saved options. A fresh list is then built with every type visible and set
                // to the default sort.
                if (GlobalData.Instance.Options.FundSelectionList == null || GlobalData.Instance.Options.FundSelectionList.Count == 0 || GlobalData.Instance.Options.FundSelectionList[0].FundTypeName == null)
                {

                    if (GlobalData.Instance.QuarelioHomeFundList != null)
                    {
                        GlobalData.Instance.Options.FundSelectionList = new List<FundListSelection>();
                        foreach (String fundtype in fundtypes)
                        {
                            FundListSelection tempFund = new FundListSelection();
                            tempFund.FundType = fundtype;
                            tempFund.FundTypeName = fundBiz.GetFundTypeName(fundtype);
                            tempFund.Selection = "默认排序";
                            tempFund.Visible = true;
                            GlobalData.Instance.Options.FundSelectionList.Add(tempFund);
                            UiData.FundTypeList.Add(tempFund);
                        }

                    }
                    // The options are saved on this branch even when the home list is null and
                    // nothing was rebuilt.
                    fundBiz.SaveOptions();
                }
                else if (GlobalData.Instance.QuarelioHomeFundList != null)
                {
                    List<String> fundtypesInOption = new List<String>();
                    // Iterating backwards lets Remove drop entries for types that are no longer in
                    // the home list without skipping the next element. fundtypesInOption records
                    // every saved type, removed ones included, before the loop below adds new
                    // types.
                    for (int i = GlobalData.Instance.Options.FundSelectionList.Count - 1; i >= 0; i--)
                    {
                        FundListSelection option = GlobalData.Instance.Options.FundSelectionList[i];
                        fundtypesInOption.Add(option.FundType);
                        if (!fundtypes.Contains(option.FundType))
                        {
                            GlobalData.Instance.Options.FundSelectionList.Remove(option);
                        }
                    }
                    // Types new to the home list are appended hidden, so pages the user has
                    // arranged do not change until the type is enabled in the selection editor.
                    // For example, saved [A, B] with home types [A, C]: B is removed, C is added
                    // hidden, and only A is shown if it is visible.
                    foreach (String fundtype in fundtypes)
                    {
                        if (!fundtypesInOption.Contains(fundtype))
                        {
                            FundListSelection tempFund = new FundListSelection();
                            tempFund.FundType = fundtype;
                            tempFund.FundTypeName = fundBiz.GetFundTypeName(fundtype);
                            tempFund.Selection = "默认排序";
                            tempFund.Visible = false;
                            GlobalData.Instance.Options.FundSelectionList.Add(tempFund);
                        }
                    }

                    // Pages follow the saved order, and only visible entries become pages.
                    foreach (FundListSelection option in GlobalData.Instance.Options.FundSelectionList)
                    {
                        if (option.Visible)
                        {
                            UiData.FundTypeList.Add(option);
                        }
                    }

                }

                // Keeps the remembered page if it still exists, otherwise falls back to the first
                // page, before any indexing.
                if (CurrentPage >= UiData.FundTypeList.Count)
                {
                    CurrentPage = 0;
                }
                if (UiData.FundTypeList.Count > 0)
                {
                    UiData.FundTypeNo = GetFundType(UiData.FundTypeList[CurrentPage].FundType);
                    SetOptions(UiData.FundTypeList[CurrentPage]);
                }
                this.HomeView.ChangeOption();
                PrepareUiData();
            }
            else
            {
                // Guests fetch news items for a fixed category. InitDataCallback then builds the
                // pages and PrepareUiData may use the news to show a recommended fund.
                MultiCommand multiCommand = new MultiCommand();
                ICQueryNewsListByCategoryNameCommand queryNewsListByCategoryNameCommand = fundBiz.GetQueryNewsListByCategoryNameCommand(this, null, "客户端营销管理", string.Empty, "0", 0, int.MaxValue);
                multiCommand.CommandList.Add(queryNewsListByCategoryNameCommand);
                multiCommand.Receiver = this;
                multiCommand.CallBack = InitDataCallback;
                BZCommandExecute.getInstance().AsynExecute(multiCommand);
            }

        }

        /// <summary>
        /// Stores the news output and then adds one page per distinct fund type in the home list,
        /// each with the default sort. These entries go only to FundTypeList and not to the saved
        /// options. If the command check fails, nothing changes.
        /// </summary>
        private void InitDataCallback(BaseCommand command)
        {
            if (!CheckCommand(command))
                return;
            MultiCommand v = (MultiCommand)command;
            foreach (BaseCommand c in v.CommandList)
            {
                if (c is ICQueryNewsListByCategoryNameCommand)
                {
                    ICQueryNewsListByCategoryNameCommand td = (ICQueryNewsListByCategoryNameCommand)c;
                    QueryNewsListByCategoryNameOutput = td.Output;
                }
                // This reads GlobalData.Instance.QuarelioHomeFundList.Detail directly, so the home
                // list must already be loaded when the callback arrives.
                List<String> fundtypes = new List<string>();
                foreach (ICQuarelioQueryFundListInfoOutputDetail derail in GlobalData.Instance.QuarelioHomeFundList.Detail)
                {
                    if (!fundtypes.Contains(derail.FundType))
                    {
                        fundtypes.Add(derail.FundType);
                    }
                }
                foreach (String fundtype in fundtypes)
                {
                    FundListSelection tempFund = new FundListSelection();
                    tempFund.FundType = fundtype;
                    tempFund.FundTypeName = fundBiz.GetFundTypeName(fundtype);
                    tempFund.Selection = "默认排序";
                    tempFund.Visible = false;

                    UiData.FundTypeList.Add(tempFund);
                }
                this.HomeView.ChangeOption();
                PrepareUiData();
            }
        }

        /// <summary>
        /// Returns rows for funds whose name or code contains the typed text, each with a follow
        /// icon. The icon is set from FollowFundSet whether or not the user is logged in.
        /// </summary>
        public List<FundListItem> searchItem(String newText)
        {
            List<FundListItem> searchItem = new List<FundListItem>();
            // Escaping makes characters such as '.' or '(' match literally. A null input is
            // treated as empty text, and empty text matches every name.
            string searchText = Regex.Escape(newText ?? string.Empty);
            foreach (ICQuarelioQueryFundListInfoOutputDetail detail in GlobalData.Instance.QuarelioHomeFundList.Detail)
            {

                // Requires the code to consist of digits around one or more copies of the text.
                // For example, code "000123" with text "01" matches as "00" + "01" + "23". Text
                // containing non-digits can never match a code made only of digits.
                string fundCodeReg = "^([0-9]*)((" + searchText + ")+)([0-9]*)$";
                // The character range covers every UTF-16 unit, so this is a plain contains test
                // on the name.
                string fundNameReg = "^([\u0000-\uFFFF]*)((" + searchText + ")+)([\u0000-\uFFFF]*)$";
                bool fundName = Regex.IsMatch(detail.FundName, fundNameReg);
                bool fundCode = Regex.IsMatch(detail.FundCode, fundCodeReg);
                if (fundCode || fundName)
                {
                    FundListItem item = new FundListItem();
                    item.FundName = detail.FundName;
                    item.FundCode = detail.FundCode;
                    if (GlobalData.Instance.FollowFundSet.Contains(detail.FundCode))
                    {
                        item.Icon = "Star";
                    }
                    else
                    {
                        item.Icon = "star_null";
                    }
                    searchItem.Add(item);
                }
            }
            return searchItem;
        }

        /// <summary>
        /// Replaces the global home list with the new output and rebuilds the short-term map keyed
        /// by fund code. When codes repeat, the last detail wins. The existing dictionary object is
        /// cleared and refilled, so other references to it see the new entries.
        /// </summary>
        private void refreshMap(ICQuarelioQueryFundListInfoOutput output)
        {

            GlobalData.Instance.QuarelioHomeFundList = output;
            if (GlobalData.Instance.SolteTorShortTermFinancialMap == null)
            {
                GlobalData.Instance.SolteTorShortTermFinancialMap = new Dictionary<string, ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail>();
            }
            else
            {
                GlobalData.Instance.SolteTorShortTermFinancialMap.Clear();
            }
            foreach (ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail detail in output.ShortTermFinancialFundNetValueDetail)
            {
                GlobalData.Instance.SolteTorShortTermFinancialMap[detail.FundCode] = detail;
            }
        }

        /// <summary>
        /// Requests a fresh fund list with an empty input. The result arrives in QueryFundCallBack.
        /// </summary>
        public void LoadMore()
        {
            MultiCommand multiCommand = new MultiCommand();
            ICQuarelioQueryFundListInfoInput input = new ICQuarelioQueryFundListInfoInput();
            ICQuarelioQueryFundListInfoCommand quarelioQueryFundListInfoCommand = fundBiz.GetQuarelioQueryFundListInfoCommand(this, null, input);
            multiCommand.CommandList.Add(quarelioQueryFundListInfoCommand);

            multiCommand.Receiver = this;
            multiCommand.CallBack = QueryFundCallBack;
            // This uses the no-wait execution variant, unlike the news query in InitData.
            BZCommandExecute.getInstance().AsynExecuteNoWait(multiCommand);

        }

        /// <summary>
        /// The view is refreshed on both the failure and the success path. On success every
        /// fund-list output is applied through refreshMap, and the rows are rebuilt before the
        /// refresh.
        /// </summary>
        private void QueryFundCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                HomeView.RefreshData();
                return;
            }
            MultiCommand v = (MultiCommand)command;
            foreach (BaseCommand c in v.CommandList)
            {
                if (c is ICQuarelioQueryFundListInfoCommand)
                {
                    ICQuarelioQueryFundListInfoCommand td = (ICQuarelioQueryFundListInfoCommand)c;
                    refreshMap(td.Output);
                }
            }
            PrepareUiData();
            HomeView.RefreshData();
        }

        /// <summary>
        /// True unless the text is null, empty, or starts with '-' after trimming. For example, "
        /// -1.20%" gives false, while "0.00%" and "3%" give true.
        /// </summary>
        public bool GetPercentColor(string percent)
        {
            if (string.IsNullOrEmpty(percent))
            {
                return false;
            }
            percent = percent.Trim();
            if (percent.StartsWith("-"))
            {
                return false;
            }
            return true;
        }

        //购买
        public void FundBuy(int index)
        {
            // Buying is allowed only when the row's flag is "1". PrepareUiData forces the flag to
            // "0" for funds whose SupportTrade is "0". A fund missing from FundListMap is silently
            // ignored.
            FundListItem itme = UiData.FundListList[index];
            if (itme.SupportPurchase != "1")
            {
                return;
            }
            BuyFundController.OtherParams controller = new BuyFundController.OtherParams();

            if (GlobalData.Instance.FundListMap.ContainsKey(itme.FundCode))
            {
                ICQueryFundListOutputDetail detail = GlobalData.Instance.FundListMap[itme.FundCode];
                // The purchase screen receives the detail's PurchaseFundCode and the name looked
                // up for that code, not the listed row's code.
                controller.FundCode = detail.PurchaseFundCode;
                controller.FundName = fundBiz.GetFundName(detail.PurchaseFundCode);
                controller.Mode = BuyFundController.WorkMode.Purchase;
                controller.EnterView = "fundListView";
                this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.PURCHASE, controller));
            }
            else
            {
                return;
            }
        }

        //基金详情
        public void FundDetail(string fundcode)
        {
            // Takes the first home-list detail with the given code. If no detail matches, the
            // detail screen is still opened with empty parameters.
            FundDetailController.OtherParams conpon = new FundDetailController.OtherParams();
            foreach (ICQuarelioQueryFundListInfoOutputDetail detail in GlobalData.Instance.QuarelioHomeFundList.Detail)
            {
                if (detail.FundCode == fundcode)
                {
                    conpon.FundCode = detail.FundCode;
                    conpon.FundName = detail.FundName;
                    conpon.SupportPurchase = detail.SupportPurchase;
                    conpon.NetValue = detail.NetValue;
                    break;
                }
            }

            GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.FUND_DETAIL, conpon));
        }

        //关注
        public bool ToggleFollowFund(int index)
        {
            // Flips the fund's membership in the shared follow set, updates the row's star icon to
            // match, and reports the change to fundBiz. Returns true when the fund is now
            // followed.
            bool isFollow = false;
            FundListItem fund = UiData.FundListList[index];
            if (GlobalData.Instance.FollowFundSet.Contains(fund.FundCode))
            {
                GlobalData.Instance.FollowFundSet.Remove(fund.FundCode);
                fund.Icon = "star_null";
            }
            else
            {
                GlobalData.Instance.FollowFundSet.Add(fund.FundCode);
                fund.Icon = "Star";
                isFollow = true;
            }
            fundBiz.FollowFund(fund.FundCode, isFollow);
            return isFollow;
        }

        /// <summary>
        /// Same toggle by code, for callers without a row. No row icon is touched, so a later
        /// PrepareUiData is what refreshes the stars.
        /// </summary>
        public bool ToggleFollowFund(string fundCode)
        {
            bool isFollow = false;
            if (GlobalData.Instance.FollowFundSet.Contains(fundCode))
            {
                GlobalData.Instance.FollowFundSet.Remove(fundCode);
            }
            else
            {
                GlobalData.Instance.FollowFundSet.Add(fundCode);
                isFollow = true;
            }
            fundBiz.FollowFund(fundCode, isFollow);
            return isFollow;
        }

        public bool IsFollow(string fundCode)
        {
            if (GlobalData.Instance.FollowFundSet.Contains(fundCode))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Rebuilds the header and the rows of the current page from the global home list and then
        /// asks the view to redraw. It is the common end point of paging, option changes, sorting
        /// and data refresh.
        /// </summary>
        private void PrepareUiData()
        {
            UiData.Clear();
            UiData.Option1List.Add("单位净值");
            UiData.Option1List.Add("累计净值");
            UiData.Option2List.Add("当日涨跌");
            UiData.Option2List.Add("最近一月");
            UiData.Option2List.Add("最近三月");
            UiData.Option2List.Add("一年以来");
            UiData.Option2List.Add("成立以来");
            UiData.FixFundType.Add("201001");
            UiData.FixFundType.Add("201003");
            UiData.FixFundType.Add("201004");
            UiData.FixFundType.Add("201005");
            UiData.FixFundType.Add("201009");


            // With no pages the option labels are filled but no header or rows are built, and
            // RefreshUI is not called.
            if (UiData.FundTypeList.Count == 0)
            {
                return;
            }
            if (CurrentPage >= UiData.FundTypeList.Count)
            {
                CurrentPage = 0;
            }

            // Title2 and Title3 depend on Option1Type and Option2Type, so SetOptions must run
            // before this point for those titles to match the selected sort.
            UiData.FundType.Typename = FundBiz.GetInstance().GetFundTypeName(UiData.FundTypeList[CurrentPage].FundType);
            UiData.FundType.TypeID = CurrentPage;
            UiData.FundType.Title1 = "基金名称";
            UiData.FundType.Title2 = GetValueType(UiData.FundTypeList[CurrentPage].FundType);
            UiData.FundType.Title3 = GetIncomeType(UiData.FundTypeList[CurrentPage].FundType);
            // Shared with Sort, which reads this entry's FundType and Selection.
            currentSeletion = UiData.FundTypeList[CurrentPage];
            foreach (ICQuarelioQueryFundListInfoOutputDetail detail in GlobalData.Instance.QuarelioHomeFundList.Detail)
            {
                if (detail.FundType != UiData.FundTypeList[CurrentPage].FundType)
                {
                    continue;
                }
                FundListItem cellData = new FundListItem();
                cellData.Type = 0;
                cellData.FundName = detail.FundName;
                cellData.FundCode = detail.FundCode;
                cellData.Date = detail.PriceDate;
                cellData.SupportPurchase = detail.SupportPurchase;
                // The purchase flag is overridden to "0" when trading is off, which disables
                // FundBuy for that row.
                if (detail.SupportTrade == "0")
                {
                    cellData.SupportPurchase = "0";
                }
                if (GlobalData.Instance.HasLogin)
                {
                    if (GlobalData.Instance.FollowFundSet.Contains(detail.FundCode))
                    {
                        cellData.Icon = "Star";
                    }
                    else
                    {
                        cellData.Icon = "star_null";
                    }
                }
                else
                {
                    cellData.Icon = string.Empty;
                }
                // Each type family reads its values from its own GlobalData map indexed by fund
                // code. Every listed code of that type must be present in the map, or the indexer
                // throws.
                if (detail.FundType == "201005")
                {
                    ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail temp = GlobalData.Instance.SolteTorMoneyMap[detail.FundCode];
                    cellData.Income = temp.IncomePerWan;
                    cellData.Percent = temp.IncomeRatePerYear;
                    if (currentSeletion.Selection == "万份收益")
                    {
                        cellData.Selection = GetSelection(temp.IncomePerWan);
                    }
                    else if (currentSeletion.Selection == "七日年化")
                    {
                        cellData.Selection = GetSelection(temp.IncomeRatePerYear);
                    }
                    else
                    {
                        // A sort label not offered for this type, such as the default, leaves the
                        // row unsorted.
                        cellData.Selection = float.MaxValue;
                    }
                }
                else if (detail.FundType == "201009")
                {
                    ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail temp = GlobalData.Instance.SolteTorShortTermFinancialMap[detail.FundCode];
                    cellData.Income = temp.IncomeSumPerWan;
                    cellData.Percent = temp.PrevIncomeRatePerYear;
                    if (currentSeletion.Selection == "万份收益")
                    {
                        cellData.Selection = GetSelection(temp.IncomeSumPerWan);
                    }
                    else if (currentSeletion.Selection == "上期年化")
                    {
                        cellData.Selection = GetSelection(temp.PrevIncomeRatePerYear);
                    }
                    else
                    {
                        cellData.Selection = float.MaxValue;
                    }
                }
                else
                {
                    // For other types the Income column shows unit or cumulative net value by
                    // Option1Type. Percent shows the period chosen by Option2Type, and a value
                    // outside 0 to 4 leaves Percent null.
                    ICQuarelioQueryFundListInfoOutputDetail temp = GlobalData.Instance.SolteTorNotMoneyMap[detail.FundCode];
                    if (UiData.Option1Type == 0)
                    {
                        cellData.Income = temp.NetValue;
                    }
                    else
                    {
                        cellData.Income = temp.TotalNetValue;
                    }

                    // The displayed period can differ from the sort key only when Option2Type was
                    // changed through SwithOption after the sort was chosen.
                    if (UiData.Option2Type == 0)
                    {
                        cellData.Percent = temp.ChangeRate;
                    }
                    else if (UiData.Option2Type == 1)
                    {
                        cellData.Percent = temp.FundOneMonthReturnRate;
                    }
                    else if (UiData.Option2Type == 2)
                    {
                        cellData.Percent = temp.FundThreeMonthReturnRate;

                    }
                    else if (UiData.Option2Type == 3)
                    {
                        cellData.Percent = temp.FundOneYearReturnRate;
                    }
                    else if (UiData.Option2Type == 4)
                    {
                        cellData.Percent = temp.FundReturnRate;
                    }

                    if (currentSeletion.Selection == "当日涨跌")
                    {
                        cellData.Selection = GetSelection(temp.ChangeRate);
                    }
                    else if (currentSeletion.Selection == "最近一月")
                    {
                        cellData.Selection = GetSelection(temp.FundOneMonthReturnRate);
                    }
                    else if (currentSeletion.Selection == "最近三月")
                    {
                        cellData.Selection = GetSelection(temp.FundThreeMonthReturnRate);
                    }
                    else if (currentSeletion.Selection == "一年以来")
                    {
                        cellData.Selection = GetSelection(temp.FundOneYearReturnRate);
                    }
                    else if (currentSeletion.Selection == "成立以来")
                    {
                        cellData.Selection = GetSelection(temp.FundReturnRate);
                    }
                    else
                    {
                        cellData.Selection = float.MaxValue;
                    }

                }
                // Keeps FundListList in descending order of Selection by insertion. Unsorted rows
                // with float.MaxValue are simply appended, so under the default sort the home-list
                // order is kept.
                if (UiData.FundListList.Count == 0 || cellData.Selection == float.MaxValue)
                {
                    UiData.FundListList.Add(cellData);
                }
                else
                {
                    // The ends are checked first, so a new maximum goes to the front and a new
                    // minimum to the back without scanning.
                    if (cellData.Selection >= UiData.FundListList[0].Selection)
                    {
                        UiData.FundListList.Insert(0, cellData);
                    }
                    else if (cellData.Selection <= UiData.FundListList[UiData.FundListList.Count - 1].Selection)
                    {
                        UiData.FundListList.Add(cellData);
                    }
                    else
                    {
                        // Inserts before the first row whose key is not larger. For example, [5,
                        // 3, 1] with 2 stops at i = 2 and gives [5, 3, 2, 1]. A tie with 3 stops
                        // at i = 1, so a later equal key goes before the earlier one.
                        int addindex = 0;
                        for (int i = 1; i < UiData.FundListList.Count; i++)
                        {
                            if (cellData.Selection >= UiData.FundListList[i].Selection)
                            {
                                addindex = i;
                                break;
                            }
                        }
                        UiData.FundListList.Insert(addindex, cellData);
                    }

                }
            }
            HomeView.RefreshUI();
            // For guests only, with news loaded and the flag still set, the recommended-fund
            // screen is shown once. The flag is cleared after showing, and Reset re-arms it.
            if (!GlobalData.Instance.HasLogin && QueryNewsListByCategoryNameOutput != null && QueryNewsListByCategoryNameOutput.Detail.Count != 0 && UiData.ShouldShowRecommandFund)
            {
                // Scans news from last to first, so the last matching type "1" item wins.
                for (int i = QueryNewsListByCategoryNameOutput.Detail.Count - 1; i >= 0; i--)
                {
                    ICQueryNewsListByCategoryNameOutputDetail item = QueryNewsListByCategoryNameOutput.Detail[i];
                    if (item.NewsType == "1")
                    {
                        // The summary must be "<prefix>&<fund code>". For example,
                        // "fundlist1&123456" opens the screen with BoldMode "1" and code "123456".
                        // A matching prefix without '&' leaves no second element, and indexing it
                        // throws.
                        String[] summarys = item.NewsSummary.Split('&');
                        if (summarys[0] == "fundlist")
                        {
                            RecommandFundController.OtherParams controller = new RecommandFundController.OtherParams();
                            controller.BoldMode = "0";
                            controller.FundCode = summarys[1];
                            this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.RECOMMAND_FUND, controller));
                            UiData.ShouldShowRecommandFund = false;
                            return;
                        }
                        else if (summarys[0] == "fundlist1")
                        {
                            RecommandFundController.OtherParams controller = new RecommandFundController.OtherParams();
                            controller.BoldMode = "1";
                            controller.FundCode = summarys[1];
                            this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.RECOMMAND_FUND, controller));
                            UiData.ShouldShowRecommandFund = false;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Header for the second column: a fixed label for types 201005 and 201009, and the current
        /// Option1 label for every other type.
        /// </summary>
        private string GetValueType(string fundType)
        {
            switch (fundType)
            {
                case "201005":
                    return "万份收益";
                case "201009":
                    return "万份收益";
                default:
                    return GetOption1Title();
            }
        }


        /// <summary>
        /// Maps a saved sort label onto the displayed columns for types other than 201005 and
        /// 201009, so the sorted column is the one shown. For example, "最近三月" sets Option2Type to
        /// 2. The default label or any unknown label leaves both option indexes unchanged.
        /// </summary>
        private void SetOptions(FundListSelection selection)
        {
            switch (selection.FundType)
            {
                case "201005":
                    break;
                case "201009":
                    break;
                default:
                    if (selection.Selection == "单位净值")
                    {
                        UiData.Option1Type = 0;
                    }
                    else if (selection.Selection == "累计净值")
                    {
                        UiData.Option1Type = 1;
                    }
                    else if (selection.Selection == "当日涨跌")
                    {
                        UiData.Option2Type = 0;
                    }
                    else if (selection.Selection == "最近一月")
                    {
                        UiData.Option2Type = 1;
                    }
                    else if (selection.Selection == "最近三月")
                    {
                        UiData.Option2Type = 2;
                    }
                    else if (selection.Selection == "一年以来")
                    {
                        UiData.Option2Type = 3;
                    }
                    else if (selection.Selection == "成立以来")
                    {
                        UiData.Option2Type = 4;
                    }
                    break;
            }
        }

        /// <summary>
        /// Turns a column value into a sort key. Null or empty text gives 0, and "%" signs are
        /// stripped, so "-1.25%" gives -1.25. Text that is still not a number makes float.Parse
        /// throw, and the parse follows the current culture's number format.
        /// </summary>
        private float GetSelection(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }
            value = value.Replace("%", string.Empty);
            return float.Parse(value);
        }

        /// <summary>
        /// Header for the third column: fixed labels for types 201005 and 201009, and the current
        /// Option2 label for every other type.
        /// </summary>
        private string GetIncomeType(string fundType)
        {
            switch (fundType)
            {
                case "201005":
                    return "七日年化";
                case "201009":
                    return "上期年化";
                default:
                    return GetOption2Title();
            }
        }

        /// <summary>
        /// Stored in UiData.FundTypeNo: 1 for 201005, 2 for 201009, 0 for any other code, including
        /// null.
        /// </summary>
        public int GetFundType(string fundtype)
        {
            switch (fundtype)
            {
                case "201005":
                    return 1;
                case "201009":
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Label for Option1Type, in the same order as Option1List. Any index outside 0 to 1 gives
        /// an empty string.
        /// </summary>
        public string GetOption1Title()
        {
            switch (UiData.Option1Type)
            {
                case 0:
                    return "单位净值";
                case 1:
                    return "累计净值";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Label for Option2Type, in the same order as Option2List and SetOptions. Any index
        /// outside 0 to 4 gives an empty string.
        /// </summary>
        public string GetOption2Title()
        {
            switch (UiData.Option2Type)
            {
                case 0:
                    return "当日涨跌";
                case 1:
                    return "最近一月";
                case 2:
                    return "最近三月";
                case 3:
                    return "一年以来";
                case 4:
                    return "成立以来";
                default:
                    return string.Empty;
            }
        }
    }
}
