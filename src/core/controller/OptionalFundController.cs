/*
 * Builds the list data for a two-tab fund screen and turns taps and swipes on it into navigation.
 * Tab 0 lists the funds in GlobalData.Instance.FollowFundSet, grouped by fund type. Tab 1 lists
 * the funds in the customer's share-list result, and each fund row is followed by one row per
 * transaction account that holds it. The share list is fetched asynchronously through InitData and
 * InitDataCallback. PrepareUiData then rebuilds UiData and refreshes the view. Every handler that
 * takes a section and a row indexes UiData.CellList from the most recent build and opens another
 * function by raising a global show-function event that carries a parameter object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// Each section position is shared by HeaderList and CellList, so the (section, row) pairs
    /// passed in by the view must refer to the last data that PrepareUiData built.
    /// </summary>
    public class OptionalFundController : BaseController<IOptionalFundView>
    {
        /// <summary>
        /// UiData is created here so that setOtherParams and gesture handling can write GroupIndex
        /// before any data has loaded.
        /// </summary>
        public OptionalFundController()
        {
            UiData = new UIData();
        }

        /// <summary>
        /// Null until InitDataCallback stores the query result. PrepareUiData treats null as "not
        /// loaded yet" and starts the query instead of building.
        /// </summary>
        public ICQueryFundShareListOutput QueryFundShareListOutput { get; set; }

        /// <summary>
        /// The account, its name and its available share are read by the buy, redeem and transfer
        /// handlers. PrepareUiData resets all three to empty or 0 on every rebuild, so they only
        /// hold what was stored after the last rebuild.
        /// </summary>
        public String UserSelectedTransactionAccount { get; set; }

        public String UserSelectedTransactionAccountName { get; set; }

        public Double UserSelectedAvailShare { get; set; }

        public UIData UiData { get; private set; }

        public override String Title
        {
            get { return "自选基金"; }
        }

        public override String FuncCode
        {
            get
            {
                return "8";
            }
        }

        /// <summary>
        /// Swipes move between the two tabs: right goes from tab 1 to tab 0, and left goes from tab
        /// 0 to tab 1. The event is marked handled only when a switch happens, so a swipe past
        /// either end is left for other handlers. The view's segment changes before the data is
        /// rebuilt.
        /// </summary>
        public override void OnGestureEvent(GlobalEventGestureArgs e)
        {
            if (e.GestureType == GestureOperateType.SlideToRight)
            {
                if (UiData.GroupIndex == 1)
                {
                    UiData.GroupIndex = 0;
                    HomeView.ChangeSegment();
                    e.Handled = true;
                    PrepareUiData();
                }
            }
            else if (e.GestureType == GestureOperateType.SlideToLeft)
            {
                if (UiData.GroupIndex == 0)
                {
                    UiData.GroupIndex = 1;
                    HomeView.ChangeSegment();
                    e.Handled = true;
                    PrepareUiData();
                }
            }
        }

        /// <summary>
        /// Applies the GroupIndex carried in an OtherParams object so the screen opens on that tab.
        /// A null argument leaves the current tab unchanged, and an object of any other type makes
        /// the cast throw.
        /// </summary>
        public override void setOtherParams(object otheParams)
        {
            base.setOtherParams(otheParams);
            var op = (OtherParams)otheParams;
            if (op != null)
            {
                UiData.GroupIndex = op.GroupIndex;
            }
        }

        /// <summary>
        /// Opens fund detail for a row. The fund code is Title4 passed through GetFundGroupCode,
        /// the name is looked up from that code, and Title2, the row's formatted first value, is
        /// sent as the net value.
        /// </summary>
        public void UserClickedDetail(int section, int row)
        {
            UIFundListItem uif = UiData.CellList[section][row];
            FundDetailController.OtherParams op = new FundDetailController.OtherParams();
            op.FundCode = fundBiz.GetFundGroupCode(uif.Title4);
            op.FundName = fundBiz.GetFundName(op.FundCode);
            op.SupportPurchase = uif.SupportPurchase;
            op.NetValue = uif.Title2;
            GlobalEventFunctionArgs args = new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.FUND_DETAIL, op);
            GlobalNotifyEvent(this, args);
        }

        /// <summary>
        /// Purchase requires SupportPurchase to equal "1"; any other value shows a dialog. The fund
        /// must also be in FundListMap, whose PurchaseFundCode replaces the row's code. When the
        /// code is absent from the map, nothing happens and no dialog is shown.
        /// </summary>
        public void UserClickedBuy(int section, int row)
        {
            UIFundListItem uif = UiData.CellList[section][row];
            if (uif.SupportPurchase != "1")
            {
                ShowDialog("提示", "此基金暂不支持申购");
                return;
            }
            BuyFundController.OtherParams op = new BuyFundController.OtherParams();
            if (GlobalData.Instance.FundListMap.ContainsKey(uif.Title4))
            {
                ICQueryFundListOutputDetail qfl = GlobalData.Instance.FundListMap[uif.Title4];
                op.FundCode = qfl.PurchaseFundCode;
                op.FundName = fundBiz.GetFundName(qfl.PurchaseFundCode);
                op.TransactionsName = UserSelectedTransactionAccountName;
                op.TransactionsAccount = UserSelectedTransactionAccount;
                // Marks the screen the purchase flow was entered from; redeem and transfer pass
                // the same value.
                op.EnterView = "optionalFundView";
                GlobalEventFunctionArgs args = new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.PURCHASE, op);
                GlobalNotifyEvent(this, args);
            }

        }

        /// <summary>
        /// Returns true for any non-empty text that does not start with a minus sign after
        /// trimming, and false for null, empty or negative text. For example, " 1.25" gives true,
        /// "0.00" gives true and "-0.40" gives false; the "--" placeholder also gives false.
        /// </summary>
        public bool GetPercentColor(String percent)
        {
            if (String.IsNullOrEmpty(percent))
            {
                return false;
            }

            percent = percent.Trim();
            if (percent.StartsWith("-"))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Redeem needs SupportRedeem equal to "1" and a positive UserSelectedAvailShare, checked
        /// in that order, and each failure shows its own dialog. Unlike purchase, the fund code and
        /// name come straight from Title4 and Title1 without a lookup.
        /// </summary>
        public void UserClickedRedeem(int section, int row)
        {
            UIFundListItem uif = UiData.CellList[section][row];
            if (uif.SupportRedeem != "1")
            {
                ShowDialog("提示", "此基金暂不支持赎回");
                return;
            }
            if (UserSelectedAvailShare <= 0d)
            {
                ShowDialog("提示", "此渠道暂无可用份额");
                return;
            }
            RedeemController.OtherParams op = new RedeemController.OtherParams();
            op.FundCode = uif.Title4;
            op.FundName = uif.Title1;
            op.EnterView = "optionalFundView";
            op.TransactionAccount = UserSelectedTransactionAccount;
            op.TransactionAccountName = UserSelectedTransactionAccountName;
            op.AvailShare = UserSelectedAvailShare;
            GlobalEventFunctionArgs args = new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.REDEEM, op);
            GlobalNotifyEvent(this, args);
        }

        /// <summary>
        /// Uses the same checks and parameters as redeem, but is gated on SupportTransfer and sent
        /// as the transfer function.
        /// </summary>
        public void UserClickedTransfer(int section, int row)
        {
            UIFundListItem uif = UiData.CellList[section][row];
            if (uif.SupportTransfer != "1")
            {
                ShowDialog("提示", "此基金暂不支持转换");
                return;
            }
            if (UserSelectedAvailShare <= 0d)
            {
                ShowDialog("提示", "此渠道暂无可用份额");
                return;
            }
            TransferController.OtherParams op = new TransferController.OtherParams();
            op.FundCode = uif.Title4;
            op.FundName = uif.Title1;
            op.EnterView = "optionalFundView";
            op.TransactionAccount = UserSelectedTransactionAccount;
            op.TransactionsAccountName = UserSelectedTransactionAccountName;
            op.AvailShare = UserSelectedAvailShare;
            GlobalEventFunctionArgs args = new GlobalEventFunctionArgs(GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION, ClientFunction.TRANSFER, op);
            GlobalNotifyEvent(this, args);
        }

        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
        }

        /// <summary>
        /// A switch to the tab already shown is ignored. Otherwise both selection indices are
        /// cleared to (-1,-1) so no row stays expanded, and the data is rebuilt for the new tab.
        /// </summary>
        public void SwitchGroup(int groupIndex)
        {
            if (UiData.GroupIndex == groupIndex)
            {
                return;
            }
            UiData.SelectedRowIndex = new IndexPath(-1, -1);
            UiData.LastSelectedRowIndex = new IndexPath(-1, -1);
            UiData.GroupIndex = groupIndex;
            PrepareUiData();
        }

        /// <summary>
        /// Tapping the selected row collapses it and clears the selection; tapping any other row
        /// expands it. LastSelectedRowIndex keeps the previous selection in both cases so
        /// OpenOrCloseRow can close it. Example: with (0,2) selected, tapping (1,0) gives
        /// Last=(0,2), Selected=(1,0) and IsExpand true; tapping (1,0) again gives Last=(1,0),
        /// Selected=(-1,-1) and IsExpand false.
        /// </summary>
        public void SwitchRow(int section, int row)
        {
            IndexPath ip = new IndexPath(section, row);
            UIFundListItem uif = UiData.CellList[section][row];

            if (UiData.SelectedRowIndex.Section == ip.Section && UiData.SelectedRowIndex.Row == ip.Row)
            {
                UiData.IsExpand = false;
                UiData.LastSelectedRowIndex = UiData.SelectedRowIndex;
                UiData.SelectedRowIndex = new IndexPath(-1, -1);
            }
            else
            {
                UiData.IsExpand = true;
                UiData.LastSelectedRowIndex = UiData.SelectedRowIndex;
                UiData.SelectedRowIndex = ip;
            }

            HomeView.OpenOrCloseRow();
        }

        /// <summary>
        /// Rebuilds UiData for the current tab from the share list and global data, then refreshes
        /// the view. Each HeaderList entry is added together with exactly one CellList entry, so
        /// header i labels CellList[i].
        /// </summary>
        public void PrepareUiData()
        {
            // There is nothing to build yet, so the asynchronous query is started. Its callback
            // comes back here once the result is stored.
            if (QueryFundShareListOutput == null)
            {
                InitData();
                return;
            }
            // Clear empties the headers and cells and resets the selection and delete indices.
            // TypeList and GroupIndex survive, so the tab and the section order carry over.
            UiData.Clear();
            UserSelectedTransactionAccount = String.Empty;
            UserSelectedTransactionAccountName = String.Empty;
            UserSelectedAvailShare = 0d;
            // Indexes the global home fund list by fund code; when a code appears more than once,
            // the first entry is kept.
            Dictionary<String, ICQuarelioQueryFundListInfoOutputDetail> hqfMap = new Dictionary<string, ICQuarelioQueryFundListInfoOutputDetail>();
            foreach (ICQuarelioQueryFundListInfoOutputDetail item in GlobalData.Instance.QuarelioHomeFundList.Detail)
            {
                if (!hqfMap.ContainsKey(item.FundCode))
                {
                    hqfMap.Add(item.FundCode, item);
                }
            }
            // Tab 0 shows the followed funds grouped by type, with holdings attached wherever the
            // share list has them.
            if (UiData.GroupIndex == 0)
            {
                HashSet<String> typeSet = new HashSet<string>();
                List<String> typeList = new List<string>();
                // Only used as the out target of a later TryGetValue.
                FollowItem fi = new FollowItem();
                Dictionary<string, FollowItem> privateFollowedMap = new Dictionary<string, FollowItem>(); //已关注的基金列表
                // Folds the share list into one FollowItem per fund code. The first entry supplies
                // the support flags; later entries only add to the balance and append to
                // TransationData. Example: account A named N1 holding 100 and account B named N2
                // holding 50 of the same fund give a balance of 150 and TransationData
                // "A,N1,100|B,N2,50".
                foreach (ICQueryFundShareListOutputDetail item in QueryFundShareListOutput.Detail)
                {
                    if (!privateFollowedMap.ContainsKey(item.FundCode))
                    {
                        FollowItem temp = new FollowItem();
                        temp.AvailableShareBalance = item.AvailableShareBalance;
                        temp.SupportRedeem = item.SupportRedeem;
                        temp.SupportTransfer = item.SupportTransfer;
                        temp.TransationData = item.TransactionAccount + "," + item.TransactionsAccountName + "," + item.AvailableShareBalance;
                        privateFollowedMap.Add(item.FundCode, temp);
                    }
                    else
                    {
                        FollowItem temp = privateFollowedMap[item.FundCode];
                        temp.AvailableShareBalance = temp.AvailableShareBalance + item.AvailableShareBalance;
                        temp.TransationData = temp.TransationData + "|" + item.TransactionAccount + "," + item.TransactionsAccountName + "," + item.AvailableShareBalance;
                    }
                }
                // Collects the types of the followed funds. Codes missing from the home fund list
                // are skipped, so they get no section and no row.
                foreach (var followCode in GlobalData.Instance.FollowFundSet)
                {
                    if (!hqfMap.ContainsKey(followCode))
                    {
                        continue;
                    }
                    ICQuarelioQueryFundListInfoOutputDetail hqfDetail = hqfMap[followCode];
                    if (!typeSet.Contains(hqfDetail.FundType))
                    {
                        typeSet.Add(hqfDetail.FundType);
                    }
                }
                // TypeList keeps the section order between rebuilds. On the first build it is
                // filled from typeSet. Later builds start typeList in TypeList order, drop types
                // no longer followed and append new ones. Example: TypeList [a,b] with typeSet
                // {b,c} gives sections [b,c] and TypeList [a,b,c]. TypeList only grows, so a type
                // that comes back later regains its old place.
                if (UiData.TypeList.Count == 0)
                {
                    foreach (var item in typeSet)
                    {
                        typeList.Add(item);
                        UiData.TypeList.Add(item);
                    }
                }
                else
                {
                    foreach (var item in UiData.TypeList)
                    {
                        typeList.Add(item);
                    }
                    foreach (var item in UiData.TypeList)
                    {
                        if (!typeSet.Contains(item))
                        {
                            typeList.Remove(item);
                        }
                    }
                    foreach (var item in typeSet)
                    {
                        if (!typeList.Contains(item))
                        {
                            typeList.Add(item);
                        }
                        if (!UiData.TypeList.Contains(item))
                        {
                            UiData.TypeList.Add(item);
                        }
                    }
                }
                // Builds one section per type. The header carries the type name plus the labels of
                // the two value columns for that type, and the followed funds of that type become
                // its rows.
                foreach (String item in typeList)
                {
                    UIFundListItem header = new UIFundListItem();
                    List<UIFundListItem> uifList = new List<UIFundListItem>();
                    header.Title1 = fundBiz.GetFundTypeName(item) + "型";
                    header.Title2 = GetValueType(item);
                    header.Title3 = GetIncomeType(item);
                    header.Title4 = "关注";
                    UiData.HeaderList.Add(header);
                    // Rows follow the enumeration order of FollowFundSet. The whole set is scanned
                    // for each type, and only codes of the current type are kept.
                    foreach (String followCode in GlobalData.Instance.FollowFundSet)
                    {
                        ICQuarelioQueryFundListInfoOutputDetail hqfDetail = new ICQuarelioQueryFundListInfoOutputDetail();
                        hqfMap.TryGetValue(followCode, out hqfDetail);
                        if (hqfDetail == null)
                        {
                            continue;
                        }
                        if (hqfDetail.FundType != item)
                        {
                            continue;
                        }
                        UIFundListItem uif = new UIFundListItem();
                        // ItemType 1 marks a followed fund the customer also holds, which carries
                        // the summed share and the account string. ItemType 0 marks a followed
                        // fund with no holding.
                        if (privateFollowedMap.ContainsKey(hqfDetail.FundCode))
                        {
                            uif.ItemType = 1; //可以扩展
                            uif.Share = privateFollowedMap[hqfDetail.FundCode].AvailableShareBalance;
                            uif.TransationData = privateFollowedMap[hqfDetail.FundCode].TransationData;
                        }
                        else
                        {
                            uif.ItemType = 0; //不可以扩展
                        }

                        uif.Title1 = hqfDetail.FundName;
                        uif.Title4 = hqfDetail.FundCode;
                        // Redeem and transfer flags come from the first share entry for the fund.
                        // Both are forced to "0" when there is no holding or when the summed share
                        // is zero or below.
                        if (privateFollowedMap.TryGetValue(hqfDetail.FundCode, out fi))
                        {
                            uif.SupportRedeem = fi.SupportRedeem;
                            uif.SupportTransfer = fi.SupportTransfer;
                        }
                        else
                        {
                            uif.SupportRedeem = "0";
                            uif.SupportTransfer = "0";
                        }
                        if (uif.Share <= 0d)
                        {
                            uif.SupportRedeem = "0";
                            uif.SupportTransfer = "0";
                        }
                        // Purchase is allowed only as the home fund list states, and it is forced
                        // off when SupportTrade is "0".
                        ICQuarelioQueryFundListInfoOutputDetail hqfDetailTmp = new ICQuarelioQueryFundListInfoOutputDetail();
                        if (hqfMap.TryGetValue(hqfDetail.FundCode, out hqfDetailTmp))
                        {
                            uif.SupportPurchase = hqfDetailTmp.SupportPurchase;
                            if (hqfDetailTmp.SupportTrade == "0")
                            {
                                uif.SupportPurchase = "0";
                            }
                        }
                        else
                        {
                            uif.SupportPurchase = "0";
                        }
                        // Both value columns and the date come from a map chosen by type and keyed
                        // by the followed code. Type 201005 uses IncomePerWan and
                        // IncomeRatePerYear, type 201009 uses IncomeSumPerWan and
                        // PrevIncomeRatePerYear, and any other type uses NetValue and ChangeRate.
                        // A missing entry shows "--" in all three fields.
                        if (hqfDetail.FundType == "201005") //货币型
                        {
                            ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail nvDetail = new ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail();
                            GlobalData.Instance.SolteTorMoneyMap.TryGetValue(followCode, out nvDetail);
                            if (nvDetail != null)
                            {
                                uif.Title2 = fundBiz.GetFormatValue(nvDetail.IncomePerWan);
                                uif.Title3 = fundBiz.GetFormatValue(nvDetail.IncomeRatePerYear);
                                uif.Title5 = fundBiz.GetFormatValue(nvDetail.PriceDate);
                            }
                            else
                            {
                                uif.Title2 = "--";
                                uif.Title3 = "--";
                                uif.Title5 = "--";
                            }
                        }
                        else if (hqfDetail.FundType == "201009") //银行短期理财
                        {
                            ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail nvDetail = new ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail();
                            GlobalData.Instance.SolteTorShortTermFinancialMap.TryGetValue(followCode, out nvDetail);
                            if (nvDetail != null)
                            {
                                uif.Title2 = fundBiz.GetFormatValue(nvDetail.IncomeSumPerWan);
                                uif.Title3 = fundBiz.GetFormatValue(nvDetail.PrevIncomeRatePerYear);
                                uif.Title5 = fundBiz.GetFormatValue(nvDetail.PriceDate);
                            }
                            else
                            {
                                uif.Title2 = "--";
                                uif.Title3 = "--";
                                uif.Title5 = "--";
                            }
                        }
                        else //非货币型
                        {
                            ICQuarelioQueryFundListInfoOutputDetail nvDetail = new ICQuarelioQueryFundListInfoOutputDetail();
                            GlobalData.Instance.SolteTorNotMoneyMap.TryGetValue(followCode, out nvDetail);
                            if (nvDetail != null)
                            {
                                uif.Title2 = fundBiz.GetFormatValue(nvDetail.NetValue);
                                uif.Title3 = fundBiz.GetFormatValue(nvDetail.ChangeRate);
                                uif.Title5 = fundBiz.GetFormatValue(nvDetail.PriceDate);
                            }
                            else
                            {
                                uif.Title2 = "--";
                                uif.Title3 = "--";
                                uif.Title5 = "--";
                            }
                        }
                        // Every row here comes from FollowFundSet, and its code equals the
                        // followed code, so tab 0 rows take the filled star.
                        if (GlobalData.Instance.FollowFundSet.Contains(hqfDetail.FundCode))
                        {
                            uif.Icon1 = "Star";
                        }
                        else
                        {
                            uif.Icon1 = "star_null";
                        }
                        uifList.Add(uif);
                    }
                    // Appended once per header, which keeps CellList[i] matched to HeaderList[i].
                    UiData.CellList.Add(uifList);
                }
            }
            else if (UiData.GroupIndex == 1 && QueryFundShareListOutput != null)
            {
                HashSet<String> typeSet = new HashSet<string>();// 存储所有List的基金类型
                HashSet<String> typeSchSet = new HashSet<string>();
                foreach (var item in QueryFundShareListOutput.Detail)
                {
                    //根据基金代码查询该基金详细信息
                    ICQueryFundListOutputDetail fundDetail = GlobalData.Instance.FundListMap[item.FundCode];
                    if (!typeSet.Contains(fundDetail.FundType)) //过滤重复的单元格标题
                    {
                        typeSet.Add(fundDetail.FundType);
                        typeSchSet.Add(fundDetail.FundType);
                    }
                }
                // Tracks fund codes already emitted, so a fund held through several accounts
                // yields one fund row rather than one per share entry.
                HashSet<String> typeGyjSet = new HashSet<string>();
                foreach (var item in typeSchSet)
                {
                    UIFundListItem header = new UIFundListItem();
                    List<UIFundListItem> uifList = new List<UIFundListItem>();

                    header.Title1 = fundBiz.GetFundTypeName(item) + "型";
                    header.Title2 = GetValueType(item);
                    header.Title3 = GetIncomeType(item);
                    header.Title4 = "关注";
                    UiData.HeaderList.Add(header);
                    foreach (var suItem in QueryFundShareListOutput.Detail) // 遍历每个fundcode查询信息
                    {
                        ICQueryFundListOutputDetail fundDetail = GlobalData.Instance.FundListMap[suItem.FundCode]; // 根据fundcode获取基金信息
                        if (fundDetail.FundType != item) //归类        
                        {
                            continue;
                        }
                        if (typeGyjSet.Contains(fundDetail.FundCode))
                        {
                            continue;
                        }
                        typeGyjSet.Add(fundDetail.FundCode); // 存储产品信息到集合中
                        //根据归类显示信息
                        header = new UIFundListItem();
                        // The fund row (ItemType 1) is built from the first share entry of the
                        // fund. Its flags and TransactionAccount come from that entry, and a zero
                        // or negative balance on that entry turns off redeem and transfer.
                        header.ItemType = 1;
                        header.SupportPurchase = suItem.SupportPurchase;
                        header.SupportRedeem = suItem.SupportRedeem;
                        header.SupportTransfer = suItem.SupportTransfer;
                        header.Title1 = fundDetail.FundName;
                        header.Title4 = suItem.FundCode;
                        header.TransactionAccount = suItem.TransactionAccount;
                        if (suItem.AvailableShareBalance <= 0d)
                        {
                            header.SupportRedeem = "0";
                            header.SupportTransfer = "0";
                        }
                        //从最新查询列表中获取详细信息
                        if (fundDetail.FundType == "201005") //货币型
                        {
                            ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail nvDetail = new ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail();
                            // Value lookups in this tab go through GetFundGroupCode, while tab 0
                            // keys them by the followed code directly.
                            GlobalData.Instance.SolteTorMoneyMap.TryGetValue(fundBiz.GetFundGroupCode(suItem.FundCode), out nvDetail);
                            if (nvDetail != null)
                            {
                                header.Title2 = fundBiz.GetFormatValue(nvDetail.IncomePerWan);
                                header.Title3 = fundBiz.GetFormatValue(nvDetail.IncomeRatePerYear);
                                header.Title5 = fundBiz.GetFormatValue(nvDetail.PriceDate);
                            }
                            else
                            {
                                header.Title2 = "--";
                                header.Title3 = "--";
                                header.Title5 = "--";
                            }
                        }
                        else if (fundDetail.FundType == "201009") //银行短期理财
                        {
                            ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail nvDetail = new ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail();
                            GlobalData.Instance.SolteTorShortTermFinancialMap.TryGetValue(fundBiz.GetFundGroupCode(suItem.FundCode), out nvDetail);
                            if (nvDetail != null)
                            {
                                header.Title2 = fundBiz.GetFormatValue(nvDetail.IncomeSumPerWan);
                                header.Title3 = fundBiz.GetFormatValue(nvDetail.PrevIncomeRatePerYear);
                                header.Title5 = fundBiz.GetFormatValue(nvDetail.PriceDate);
                            }
                            else
                            {
                                header.Title2 = "--";
                                header.Title3 = "--";
                                header.Title5 = "--";

                            }
                        }
                        else //非货币型
                        {
                            ICQuarelioQueryFundListInfoOutputDetail nvDetail = new ICQuarelioQueryFundListInfoOutputDetail();
                            GlobalData.Instance.SolteTorNotMoneyMap.TryGetValue(fundBiz.GetFundGroupCode(suItem.FundCode), out nvDetail);
                            if (nvDetail != null)
                            {
                                header.Title2 = fundBiz.GetFormatValue(nvDetail.NetValue);
                                header.Title3 = fundBiz.GetFormatValue(nvDetail.ChangeRate);
                                header.Title5 = fundBiz.GetFormatValue(nvDetail.PriceDate);
                            }
                            else
                            {
                                header.Title2 = "--";
                                header.Title3 = "--";
                                header.Title5 = "--";

                            }
                        }
                        // The star shows whether the fund's group code is in the followed set, so
                        // a held fund can show either icon.
                        if (GlobalData.Instance.FollowFundSet.Contains(fundBiz.GetFundGroupCode(suItem.FundCode)))
                        {
                            header.Icon1 = "Star";
                        }
                        else
                        {
                            header.Icon1 = "star_null";
                        }
                        uifList.Add(header);
                        // Each share entry of this fund becomes an account row (ItemType 2) placed
                        // after the fund row. Account details are matched by transaction account
                        // number. If none matches, tDetail stays a fresh empty object and the row
                        // is filled from its unset fields.
                        foreach (var shareItem in QueryFundShareListOutput.Detail) //查询交易账户信息
                        {
                            if (shareItem.FundCode == suItem.FundCode)
                            {
                                ICFundTransactionsAccountDetail tDetail = new ICFundTransactionsAccountDetail();
                                foreach (var tAItem in QueryFundShareListOutput.TransactionsAccountDetail)
                                {
                                    if (tAItem.TransactionsAccount == shareItem.TransactionAccount)
                                    {
                                        tDetail = tAItem; //获取交易账户详细信息
                                        break;
                                    }
                                }
                                UIFundListItem uif = new UIFundListItem();
                                // BankLogo joins PaySeatNo and BankNo with an underscore.
                                uif.BankLogo = tDetail.PaySeatNo + "_" + tDetail.BankNo;
                                uif.BankName = tDetail.TransactionsName;
                                uif.TransactionAccount = tDetail.TransactionsAccount;
                                // Share is the entry's available balance and AllShare its current
                                // balance.
                                uif.Share = shareItem.AvailableShareBalance;
                                uif.AllShare = shareItem.CurrentShareBalance;
                                uif.ShareSource = shareItem.ShareSource;
                                uif.IsTransctionAccount = true;
                                uif.ShouldExpand = false;
                                uif.ItemType = 2; //bodyType1 交易账户
                                uifList.Add(uif);
                            }
                        }
                    }
                    UiData.CellList.Add(uifList);
                }
            }

            // The timer mode is written only when it differs from the stored value; both tabs use
            // 3.
            int timerMode = 3;
            if (timerMode != UiData.TimerMode)
            {
                UiData.TimerMode = timerMode;
            }
            // Reached after either tab's branch, so the view is refreshed on every build.
            HomeView.RefreshUI();
        }

        /// <summary>
        /// Puts a single share-list query into a MultiCommand and runs it asynchronously. The
        /// result reaches InitDataCallback, with this controller set as the receiver.
        /// </summary>
        protected override void InitData()
        {
            MultiCommand comd = new MultiCommand();
            ICQueryFundShareListCommand queryFundShareList = fundBiz.GetQueryFundShareListCommand(this, null, "0", GlobalData.Instance.CustomNo, "0");
            comd.CommandList.Add(queryFundShareList);
            comd.Receiver = this;
            comd.CallBack = InitDataCallback;
            BZCommandExecute.getInstance().AsynExecute(comd);
        }

        /// <summary>
        /// When CheckCommand rejects the result, it is dropped: QueryFundShareListOutput stays
        /// unchanged and the view is not rebuilt. Otherwise the share-list output is stored and the
        /// data is rebuilt; if the batch held several such commands, the last one wins.
        /// </summary>
        void InitDataCallback(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand comd = (MultiCommand)command;
            foreach (var comdItem in comd.CommandList)
            {
                if (comdItem is ICQueryFundShareListCommand)
                {
                    ICQueryFundShareListCommand queryFundShare = (ICQueryFundShareListCommand)comdItem;
                    this.QueryFundShareListOutput = queryFundShare.Output;
                }
            }
            PrepareUiData();
        }

        /// <summary>
        /// Label for a header's first value column. The two special types share one label, and
        /// every other type gets the default.
        /// </summary>
        private String GetValueType(String fundType)
        {
            switch (fundType)
            {
                case "201005":
                    return "万份收益";
                case "201009":
                    return "万份收益";
                default:
                    return "净值";
            }
        }

        /// <summary>
        /// Label for the second value column. Each of the two special types has its own label, and
        /// all other types share the default.
        /// </summary>
        private String GetIncomeType(String fundType)
        {
            switch (fundType)
            {
                case "201005":
                    return "七日年化";
                case "201009":
                    return "上期年化";
                default:
                    return "涨跌幅";
            }
        }

        /// <summary>
        /// Formats a number through FundBiz.GetFormattedNumber, passing 2 as its second argument.
        /// </summary>
        public String GetFormatstring(Double d)
        {
            return weldavan.quarelio.fund.mono.biz.gateway.client.FundBiz.GetFormattedNumber(d, 2);
        }

        /// <summary>
        /// Flips whether the row's fund is followed, keyed by GetFundGroupCode of Title4. The icon
        /// updates at once, and FollowFund receives the new state, which is also returned. Tab 0
        /// lists followed funds, so there the row index is stored and the view is asked to delete
        /// that row; the data is not rebuilt here.
        /// </summary>
        public Boolean ToggleFundFollow(int section, int row)
        {
            UIFundListItem uif = UiData.CellList[section][row];
            String fundCode = fundBiz.GetFundGroupCode(uif.Title4);
            bool isFollow = false;
            if (GlobalData.Instance.FollowFundSet.Contains(fundCode))
            {
                GlobalData.Instance.FollowFundSet.Remove(fundCode);
                uif.Icon1 = "star_null";
                isFollow = false;
            }
            else
            {
                GlobalData.Instance.FollowFundSet.Add(fundCode);
                uif.Icon1 = "Star";
                isFollow = true;
            }
            fundBiz.FollowFund(fundCode, isFollow);

            if (UiData.GroupIndex == 0)
            {
                UiData.DeleteRowIndex = new IndexPath(section, row);
                HomeView.DeleteFollowRow();
            }


            return isFollow;
        }


        /// <summary>
        /// One list entry, used for section headers, fund rows and account rows. ItemType tells
        /// them apart: 0 or 1 for fund rows and 2 for account rows, while headers leave it at 0.
        /// </summary>
        public class UIFundListItem
        {
            public UIFundListItem() { }
            public int ItemType
            {
                get;
                set;
            }
            /// <summary>
            /// On fund rows this is the fund name; on headers it is the type name plus a suffix.
            /// </summary>
            public String Title1
            {
                get;
                set;
            }
            /// <summary>
            /// Formatted first value or "--" on fund rows; on headers, the column label.
            /// </summary>
            public String Title2
            {
                get;
                set;
            }
            public String Title3
            {
                get;
                set;
            }
            /// <summary>
            /// Fund code on fund rows, which the click handlers read; headers hold a fixed label
            /// here.
            /// </summary>
            public String Title4
            {
                get;
                set;
            }
            /// <summary>
            /// Formatted price date on fund rows, or "--".
            /// </summary>
            public String Title5
            {
                get;
                set;
            }
            /// <summary>
            /// Icon name: "Star" when the fund is followed and "star_null" otherwise.
            /// </summary>
            public String Icon1
            {
                get;
                set;
            }
            //添加字段
            public String SupportPurchase
            {
                get;
                set;
            }
            /// <summary>
            /// Support flags use "1" to mean allowed, and the click handlers reject any other
            /// value.
            /// </summary>
            public String SupportRedeem
            {
                get;
                set;
            }
            public String SupportTransfer
            {
                get;
                set;
            }
            public String TransactionAccount
            {
                get;
                set;
            }
            /// <summary>
            /// BankName, BankLogo and TransactionAccount are filled on account rows from the
            /// matched account details.
            /// </summary>
            public String BankName
            {
                get;
                set;
            }
            public String BankLogo
            {
                get;
                set;
            }
            public Boolean ShouldExpand
            {
                get;
                set;
            }
            public Boolean ShouldAnim
            {
                get;
                set;
            }
            public Boolean IsTransctionAccount
            {
                get;
                set;
            }
            /// <summary>
            /// Available share. On tab 0 fund rows it is the sum over all accounts; on account rows
            /// it is that account's own balance.
            /// </summary>
            public Double Share
            {
                get;
                set;
            }
            public Double AllShare
            {
                get;
                set;
            }
            public String FundCode
            {
                get;
                set;
            }
            public String ShareSource
            {
                get;
                set;
            }
            public double AvailableShareBalance { get; set; }
            /// <summary>
            /// Accounts holding the fund, written as "account,name,share" triples joined by "|";
            /// set on tab 0 fund rows.
            /// </summary>
            public String TransationData { get; set; }
        }

        /// <summary>
        /// Per-fund total of share entries, built while PrepareUiData prepares tab 0.
        /// </summary>
        public class FollowItem
        {
            public FollowItem() { }
            public double AvailableShareBalance { get; set; }
            public String SupportRedeem { get; set; }
            public String SupportTransfer { get; set; }
            public String TransationData { get; set; }
        }

        /// <summary>
        /// Section and row of a cell; (-1,-1) means no row.
        /// </summary>
        public class IndexPath
        {
            public IndexPath(int section, int row)
            {
                Section = section;
                Row = row;
            }

            public int Section
            {
                get;
                set;
            }

            public int Row
            {
                get;
                set;
            }
        }

        /// <summary>
        /// All state the view renders: the tab, the sections (HeaderList with its matching
        /// CellList), the selection and deletion targets, and the type order kept between builds.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                GroupIndex = 0;
                CellList = new List<List<UIFundListItem>>();
                HeaderList = new List<UIFundListItem>();
                TypeList = new List<string>();
                GroupNameList = new List<string>();
                //资源
                GroupNameList.Add("我关注的基金");
                GroupNameList.Add("已购买的基金");
                SelectedRowIndex = new IndexPath(-1, -1);
                DeleteRowIndex = new IndexPath(-1, -1);
            }

            /// <summary>
            /// 0 for followed funds and 1 for held funds, matching the order of GroupNameList.
            /// </summary>
            public int GroupIndex
            {
                get;
                set;
            }
            //交互需求
            public IndexPath SelectedRowIndex
            {
                get;
                set;
            }
            //交互需求
            public IndexPath LastSelectedRowIndex
            {
                get;
                set;
            }
            /// <summary>
            /// Set by ToggleFundFollow just before the view's DeleteFollowRow is called.
            /// </summary>
            public IndexPath DeleteRowIndex
            {
                get;
                set;
            }
            public List<UIFundListItem> HeaderList
            {
                get;
                set;
            }
            public List<List<UIFundListItem>> CellList
            {
                get;
                private set;
            }
            /// <summary>
            /// Section order kept between rebuilds; Clear leaves it intact.
            /// </summary>
            public List<String> TypeList
            {
                get;
                set;
            }
            public List<String> GroupNameList
            {
                get;
                private set;
            }
            public int TimerMode
            {
                get;
                set;
            }
            public bool IsExpand
            {
                get;
                set;
            }
            /// <summary>
            /// Resets only per-build content; GroupIndex, TypeList, LastSelectedRowIndex, IsExpand
            /// and TimerMode are kept.
            /// </summary>
            public void Clear()
            {
                CellList.Clear();
                HeaderList.Clear();
                SelectedRowIndex = new IndexPath(-1, -1);
                DeleteRowIndex = new IndexPath(-1, -1);
            }




        }

        /// <summary>
        /// Opening parameters holding the tab to show, applied in setOtherParams.
        /// </summary>
        public class OtherParams
        {
            public OtherParams()
            {

            }
            public int GroupIndex { get; set; }
        }
    }

    /// <summary>
    /// Bundles a share-list result with a buy-info result in one object.
    /// </summary>
    public class FundSelectArgs
    {
        public FundSelectArgs()
        {

        }
        public ICQueryFundShareListOutput FundShareListOutput { get; set; }
        public ICQueryFundBuyInfoOutput FundBuyInfoOutput { get; set; }
    }
}
