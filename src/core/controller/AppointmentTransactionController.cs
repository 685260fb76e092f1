/*
 * Runs a multi-step flow for listing, creating, editing and cancelling conditional fund orders:
 * purchase "009", redeem "010" and transfer "011". viewIndex picks the active child view: 0 is the
 * record list, 1 the trade type menu, 2 the fund, account and amount form, and 3 the condition
 * form. NowView separately records which screen back navigation should unwind, including the
 * external fund picker. User choices fill the shared InputData, and PrepareUiData rebuilds
 * UiData's cell lists from it. Server work is batched into a MultiCommand whose callback stores
 * outputs by command type and Identity before rebuilding, and submit and cancel both go through a
 * password dialog first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.common.utils;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 预约交易账户。
    /// </summary>
    public class AppointmentTransactionController : BaseMultiViewChildControll<IAppointmentTransactionView>
    {
        /// <summary>
        /// Prefix of every track name. GetPushTradeType appends "_purchase", "_redeem" or
        /// "_transfer", so a purchase track is "appointmenttransaction_purchase"; an unknown or
        /// empty trade code leaves the bare prefix.
        /// </summary>
        const string TRADE_TYPE = "appointmenttransaction";
        /// <summary>
        /// The VIEW_ strings are screen names passed to pushTradeTrack as the destination and then
        /// stored in OldView as the origin of the next call, so the reported sequence chains from
        /// one screen to the next.
        /// </summary>
        const string VIEW_FUNDSELECT = "view_fundselect";
        const string VIEW_TRADE_FIRST = "view_trade_first";
        const string VIEW_TRADE_SECOND = "view_trade_second";
        const string VIEW_RESULT = "view_result";
        const string VIEW_FIRST = "view_tradeplan_list";
        const string VIEW_SECOND = "view_tradetype_select";
        private string pushTradeType;
        
        /// <summary>
        /// 基金选择控制器。
        /// </summary>
        private FundSelectController FundSelectCtl;

        /// <summary>
        /// Tracks which screen is on top for back navigation. It differs from viewIndex because the
        /// fund picker is a separate controller: while it shows, NowView is fundSelectView even
        /// though viewIndex is already 2.
        /// </summary>
        public ViewType NowView;

        /// <summary>
        /// listView is set on the record list, secondView on the trade type menu, fundSelectView
        /// while the fund picker is up, tradeView on the step 2 form, secondTradeView on the step 3
        /// form, and modify when step 2 is opened for an existing record.
        /// </summary>
        public enum ViewType { listView, secondView, fundSelectView, tradeView, secondTradeView,modify }

        /// <summary>
        /// 快易付业务协议网页地址
        /// </summary>
        const string TRADE_TREATY_URL = "/app/QuickYiPayProtocol.action";

        const int VIEW_HOME = 0;
        const int VIEW_STEP1 = 1;
        const int VIEW_STEP2 = 2;
        const int VIEW_STEP3 = 3;
        const int VIEW_STEP4 = 4;

        /// <summary>
        /// Records from the list query. Row indexes passed to Modify and Abandon, and the Identity
        /// carried by the cancel reply, all index its Detail list. ChangeProjectName and Close also
        /// read it, so those paths need the list query to have finished.
        /// </summary>
        private ICFundAppointmentTradeQueryOutput FundAppointmentQueryOutput;
        /// <summary>
        /// Merged table of condition choices. InitData asks for the tables of 009, 010 and 011;
        /// InitDataCallback stores the first and appends the others into the same Detail list, so
        /// every lookup filters by trade code, style, ConditionType and ValueCode.
        /// </summary>
        private ICFundSmartTransactionsConditionValueQueryOutput FundSmartTransactionsConditionValueQueryOutput;
        /// <summary>
        /// Special fund list for the selected trade code, stored from an Identity 0 result in
        /// InitDataCallback; FundSelect turns its fund codes into the picker's rows.
        /// </summary>
        private ICQuerySpecialFundListOutput SpecialFundListOutput;
        /// <summary>
        /// Transfer-in candidates from the "012" query that OnSelectFundCallback sends with
        /// Identity 1; the to-fund picker in UserClickStep2Menu reads it and shows an empty list
        /// while it is null.
        /// </summary>
        private ICQuerySpecialFundListOutput SpecialInFundListOutput;
        /// <summary>
        /// Buy info for the chosen fund, stored only from Identity 0 buy-info results. It supplies
        /// AppendMinAmount for CheckInput and the account rows for the account picker; both treat
        /// null as "not loaded" and skip their use of it.
        /// </summary>
        public ICQueryFundBuyInfoOutput FundBuyInfoOutput;
        private bool isfirst;

        /// <summary>
        /// Name of the last reported screen. Every pushTradeTrack call passes it as the origin and
        /// is followed by assigning the destination, so forgetting the assignment would make the
        /// next track report the wrong origin.
        /// </summary>
        public string OldView = string.Empty;

        /// <summary>
        /// Looks up a display name in the global base-info tables by type and id, used for
        /// appointment style names on the list card, the step 3 style row and the result screen.
        /// </summary>
        private string GetBaseInfoName(string baseInfoType, string baseInfoId)
        {
            return GlobalData.Instance.QueryBaseInfoValue(baseInfoType, baseInfoId);
        }

        /// <summary>
        /// 格式化预约条件
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private string FormatTranasactionsConditions(ICFundAppointmentTradeQueryOutputDetail info)
        {
            string transactionsType = "009";
            if (info.AppointmentStyle == "1")
            {
                string index = GetConditionDesc(transactionsType, info.AppointmentStyle, "1", info.IndexCodeCondition);
                string binaryOperation = GetConditionDesc(transactionsType, info.AppointmentStyle, "3", info.BinaryOperation);
                // Style 1 shows the typed point value as it is, not a looked-up label; index label
                // A, operation label ">" and value "3000" give "A收盘点位>3000点".
                string address = info.ExpectValueCondition;
                return string.Format("{0}收盘点位{1}{2}点", index, binaryOperation, address);
            }
            else if (info.AppointmentStyle == "2")
            {
                // Style 2 depends only on its date, so no condition lookups are needed; the date
                // is formatted "yyyy-MM-dd".
                return string.Format("预约日期{0}", info.AppointmentTerminationDate.ToString("yyyy-MM-dd"));
            }
            else if (info.AppointmentStyle == "6")
            {
                // A stored record uses its own StartDate as the base date, while the InputData
                // overload uses the current date because a new entry has none yet.
                string date = info.StartDate.ToString("yyyy-MM-dd");
                // In style 6 FundCodeCondition holds a real fund code, so its name comes from
                // fundBiz rather than from the condition table.
                string fund2 = this.fundBiz.GetFundName(info.FundCodeCondition);
                string symbol = GetConditionDesc(transactionsType, info.AppointmentStyle, "4", info.ExpectValueCondition);
                string index = GetConditionDesc(transactionsType, info.AppointmentStyle, "1", info.IndexCodeCondition);
                return string.Format("以{0}为基准,{1}T-1日基金绩效{2},且{3}", date, fund2, symbol, index);
            }
            else if (info.AppointmentStyle == "7") {
                // In styles 7, 8 and 9 FundCodeCondition holds a condition-table code of type 2,
                // not a fund code, so it is resolved like the other labels.
                string day = GetConditionDesc(transactionsType, info.AppointmentStyle, "2", info.FundCodeCondition);
                string index = GetConditionDesc(transactionsType, info.AppointmentStyle, "1", info.IndexCodeCondition);
                string symbol = GetConditionDesc(transactionsType, info.AppointmentStyle, "4", info.ExpectValueCondition);
                return string.Format("连续{0}{1}收盘点位{2}", day,index,symbol);
            }
            else if (info.AppointmentStyle == "8")
            {
                string index = GetConditionDesc(transactionsType, info.AppointmentStyle, "1", info.IndexCodeCondition);
                string binaryOperation = GetConditionDesc(transactionsType, info.AppointmentStyle, "3", info.BinaryOperation);
                string day = GetConditionDesc(transactionsType, info.AppointmentStyle, "2", info.FundCodeCondition);
                string address = GetConditionDesc(transactionsType, info.AppointmentStyle, "4", info.ExpectValueCondition);
                // Index label A, operation ">", N-day label N and coefficient label K give
                // "A收盘点位>[N×K]".
                return string.Format("{0}收盘点位{1}[{2}×{3}]", index, binaryOperation, day, address);
            }
            else if (info.AppointmentStyle == "9")
            {
                string index = GetConditionDesc(transactionsType, info.AppointmentStyle, "1", info.IndexCodeCondition);
                string fund = GetConditionDesc(transactionsType, info.AppointmentStyle, "2", info.FundCodeCondition);
                string binaryOperation = GetConditionDesc(transactionsType, info.AppointmentStyle, "3", info.BinaryOperation);
                string days = GetConditionDesc(transactionsType, info.AppointmentStyle, "4", info.ExpectValueCondition);
                // The four labels are joined without separators after "当日收盘", in the order index,
                // type 2, type 3, type 4.
                return string.Format("当日收盘{0}{1}{2}{3}", index,fund,binaryOperation,days);
            }
            return string.Empty;
        }

        /// <summary>
        /// Same sentence rules as the record overload, but reads the pending InputData; it feeds
        /// the preview row on step 3 and the condition line on the result screen, which is built
        /// before InputData.Reset runs.
        /// </summary>
        private string FormatTranasactionsConditions()
        {
            PurchaseInput info = this.InputData;
            string transactionsType = "009";
            if (info.AppointmentStyle == "1")
            {
                string index = GetConditionDesc(transactionsType, info.AppointmentStyle, "1", info.IndexCodeCondition);
                string binaryOperation = GetConditionDesc(transactionsType, info.AppointmentStyle, "3", info.BinaryOperation);
                string address = info.ExpectValueCondition;
                return string.Format("{0}收盘点位{1}{2}点", index, binaryOperation, address);
            }
            else if (info.AppointmentStyle == "2")
            {
                return string.Format("预约日期{0}", info.AppointmentTerminationDate.ToString("yyyy-MM-dd"));
            }
            else if (info.AppointmentStyle == "6")
            {
                // A new condition takes the current date as its base date.
                string date = DateTime.Now.ToString("yyyy-MM-dd");
                string fund2 = fundBiz.GetFundName(info.FundCodeCondition);
                string symbol = GetConditionDesc(transactionsType, info.AppointmentStyle, "4", info.ExpectValueCondition);
                string index = GetConditionDesc(transactionsType, info.AppointmentStyle, "1", info.IndexCodeCondition);
                return string.Format("以{0}为基准,{1}T-1日基金绩效{2},且{3}", date, fund2, symbol, index);
            }
            else if (info.AppointmentStyle == "7")
            {
                string day = GetConditionDesc(transactionsType, info.AppointmentStyle, "2", info.FundCodeCondition);
                string index = GetConditionDesc(transactionsType, info.AppointmentStyle, "1", info.IndexCodeCondition);
                string symbol = GetConditionDesc(transactionsType, info.AppointmentStyle, "4", info.ExpectValueCondition);
                return string.Format("连续{0}{1}收盘点位{2}", day, index, symbol);
            }
            else if (info.AppointmentStyle == "8")
            {
                string index = GetConditionDesc(transactionsType, info.AppointmentStyle, "1", info.IndexCodeCondition);
                string binaryOperation = GetConditionDesc(transactionsType, info.AppointmentStyle, "3", info.BinaryOperation);
                string day = GetConditionDesc(transactionsType, info.AppointmentStyle, "2", info.FundCodeCondition);
                string address = GetConditionDesc(transactionsType, info.AppointmentStyle, "4", info.ExpectValueCondition);
                return string.Format("{0}收盘点位{1}[{2}×{3}]", index, binaryOperation, day, address);
            }
            else if (info.AppointmentStyle == "9")
            {
                string index = GetConditionDesc(transactionsType, info.AppointmentStyle, "1", info.IndexCodeCondition);
                string fund = GetConditionDesc(transactionsType, info.AppointmentStyle, "2", info.FundCodeCondition);
                string binaryOperation = GetConditionDesc(transactionsType, info.AppointmentStyle, "3", info.BinaryOperation);
                string days = GetConditionDesc(transactionsType, info.AppointmentStyle, "4", info.ExpectValueCondition);
                return string.Format("当日收盘{0}{1}{2}{3}", index, fund, binaryOperation, days);
            }
            return string.Empty;
        }

        #region PurchaseInput 内部输入参数
        /// <summary>
        /// 预约输入参数。
        /// </summary>
        public class PurchaseInput : ICFundAppointmentPurchaseUpdateInput
        {
            /// <summary>
            /// 转出基金
            /// </summary>
            public string OutFundCode { get; set; }

            /// <summary>
            /// 转出份额类型
            /// </summary>
            public string OutShareType { get; set; }

            /// <summary>
            /// 转出银行账户
            /// </summary>
            public string OutTransactionsAccount { get; set; }

            /// <summary>
            /// 转入基金
            /// </summary>
            public string InFundCode { get; set; }

            /// <summary>
            /// 转入份额类型
            /// </summary>
            public string InShareType { get; set; }

            /// <summary>
            /// 转入银行账户
            /// </summary>
            public string InTransactionsAccount { get; set; }

            /// <summary>
            /// 交易类型
            /// </summary>
            public string TradeCode { get; set; }

            /// <summary>
            /// 预约类型
            /// </summary>
            public int AppointmentType { get; set; }

            /// <summary>
            /// 已经初始化过InputData
            /// </summary>
            public bool HasInit { get; set; }

            /// <summary>
            /// 重置
            /// </summary>
            public void Reset()
            {
                // Clearing HasInit makes the next SetDefaultTradeData rebuild every default; only
                // Amount is zeroed here, and the other values are overwritten at that point.
                HasInit = false;
                Amount = 0.0;
            }
        }
        #endregion

        #region UIData 界面UI数据
        /// <summary>
        /// 界面UI数据。
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                // Every list is created up front so bindings, FindItem and the row getters can
                // iterate without null checks; IsAgreeTreaty is not set here, and the controller
                // sets it to true after each construction.
                AppointmentList = new List<UIAppointmentItem>();
                AppointmentTransactionStep1List = new List<CellItem>();
                AppointmentTransactionStep2List = new List<CellItem>();
                AppointmentTransactionStep3List = new List<CellItem>();
                AppointmentTransactionStep4List = new List<FunctionItem>();
                FundList = new List<NameValue>();
                BuyBankList = new List<NameValue>();
                AppointmentTypeList = new List<NameValue>();
                DateList = new List<NameValue>();
                AccountMap = new Dictionary<string, string>();
                FundCodeList = new List<string>();
                InFundList = new List<NameValue>();
                RedeemBankList = new List<TransactionItem>();
                RedeemToList = new List<NameValue>();
                MaxShareBalance = 0.0;
            }

            /// <summary>
            /// 预约交易记录
            /// </summary>
            public IList<UIAppointmentItem> AppointmentList { get; set; }

            /// <summary>
            /// 当前选择的第一步交易类型。
            /// </summary>
            public string SelectedTransactionsCode { get; set; }

            /// <summary>
            /// 判断是否同意了快易付业务协议，默认为true，表示同意
            /// </summary>
            public bool IsAgreeTreaty { get; set; }

            /// <summary>
            /// 选择的交易类型名称
            /// </summary>
            public string SelectTransactionsName
            {
                get
                {
                    // Maps the selected code to its title; for example "010" gives 预约赎回, and a
                    // null or unknown code gives an empty string.
                    if ("009" == SelectedTransactionsCode)
                    {
                        return "预约申购";
                    }
                    else if ("010" == SelectedTransactionsCode)
                    {
                        return "预约赎回";
                    }
                    else if ("011" == SelectedTransactionsCode)
                    {
                        return "预约转换";
                    }
                    return string.Empty;
                }
            }

            /// <summary>
            /// 基金名称
            /// </summary>
            public string FundName { get; set; }

            /// <summary>
            /// 第二个基金名称
            /// </summary>
            public string Fund2Name { get; set; }

            /// <summary>
            /// 银行账户名称
            /// </summary>
            public string TransactionsAccountName { get; set; }

            /// <summary>
            /// 参考基金
            /// </summary>
            public string ReferFundName { get; set; }

            /// <summary>
            /// 判断是否初始化过第二步的查询信息
            /// </summary>
            public bool Hasinitstep2 { get; set; }

            /// <summary>
            /// 清除数据
            /// </summary>
            public void Clear()
            {
                // Resets only the step 1 rows, appointment types, expansion indexes, display names
                // and Hasinitstep2. Step 2 and 3 rows and the fetched fund lists are kept, so
                // UserClickStep1Menu clears the step 2 rows itself.
                AppointmentTransactionStep1List.Clear();
                AppointmentTypeList.Clear();
                ShouldExpand1 = 0;
                ShouldExpand2 = 0;
                FundName = string.Empty;
                Fund2Name = string.Empty;
                TransactionsAccountName = string.Empty;
                Hasinitstep2 = false;
            }

            #region 基金
            /// <summary>
            /// 基金信息
            /// </summary>
            public IList<ICQueryFundShareListOutputDetail> Detail { get; set; }

            /// <summary>
            /// 银行账户信息
            /// </summary>
            public IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail { get; set; }

            /// <summary>
            /// 当前选择的基金信息
            /// </summary>
            public ICQueryFundShareListOutputDetail FundDetail { get; set; }

            /// <summary>
            /// 基金可购买银行
            /// </summary>
            public ICQueryFundBuyInfoOutput buyInfoOutput { get; set; }

            /// <summary>
            /// 购买基金
            /// </summary>
            public List<NameValue> FundList { get; set; }

            /// <summary>
            /// 转入基金列表
            /// </summary>
            public List<NameValue> InFundList { get; set; }

            /// <summary>
            /// 存放账户-账户名称
            /// </summary>
            public Dictionary<string, string> AccountMap { get; set; }

            /// <summary>
            /// 存放基金Code
            /// </summary>
            public List<string> FundCodeList { get; set; }
            #endregion

            #region 购买
            /// <summary>
            /// 可购买银行
            /// </summary>
            public List<NameValue> BuyBankList { get; set; }

            /// <summary>
            /// 赎回银行
            /// </summary>
            public List<TransactionItem> RedeemBankList { get; set; }

            /// <summary>
            /// 赎回转入
            /// </summary>
            public List<NameValue> RedeemToList { get; set; }
            #endregion

            #region 预约
            public List<NameValue> AppointmentTypeList { get; set; }

            /// <summary>
            /// 日期列表
            /// </summary>
            public List<NameValue> DateList { get; set; }

            #endregion


            #region Appointment Transactions

            /// <summary>
            /// 分页
            /// </summary>
            public int Page { get; set; }

            /// <summary>
            /// 开关状态
            /// </summary>
            public bool SwithState { get; set; }



            /// <summary>
            /// True for a new appointment and false while editing a record. It decides whether
            /// PasswordConfirm sends a create or an update command, whether step 2 rows can be
            /// tapped, whether InitData asks for the special fund list, and where back navigation
            /// goes.
            /// </summary>
            public bool IsCreate { get; set; }

            /// <summary>
            /// 修改那一笔
            /// </summary>
            public int ModifyIndex { get; set; }

            /// <summary>
            /// 选择了第几笔进行操作
            /// </summary>
            public int SelectIndex { get; set; }
            #endregion

            #region 预约基金列表
            /// <summary>
            /// 可购买的专享基金列表
            /// </summary>
            public ICQuerySpecialFundListOutput purchaseSpecialFundListOutput { get; set; }

            /// <summary>
            /// 赎回专享基金列表。
            /// </summary>
            public ICQuerySpecialFundListOutput redeemSpecialFundListOutput { get; set; }

            /// <summary>
            /// 转入专享基金列表。
            /// </summary>
            public ICQuerySpecialFundListOutput transferInSpecialFundListOutput { get; set; }

            /// <summary>
            /// 转出专享基金列表。
            /// </summary>
            public ICQuerySpecialFundListOutput transferOutSpecialFundListOutput { get; set; }
            #endregion

            /// <summary>
            /// 根据Identity寻找item。
            /// </summary>
            /// <param name="itemList"></param>
            /// <param name="identity"></param>
            /// <returns></returns>
            public CellItem FindItem(List<CellItem> itemList, CellIdentity identity)
            {
                // Linear search returning the first cell with a matching Identity, or null when
                // none matches, including for an empty list.
                foreach (CellItem item in itemList)
                {
                    if (item.Identity == identity)
                    {
                        return item;
                    }
                }
                return null;
            }

            #region ExpanedChineseMoney
            /// <summary>
            /// 购买找零行位置 - binding only
            /// </summary>
            public int ChineseMoneyRowIndex
            {
                get
                {
                    // Scans from the end so the last ChineseAmount row wins. With no such row it
                    // returns 0, which is also a real row index, so 0 means either the first row
                    // or no row.
                    for (int i = AppointmentTransactionStep2List.Count - 1; i >= 0; i--)
                    {
                        if (AppointmentTransactionStep2List[i].Identity == CellIdentity.ChineseAmount)
                        {
                            return i;
                        }
                    }
                    return 0;
                }
            }

            /// <summary>
            /// 已计算过大写金额
            /// </summary>
            public bool ExpanedChineseMoney
            {
                get
                {
                    // Reading gives false when step 2 has no ChineseAmount row; setting is ignored
                    // in that case, so the value only sticks once PrepareStep2ViewUiData has built
                    // the row.
                    CellItem item = FindItem(this.AppointmentTransactionStep2List, CellIdentity.ChineseAmount);
                    return item == null ? false : item.IsShow;
                }
                set
                {
                    CellItem item = FindItem(this.AppointmentTransactionStep2List, CellIdentity.ChineseAmount);
                    if (item != null)
                    {
                        item.IsShow = value;
                    }
                }
            }
            #endregion

            /// <summary>
            /// Three fixed rows whose order is what UserClickStep1Menu turns into a trade code: row
            /// 0 purchase, row 1 redeem, row 2 transfer.
            /// </summary>
            public List<CellItem> AppointmentTransactionStep1List { get; private set; }

            /// <summary>
            /// Rebuilt by PrepareStep2ViewUiData; UserClickStep2Menu indexes it by the tapped row
            /// and acts on that row's Identity.
            /// </summary>
            public List<CellItem> AppointmentTransactionStep2List { get; private set; }

            /// <summary>
            /// Rebuilt from AppointmentStyle on every change; UserClickStep3Menu indexes it by the
            /// tapped row.
            /// </summary>
            public List<CellItem> AppointmentTransactionStep3List { get; private set; }

            public List<FunctionItem> AppointmentTransactionStep4List { get; private set; }

            /// <summary>
            /// 预约交易中先展开的行
            /// </summary>
            public int ShouldExpand1 { get; set; }

            /// <summary>
            /// 一种基金多种交易方式中展开的行
            /// </summary>
            public int ShouldExpand2 { get; set; }

            public double MaxShareBalance { get; set; }

            public bool Firstinit { get; set; }

            public bool inputFocused { get; set; }
        }

        /// <summary>
        /// 预约交易列表内容
        /// </summary>
        public class UIAppointmentItem
        {
            public UIAppointmentItem()
            {

            }
            /// <summary>
            /// 交易类型
            /// </summary>
            public string TransactionsCode { get; set; }

            /// <summary>
            /// 预约名称
            /// </summary>
            public string AppointmentName { get; set; }

            /// <summary>
            /// 预约日期
            /// </summary>
            public string AppointmentDate { get; set; }

            /// <summary>
            /// The list card shows up to seven label and value pairs: Column1 holds the label and
            /// Column2 the value, both filled by PrepareHomeViewUiData.
            /// </summary>
            public string Row1Column1 { get; set; }

            public string Row1Column2 { get; set; }

            public string Row2Column1 { get; set; }

            public string Row2Column2 { get; set; }

            public string Row3Column1 { get; set; }

            public string Row3Column2 { get; set; }

            public string Row4Column1 { get; set; }

            public string Row4Column2 { get; set; }

            public string Row5Column1 { get; set; }

            public string Row5Column2 { get; set; }

            public string Row6Column1 { get; set; }

            public string Row6Column2 { get; set; }

            public string Row7Column1 { get; set; }

            public string Row7Column2 { get; set; }

            /// <summary>
            /// 转入基金标签
            /// </summary>
            public string TransferInFundLable { get; set; }

            /// <summary>
            /// 转入基金名称
            /// </summary>
            public string TransferInFundName { get; set; }


        }
        #endregion

        #region AppointmentTransactionController
        /// <summary>
        /// Starts with empty UI data, the treaty agreed by default, and an InputData whose HasInit
        /// is false, so the first SetDefaultTradeData call fills every default.
        /// </summary>
        public AppointmentTransactionController()
        {
            UiData = new UIData();
            UiData.IsAgreeTreaty = true;
            InputData = new PurchaseInput();
        }

        #region UiData
        public UIData UiData
        {
            get;
            private set;
        }
        #endregion

        #region InputData
        public PurchaseInput InputData
        {
            get;
            set;
        }
        #endregion

        #region FuncCode
        /// <summary>
        /// 当前Controller执行的功能号。
        /// </summary>
        public override string FuncCode
        {
            get { return "307"; }
        }
        #endregion

        #region Title
        /// <summary>
        /// Index 0, 1 and 3 have fixed titles; any other index, including the step 2 form, uses the
        /// selected trade code's name, or empty when no code is selected.
        /// </summary>
        public override string Title
        {
            get
            {
                if (viewIndex == 0)
                {
                    return "预约交易";
                }
                else if (viewIndex == 1)
                {
                    return "预约交易类型";
                }
                else if (viewIndex == 3)
                {
                    return "预约条件";
                }
                switch (UiData.SelectedTransactionsCode)
                {
                    case "009":
                        return "预约申购";
                    case "010":
                        return "预约赎回";
                    case "011":
                        return "预约转换";
                    default:
                        return string.Empty;
                }
            }
        }
        #endregion

        #region OnTitleRightButtonClicked
        /// <summary>
        /// Opens the trade type menu, but only from the list. The step 1 view is added only when
        /// viewList holds at most the list view, so repeated opens reuse it. InitDataCallback also
        /// calls this with a null sender when the record list is null or empty, sending the user
        /// straight to the menu.
        /// </summary>
        public override void OnTitleRightButtonClicked(object sender, EventArgs e)
        {
            if (viewIndex == 0)
            {
                if (viewList.Count <= 1)
                {
                    IBaseView tradeStep1View = base.HomeView.AppointmentTransactionStep1View;
                    tradeStep1View.SetController(this);
                    AddChildView(tradeStep1View);


                }
                // The track is reported with the currently selected trade code's suffix, which on
                // a fresh start is empty.
                pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), VIEW_SECOND, string.Empty);
                OldView = VIEW_SECOND;
                viewIndex = 1;
                ShowCurrentView();
                NowView = ViewType.secondView;
            }
        }
        #endregion

        #region Gotostep3
        /// <summary>
        /// 购买预约,跳转到第3步
        /// </summary>
        public void Gotostep3()
        {
            // The treaty flag is checked before viewIndex, so a refusal blocks the step on any
            // screen; it starts true and is only changed through UiData.
            if (!UiData.IsAgreeTreaty)
            {
                ShowDialog("提示", "未同意《快易付业务协议》");
                return;
            }
            if (viewIndex == 2)
            {
                // The track is reported before CheckInput, so a failed check still moves OldView
                // to VIEW_TRADE_SECOND.
                pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), VIEW_TRADE_SECOND, string.Empty);
                OldView = VIEW_TRADE_SECOND;
                if (CheckInput())
                {
                    NowView = ViewType.secondTradeView;
                    // With the list, menu and form present Count is 3 and the step 3 view is
                    // appended at index 3; when it already exists it is reused.
                    if (viewList.Count <= 3)
                    {
                        IBaseView tradeStep3View = base.HomeView.AppointmentTransactionStep3View;
                        tradeStep3View.SetController(this);
                        AddChildView(tradeStep3View);
                    }
                    // Old rows are dropped before InitPage so the new page does not show another
                    // style's rows; PrepareStep3ViewUiData fills them again on the next rebuild.
                    UiData.AppointmentTransactionStep3List.Clear();
                    viewIndex = 3;
                    ((IAppointmentTransactionStep3View)viewList[viewIndex]).InitPage();
                    ShowCurrentView();
                }
            }
        }
        #endregion

        #region Reset
        /// <summary>
        /// 重置交易界面为交易选择界面状态。
        /// </summary>
        public override void Reset()
        {
            // Restores the list state. InputData and UiData are replaced with new objects rather
            // than cleared, and the treaty flag is set to true again as in the constructor.
            base.Reset();
            base.HomeView.HiddenOption();
            InputData = new PurchaseInput();
            UiData = new UIData();
            UiData.IsAgreeTreaty = true;
        }
        #endregion

        #region GoToShowTradeTreatyURL
        /// <summary>
        /// 跳转到快易付业务协议网页
        /// </summary>
        public void GoToShowTradeTreatyURL()
        {
            // Opens the agreement page in a new DocumentFileController, joining a base address
            // with TRADE_TREATY_URL and passing the agreement title.
            DocumentFileController fileCtl = new DocumentFileController();
            fileCtl.SetHomeView(base.HomeView.DocumentFileView);
            fileCtl.Start("https://mobile.example/mobile" + TRADE_TREATY_URL, "快易付业务协议");
        }
        #endregion

        #region OnViewAppear
        /// <summary>
        /// UI界面进入前。
        /// </summary>
        /// <param name="view"></param>
        public override void OnViewAppear(IBaseView view)
        {
            // After the base handling, each screen reloads or rebuilds. The list always
            // re-queries. Step 2 for a new entry queries until Hasinitstep2 is set by a special
            // list result and afterwards only rebuilds. An edited record at step 2 does nothing
            // here because Modify starts its own query. Menu and step 3 just rebuild rows.
            base.OnViewAppear(view);

            if (viewIndex == 0)
            {
                InitData();
            }
            else if (viewIndex == 1)
            {
                PrepareUiData();
            }
            else if (viewIndex == 2)
            {
                if (UiData.IsCreate)
                {
                    if (UiData.Hasinitstep2)
                    {
                        PrepareUiData();
                    }
                    else
                    {
                        InitData();
                    }
                }

            }
            else if (viewIndex == 3)
            {
                PrepareUiData();

            }
            else if (viewIndex == 4)
            {
                PrepareUiData();
            }


        }
        #endregion

        #region GetPushTradeType
        /// <summary>
        /// 获取交易类型
        /// </summary>
        /// <param name="type">交易类型</param>
        /// <returns></returns>
        private string GetPushTradeType(string type)
        {
            // Returns the track suffix for a trade code; unknown codes and an empty selection give
            // an empty suffix.
            switch (type)
            {
                case "009":
                    return "_purchase";
                case "010":
                    return "_redeem";
                case "011":
                    return "_transfer";
                default:
                    return string.Empty;
            }
        }
        #endregion

        #region UserClickConfirm
        /// <summary>
        /// 确认按钮点击。
        /// </summary>
        public void UserClickConfirm()
        {
            // CheckInput validates whichever screen viewIndex points to, so when called from step
            // 3 it checks the condition fields and the date.
            if (!CheckInput())
            {
                return;
            }
            SimplePasswordInputController ctl = new SimplePasswordInputController();
            ICommonViewProvider provider = ObjectService.Get<ICommonViewProvider>();
            ctl.SetHomeView(provider.SimplePasswordInputView);
            // The dialog is closed first. Only an OK result continues to PasswordConfirm, so
            // cancelling the password leaves InputData unchanged for another attempt.
            ctl.Notify = delegate(ControllerBase sender, ControllerNotifyArgs e)
            {
                sender.Close();
                if (e.NotifyType == ControllerNotifyType.OK)
                {
                    PasswordConfirm();
                }
            };
            ctl.Start();
        }
        #endregion

        #region Start
        public override void Start(bool animated)
        {
            // Reports the move from "rightzoon" to the list and sets OldView before base.Start, so
            // any track sent while starting already has an origin.
            NowView = ViewType.listView;
            pushTradeTrack("rightzoon", TRADE_TYPE, VIEW_FIRST, string.Empty);
            OldView = VIEW_FIRST;
            base.Start(animated);
        }
        #endregion

        #region FillInputData
        /// <summary>
        /// Each overload hands InputData and a new request of one concrete type to
        /// ObjectTools.CopyProperties, which PasswordConfirm relies on to fill the request before
        /// it is sent.
        /// </summary>
        private void FillInputData(PurchaseInput input, ICFundAppointmentPurchaseInput inputData)
        {
            ObjectTools.CopyProperties(input, inputData);
        }

        private void FillInputData(PurchaseInput input, ICFundAppointmentPurchaseUpdateInput inputData)
        {
            ObjectTools.CopyProperties(input, inputData);
        }

        private void FillInputData(PurchaseInput input, ICFundAppointmentRedeemInput inputData)
        {
            ObjectTools.CopyProperties(input, inputData);
        }

        private void FillInputData(PurchaseInput input, ICFundAppointmentRedeemUpdateInput inputData)
        {
            ObjectTools.CopyProperties(input, inputData);
        }

        private void FillInputData(PurchaseInput input, ICFundAppointmentTransferInput inputData)
        {
            ObjectTools.CopyProperties(input, inputData);
        }

        private void FillInputData(PurchaseInput input, ICFundAppointmentTransferUpdateInput inputData)
        {
            ObjectTools.CopyProperties(input, inputData);
        }
        #endregion

        #region PrasswordConfirm
        /// <summary>
        /// Picks one of six commands from the trade code and IsCreate: create or update for
        /// purchase, redeem or transfer. An unknown code adds no command; the empty batch is still
        /// sent, and ResultCallBack then finds no first command and only resets the input.
        /// </summary>
        private void PasswordConfirm()
        {
            MultiCommand cmd = new MultiCommand();

            switch (UiData.SelectedTransactionsCode)
            {
                case "009":
                    if (UiData.IsCreate)
                    {
                        ICFundAppointmentPurchaseInput input = new ICFundAppointmentPurchaseInput();
                        FillInputData(this.InputData, input);
                        ICFundAppointmentPurchaseCommand cmd1 = this.fundBiz.GetFundAppointmentPurchaseCommand(this, null, input);
                        cmd.CommandList.Add(cmd1);
                    }
                    else
                    {
                        ICFundAppointmentPurchaseUpdateInput input = new ICFundAppointmentPurchaseUpdateInput();
                        FillInputData(this.InputData, input);
                        ICFundAppointmentPurchaseUpdateCommand cmd1 = this.fundBiz.GetFundAppointmentPurchaseUpdateCommand(this, null, input);
                        cmd.CommandList.Add(cmd1);
                    }
                    break;
                case "010":
                    if (UiData.IsCreate)
                    {
                        ICFundAppointmentRedeemInput input = new ICFundAppointmentRedeemInput();
                        FillInputData(this.InputData, input);
                        ICFundAppointmentRedeemCommand cmd1 = this.fundBiz.GetFundAppointmentRedeemCommand(this, null, input);
                        cmd.CommandList.Add(cmd1);
                    }
                    else
                    {
                        ICFundAppointmentRedeemUpdateInput input = new ICFundAppointmentRedeemUpdateInput();
                        FillInputData(this.InputData, input);
                        ICFundAppointmentRedeemUpdateCommand cmd1 = this.fundBiz.GetFundAppointmentRedeemUpdateCommand(this, null, input);
                        cmd.CommandList.Add(cmd1);
                    }
                    break;
                case "011":
                    if (UiData.IsCreate)
                    {
                        ICFundAppointmentTransferInput input = new ICFundAppointmentTransferInput();
                        FillInputData(this.InputData, input);
                        ICFundAppointmentTransferCommand cmd1 = this.fundBiz.GetFundAppointmentTransferCommand(this, null, input);
                        cmd.CommandList.Add(cmd1);
                    }
                    else
                    {
                        ICFundAppointmentTransferUpdateInput input = new ICFundAppointmentTransferUpdateInput();
                        FillInputData(this.InputData, input);
                        ICFundAppointmentTransferUpdateCommand cmd1 = this.fundBiz.GetFundAppointmentTransferUpdateCommand(this, null, input);
                        cmd.CommandList.Add(cmd1);
                    }
                    break;
                default:
                    break;

            }
            // Receiver and callback are set before execution; ResultCallBack handles both this
            // reply and the cancel reply from passwordConfirmAbandon.
            cmd.Receiver = this;
            cmd.CallBack = ResultCallBack;
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        #endregion

        #region CheckInput
        /// <summary>
        /// 检查数据
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // Gathers every problem into one text and shows a single dialog. For example, a
            // missing fund and account give "请选择基金;请选择交易账户" once the trailing ";" is removed.
            // Screens other than 2 and 3 add nothing and pass.
            string str = string.Empty;
            if (viewIndex == 2)
            {
                if (string.IsNullOrEmpty(InputData.FundCode))
                {
                    str += "请选择基金;";
                }
                if (string.IsNullOrEmpty(InputData.TransactionsAccount))
                {
                    str += "请选择交易账户;";
                }
                // The minimum applies only once buy info has loaded. Purchase words it as an
                // amount and the others as a quantity; AppendMinAmount 100 with Amount 50 on a
                // purchase adds "交易金额不能小于100".
                if (this.FundBuyInfoOutput != null && InputData.Amount < this.FundBuyInfoOutput.AppendMinAmount)
                {
                    if (string.Equals(UiData.SelectedTransactionsCode, "009"))
                    {
                        str += "交易金额不能小于" + this.FundBuyInfoOutput.AppendMinAmount;
                    }
                    else
                    {
                        str += "交易数量不能小于" + this.FundBuyInfoOutput.AppendMinAmount;
                    }
                }
            }
            else if (viewIndex == 3)
            {
                // Each style requires its own set of condition fields, matching the rows
                // PrepareStep3ViewUiData shows for it; style 2 needs only the date checked below.
                if (InputData.AppointmentStyle == "1")
                {
                    if (string.IsNullOrEmpty(InputData.IndexCodeCondition))
                    {
                        str += "请选择标的指数;";
                    }
                    if (string.IsNullOrEmpty(InputData.BinaryOperation))
                    {
                        str += "请选择判断条件;";
                    }
                    if (string.IsNullOrEmpty(InputData.ExpectValueCondition))
                    {
                        str += "请选择预约点位;";
                    }
                }
                else if (InputData.AppointmentStyle == "2")
                {
                }
                else if (InputData.AppointmentStyle == "6")
                {
                    if (string.IsNullOrEmpty(InputData.FundCodeCondition))
                    {
                        str += "请选择参考基金;";
                    }
                    if (string.IsNullOrEmpty(InputData.ExpectValueCondition))
                    {
                        str += "请选择累计涨跌;";
                    }
                    if (string.IsNullOrEmpty(InputData.IndexCodeCondition))
                    {
                        str += "请选择关联条件;";
                    }
                }
                else if (InputData.AppointmentStyle == "7")
                {
                    if (string.IsNullOrEmpty(InputData.FundCodeCondition))
                    {
                        str += "请选择连续日期;";
                    }
                    if (string.IsNullOrEmpty(InputData.IndexCodeCondition))
                    {
                        str += "请选择标的指数;";
                    }
                    if (string.IsNullOrEmpty(InputData.ExpectValueCondition))
                    {
                        str += "请选择累计涨跌;";
                    }
                }
                else if (InputData.AppointmentStyle == "8")
                {
                    if (string.IsNullOrEmpty(InputData.IndexCodeCondition))
                    {
                        str += "请选择标的指数;";
                    }
                    if (string.IsNullOrEmpty(InputData.BinaryOperation))
                    {
                        str += "请选择判断条件;";
                    }
                    if (string.IsNullOrEmpty(InputData.FundCodeCondition))
                    {
                        str += "请选择N日均线;";
                    }
                    if (string.IsNullOrEmpty(InputData.ExpectValueCondition))
                    {
                        str += "请选择浮动系数;";
                    }
                }
                else if (InputData.AppointmentStyle == "9")
                {
                    if (string.IsNullOrEmpty(InputData.IndexCodeCondition))
                    {
                        str += "请选择标的指数;";
                    }
                    if (string.IsNullOrEmpty(InputData.BinaryOperation))
                    {
                        str += "请选择均线一;";
                    }
                    if (string.IsNullOrEmpty(InputData.FundCodeCondition))
                    {
                        str += "请选择事件;";
                    }
                    if (string.IsNullOrEmpty(InputData.ExpectValueCondition))
                    {
                        str += "请选择均线二;";
                    }
                }
                // The date rule applies to every style: DateTime.MinValue means unset, the date
                // may not be before now, and it may not be after now plus one year. Because now
                // includes the time of day and parsed dates are at midnight, a chosen date of
                // today is earlier than now.
                string dateTitle = "截止日期";
                if (InputData.AppointmentStyle == "2")
                {
                    dateTitle = "预约日期";
                }
                if (InputData.AppointmentTerminationDate == DateTime.MinValue)
                {
                    str += "请选择" + dateTitle;
                }
                else if (InputData.AppointmentTerminationDate < DateTime.Now)
                {
                    str += dateTitle + "不能早于今日";
                }
                else if (InputData.AppointmentTerminationDate > DateTime.Now.AddYears(1))
                {
                    str += dateTitle + "不能晚于12个月";
                }
            }
            // Removes one trailing separator so the dialog text does not end with ";".
            if (str.EndsWith(";"))
            {
                str = str.Substring(0, str.Length - 1);
            }
            if (!string.IsNullOrEmpty(str))
            {
                ShowDialog("提示信息", str);
                return false;
            }
            return true;
        }
        #endregion

        #region ShowOption
        /// <summary>
        /// 展开修改和删除要素
        /// </summary>
        /// <param name="index"></param>
        public void ShowOption(int index)
        {
            // Stores the tapped row before showing the options; Modify and Abandon receive their
            // own index argument from the view.
            UiData.SelectIndex = index;
            base.HomeView.ShowOption();
        }
        #endregion

        #region Modify

        /// <summary>
        /// 进入修改界面
        /// </summary>
        /// <param name="tag"></param>
        public void Modify(int tag)
        {
            // Enters edit mode for an existing record. InputData is filled from
            // FundAppointmentQueryOutput.Detail[tag], so tag must be a valid row. Missing menu and
            // form views are appended directly, the menu is hidden, the form at index 2 is shown,
            // and buy info is requested so InitDataCallback can refresh it.
            base.HomeView.HiddenOption();
            UiData.IsCreate = false;
            UiData.ModifyIndex = tag;
            UiData.AppointmentTransactionStep2List.Clear();
            // This rebuild runs while viewIndex still points at the list, so it rebuilds the list
            // before the index changes to 2.
            PrepareUiData();
            SetDefaultTradeData(UiData.ModifyIndex);
            // The views are appended straight into viewList when missing, so an existing menu or
            // form view is reused.
            if (viewList.Count < 2)
            {
                viewList.Add(base.HomeView.AppointmentTransactionStep1View);
                viewList[viewList.Count - 1].SetController(this);
            }
            if (viewList.Count < 3)
            {
                viewList.Add(base.HomeView.AppointmentTransactionStep2View);
                viewList[viewList.Count - 1].SetController(this);
            }
            // The menu view is hidden with ShowUI(false) while the form at index 2 is shown.
            viewList[1].ShowUI(false);
            viewIndex = 2;
            viewList[viewIndex].ShowUI();
            NowView = ViewType.modify;
            MultiCommand cmd = new MultiCommand();
            // This command's Identity is left as created, and InitDataCallback stores buy info
            // only for Identity 0.
            ICQueryFundBuyInfoCommand cmd1 = this.fundBiz.GetQueryFundBuyInfoCommand(this, null, GlobalData.Instance.CustomNo, InputData.TradeCode, string.Empty, InputData.FundCode, InputData.ShareType);
            cmd.CommandList.Add(cmd1);
            cmd.Receiver = this;
            cmd.CallBack = InitDataCallback;
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        #endregion

        #region Pause
        public void Pause(int tag, int tradeType)
        {
            // Hides the options and asks for the password; an OK result calls
            // passwordConfirmPause, and both results close the dialog through the home view.
            base.HomeView.HiddenOption();
            SimplePasswordInputController ctl = new SimplePasswordInputController();
            ctl.Notify = delegate(ControllerBase sender, ControllerNotifyArgs e)
            {
                if (e.NotifyType == ControllerNotifyType.OK)
                {
                    passwordConfirmPause(tag, tradeType);
                    base.HomeView.CloseChildUI(sender as IBaseView, 5);
                }
                else
                {
                    base.HomeView.CloseChildUI(sender as IBaseView, 5);
                }
            };
            ctl.Start();

        }
        #endregion

        #region passwordConfirmPause
        private void passwordConfirmPause(int tag, int tradeType)
        {

        }
        #endregion

        #region Abandon
        public void Abandon(int rowIndex)
        {
            // Cancels a record after password entry; the dialog is closed after the OK handling.
            base.HomeView.HiddenOption();
            SimplePasswordInputController ctl = new SimplePasswordInputController();
            ICommonViewProvider provider = ObjectService.Get<ICommonViewProvider>();
            ctl.SetHomeView(provider.SimplePasswordInputView);

            ctl.Notify = delegate(ControllerBase sender, ControllerNotifyArgs e)
            {
                if (e.NotifyType == ControllerNotifyType.OK)
                {
                    passwordConfirmAbandon(rowIndex);
                }
                sender.Close();
            };
            ctl.Start();

        }
        #endregion

        #region passwordConfirmAbandon
        private void passwordConfirmAbandon(int rowIndex)
        {
            log.Debug("passwordConfirmAbandon: " + rowIndex + " no:" + FundAppointmentQueryOutput.Detail[rowIndex].AgreementNo + " in " + FundAppointmentQueryOutput.Detail.Count);
            MultiCommand cmd = new MultiCommand();

            // rowIndex must be valid for Detail. It is carried in the command's Identity so
            // ResultCallBack can remove the same row after the server replies.
            ICFundAppointmentCancelCommand cmd1 = this.fundBiz.GetFundAppointmentCancelCommand(this, null, GlobalData.Instance.CustomNo, FundAppointmentQueryOutput.Detail[rowIndex].AgreementNo);
            cmd1.Identity = rowIndex;
            cmd.CommandList.Add(cmd1);
            cmd.Receiver = this;
            cmd.CallBack = ResultCallBack;
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        #endregion

        #region UserClickStep1Menu
        /// <summary>
        /// 根据交易类型查询该类型下的数据
        /// </summary>
        /// <param name="fundcode"></param>
        /// <param name="sharetype"></param>
        private void QueryInFundList(string fundcode, string sharetype)
        {
            // Clears the shown in-fund list and asks for special funds with trade code "018" for
            // the given fund and share type; QueryCallBack stores the Identity 3 result as the
            // transfer-in list.
            UiData.InFundList.Clear();
            MultiCommand cmd = new MultiCommand();

            ICQuerySpecialFundListCommand cmd1 = this.fundBiz.GetQuerySpecialFundListCommand(this, null, GlobalData.Instance.CustomNo, "018", fundcode, sharetype);
            cmd1.Identity = 3;
            cmd.CommandList.Add(cmd1);
            cmd.Receiver = this;
            cmd.CallBack = QueryCallBack;
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// 如果InputData被初始化或者开始一笔新的交易类型时，将数据复原。
        /// </summary>
        private void SetDefaultTradeData()
        {
            // Defaults are applied only when InputData is fresh or belongs to another trade code,
            // so returning to the same trade keeps what was entered. Both branches set the same
            // values: style "2", end date one year from now, empty fund, account and transfer
            // fields, cleared display names, and a generated unused name.
            if (!InputData.HasInit)
            {
                InputData.Amount = 0.0;
                InputData.CustomerNo = GlobalData.Instance.LoginOutput.CustomerNo;
                InputData.FundCode = string.Empty;
                InputData.HasInit = true;
                InputData.ShareType = string.Empty;
                InputData.TradeCode = UiData.SelectedTransactionsCode;
                InputData.TransactionsAccount = string.Empty;
                InputData.AppointmentStyle = "2";
                InputData.AppointmentTerminationDate = DateTime.Now.AddYears(1);

                InputData.OutFundCode = string.Empty;
                InputData.OutShareType = string.Empty;
                InputData.OutTransactionsAccount = string.Empty;
                InputData.InFundCode = string.Empty;
                InputData.InShareType = string.Empty;
                InputData.InTransactionsAccount = string.Empty;

                UiData.FundName = string.Empty;
                UiData.Fund2Name = string.Empty;
                UiData.TransactionsAccountName = string.Empty;
                // ChangeProjectName reads the record list, so it must have been loaded before a
                // new appointment starts.
                ChangeProjectName(InputData);
            }
            else
            {
                //为了确保进行新的交易时,第二步没有被初始化
                if (InputData.TradeCode != UiData.SelectedTransactionsCode)
                {
                    InputData.Amount = 0.0;
                    InputData.CustomerNo = GlobalData.Instance.LoginOutput.CustomerNo;
                    InputData.FundCode = string.Empty;
                    InputData.HasInit = true;
                    InputData.ShareType = string.Empty;
                    InputData.TradeCode = UiData.SelectedTransactionsCode;
                    InputData.TransactionsAccount = string.Empty;
                    InputData.AppointmentStyle = "2";
                    InputData.AppointmentTerminationDate = DateTime.Now.AddYears(1);

                    InputData.OutFundCode = string.Empty;
                    InputData.OutShareType = string.Empty;
                    InputData.OutTransactionsAccount = string.Empty;
                    InputData.InFundCode = string.Empty;
                    InputData.InShareType = string.Empty;
                    InputData.InTransactionsAccount = string.Empty;

                    UiData.FundName = string.Empty;
                    UiData.Fund2Name = string.Empty;
                    UiData.TransactionsAccountName = string.Empty;
                    ChangeProjectName(InputData);
                }
            }
        }

        /// <summary>
        /// Fills InputData and the display names from the record at modifyIndex, including the
        /// agreement number that the update commands carry. Transfers also get the out side from
        /// the record's first fund and account and the in side from FundCode2, ShareType2 and
        /// TransactionsAccount2.
        /// </summary>
        private void SetDefaultTradeData(int modifyIndex)
        {
            ICFundAppointmentTradeQueryOutputDetail Info = FundAppointmentQueryOutput.Detail[modifyIndex];
            InputData.Amount = Info.Amount;
            InputData.CustomerNo = GlobalData.Instance.LoginOutput.CustomerNo;
            InputData.FundCode = Info.FundCode;
            InputData.HasInit = true;
            InputData.ShareType = Info.ShareType;
            InputData.TradeCode = Info.TransactionsCode;
            UiData.SelectedTransactionsCode = Info.TransactionsCode;
            InputData.TransactionsAccount = Info.TransactionsAccount;
            InputData.AppointmentStyle = Info.AppointmentStyle;
            InputData.AppointmentTerminationDate = Info.AppointmentTerminationDate;
            InputData.IndexCodeCondition = Info.IndexCodeCondition;
            InputData.FundCodeCondition = Info.FundCodeCondition;
            InputData.BinaryOperation = Info.BinaryOperation;
            InputData.ExpectValueCondition = Info.ExpectValueCondition;
            InputData.AppointmentName = Info.AppointmentName;
            InputData.AgreementNo = Info.AgreementNo;
            UiData.FundName = fundBiz.GetFundName(Info.FundCode);
            UiData.TransactionsAccountName = Info.TransactionsAccountName;
            if (UiData.SelectedTransactionsCode == "011")
            {
                InputData.OutFundCode = Info.FundCode;
                InputData.OutShareType = Info.ShareType;
                InputData.OutTransactionsAccount = Info.TransactionsAccount;
                InputData.InFundCode = Info.FundCode2;
                InputData.InShareType = Info.ShareType2;
                InputData.InTransactionsAccount = Info.TransactionsAccount2;
                UiData.Fund2Name = fundBiz.GetFundName(Info.FundCode2);
            }
        }

        /// <summary>
        /// Starts a new appointment from a menu row: 0 purchase, 1 redeem, 2 transfer, any other
        /// row an empty code. InputData is replaced, so its TradeCode is null and differs from the
        /// chosen code, and SetDefaultTradeData runs; the second call below then finds HasInit set
        /// and the same code and changes nothing.
        /// </summary>
        public void UserClickStep1Menu(int index)
        {
            if (viewIndex == 1)
            {
                UiData.Clear();
                InputData = new PurchaseInput();
                string transactionsType = string.Empty;
                if (index == 0)
                {
                    transactionsType = "009";
                }
                else if (index == 1)
                {
                    transactionsType = "010";
                }
                else if (index == 2)
                {
                    transactionsType = "011";
                }
                UiData.IsCreate = true;
                UiData.AppointmentTransactionStep2List.Clear();
                if (InputData.TradeCode != transactionsType)
                {
                    UiData.SelectedTransactionsCode = transactionsType;
                    SetDefaultTradeData();
                }
                // The fund picker is prepared only while at most the list and menu views exist.
                // Its controller and back handler are created once and reused for later
                // appointments.
                if (viewList.Count <= 2)
                {
                    if (FundSelectCtl == null)
                    {
                        FundSelectCtl = new FundSelectController(null);
                        FundSelectCtl.SelectDataDelegate = OnSelectFundCallback;
                        // The picker's back handler unwinds by NowView: from the picker to the
                        // menu, closing the picker; from the step 2 form to the picker, removing
                        // viewList[2]; and from step 3 to step 2, removing viewList[3]. Each
                        // branch reports the new screen and updates OldView.
                        FundSelectCtl.Notify = delegate(ControllerBase sender, ControllerNotifyArgs e)
                        {
                            if (NowView == ViewType.fundSelectView)
                            {
                                viewIndex = 1;
                                FundSelectCtl.Close();

                                NowView = ViewType.secondView;
                                pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), VIEW_SECOND, string.Empty);
                                OldView = VIEW_SECOND;
                            }
                            else if (NowView == ViewType.tradeView)
                            {
                                viewList[2].CloseUI();
                                viewList.RemoveAt(2);
                                log.Debug("viewlist.count = " + viewList.Count);
                                viewIndex = 1;
                                NowView = ViewType.fundSelectView;
                                pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), VIEW_FUNDSELECT, string.Empty);
                                OldView = VIEW_FUNDSELECT;

                            }
                            else if (NowView == ViewType.secondTradeView)
                            {
                                viewList[3].CloseUI();
                                viewList.RemoveAt(3);
                                log.Debug("viewlist.count = " + viewList.Count);
                                viewIndex = 2;
                                NowView = ViewType.tradeView;
                                pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), VIEW_TRADE_FIRST, string.Empty);
                                OldView = VIEW_TRADE_FIRST;

                            }
                        };
                    }
                    FundSelectCtl.Identity = 0;
                    // Transfers ask for the fund to move out of; other trades name the fund after
                    // the trade type, such as "请选择申购基金".
                    if (UiData.SelectedTransactionsCode == "011")
                    {
                        FundSelectCtl.ViewTitle = "请选择转出基金";
                    }
                    else
                    {

                        FundSelectCtl.ViewTitle = "请选择" + GetTradeTypeName(UiData.SelectedTransactionsCode) + "基金";
                    }
                    FundSelectCtl.SetHomeView(GetFundSelectView());
                    // viewIndex becomes 2 before InitData so the special fund list for this trade
                    // code is requested; the picker's rows are filled later by FundSelect when
                    // that result arrives.
                    viewIndex = 2;
                    SetDefaultTradeData();
                    UiData.IsCreate = true;
                    NowView = ViewType.fundSelectView;
                    pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), VIEW_FUNDSELECT, string.Empty);
                    OldView = VIEW_FUNDSELECT;
                    FundSelectCtl.Start();
                    InitData();
                }
            }
        }
        #endregion

        #region GetFundSelectView
        private IFundSelectView GetFundSelectView()
        {
            ICommonViewProvider provider = ObjectService.Get<ICommonViewProvider>();
            return provider.FundSelectView;

        }
        #endregion

        #region FundSelect
        /// <summary>
        /// 跳转到基金选择界面
        /// </summary>
        private void FundSelect()
        {
            // For new entries only: collects the codes of the special fund list (none if it has
            // not arrived), narrows them with GetPurchaseFundList for purchases, and pushes the
            // rows into the shared picker before refreshing it.
            if (UiData.IsCreate)
            {
                List<string> myList = new List<string>();
                if (this.SpecialFundListOutput != null)
                {
                    foreach (ICQuerySpecialFundListOutputDetail fund in SpecialFundListOutput.Detail)
                    {
                        myList.Add(fund.FundCode);
                    }
                }
                if (string.Equals(InputData.TradeCode, "009"))
                {
                    myList = fundBiz.GetPurchaseFundList(myList);
                }
                FundSelectCtl.UiData = fundBiz.GetSelectFundUiData(myList, null);
                FundSelectCtl.cellList = myList;
                FundSelectCtl.Identity = 0;
                FundSelectCtl.RefreshUi();
            }
        }
        #endregion

        #region UserClickStep2Menu
        public void UserClickStep2Menu(int rowIndex)
        {
            // Acts on the tapped step 2 row by its Identity. Edits happen only for new entries,
            // and both the account picker and the transfer-in picker first require a chosen fund.
            CellItem item = UiData.AppointmentTransactionStep2List[rowIndex];
            //跳转到选择购买基金 和 赎回转入基金界面
            if (item.Identity == CellIdentity.FundSelect)
            {
                FundSelect();
            }
            else if (item.Identity == CellIdentity.BankSelect)
            {
                if (UiData.IsCreate)
                {
                    if (string.IsNullOrEmpty(InputData.FundCode))
                    {
                        ShowDialog("提示信息", "请选择基金");
                        return;
                    }
                    List<NameValueEx> bankList = new List<NameValueEx>();
                    // Without buy info the account picker opens with no rows.
                    if (this.FundBuyInfoOutput != null)
                    {
                        foreach (ICFundTransactionsAccountDetail detail in this.FundBuyInfoOutput.Detail)
                        {
                            bankList.Add(new NameValueEx(ICFundTransactionsAccountDetailEx.GetIcon(detail), detail.TransactionsName, detail.TransactionsAccount));
                        }
                    }
                    // Each row carries an icon, the account name and the account number;
                    // OnSelectBankCallback receives the number as the value.
                    SimpleSelectDataSourceNameValueListImpl data = new SimpleSelectDataSourceNameValueListImpl("交易账户", 1, bankList);
                    SimpleSelectController ctl = SimpleSelectController.CreateNewInstance(1, data);
                    ctl.SelectDataDelegate = OnSelectBankCallback;
                    ctl.Mode = SimpleSelectController.WorkMode.IconNameValue;
                    ctl.Start();
                }
            }
            else if (item.Identity == CellIdentity.ToFundSelect)
            {
                if (UiData.IsCreate)
                {
                    if (string.IsNullOrEmpty(InputData.FundCode))
                    {
                        ShowDialog("提示信息", "请选择基金");
                        return;
                    }
                    // Transfer-in candidates come from the "012" special list, are narrowed by
                    // GetPurchaseFundList, and are shown in a new picker whose choice goes to
                    // OnSelectInFundCallback.
                    List<string> ToFundList = new List<string>();
                    if (this.SpecialInFundListOutput != null)
                    {
                        foreach (ICQuerySpecialFundListOutputDetail fund in SpecialInFundListOutput.Detail)
                        {
                            ToFundList.Add(fund.FundCode);
                        }
                    }
                    ToFundList = fundBiz.GetPurchaseFundList(ToFundList);
                    FundSelectController ctl = new FundSelectController(fundBiz.GetSelectFundUiData(ToFundList, null));
                    ctl.Identity = 0;
                    ctl.ViewTitle = "请选择转入基金";
                    ctl.SelectDataDelegate = OnSelectInFundCallback;
                    ctl.SetHomeView(GetFundSelectView());
                    ctl.Start();
                }
            }
        }
        #endregion

        #region SelectIndexCode
        /// <summary>
        /// Keeps condition entries for the current trade code and style with ConditionType "1",
        /// shows their names with codes as values, and sends the choice to the index callback. The
        /// four Select helpers differ only in condition type and callback, and all need the
        /// condition table loaded.
        /// </summary>
        private void SelectIndexCode(string title, int identity)
        {
            List<NameValue> fundcode = new List<NameValue>();
            foreach (ICFundSmartTransactionsConditionValueQueryOutputDetail detail in FundSmartTransactionsConditionValueQueryOutput.Detail)
            {
                if (detail.TransactionsType == this.InputData.TradeCode && detail.TransactionsStyle == this.InputData.AppointmentStyle && detail.ConditionType == "1")
                {
                    fundcode.Add(new NameValue(detail.ValueName, detail.ValueCode));
                }
            }
            SimpleSelectDataSourceNameValueListImpl data = new SimpleSelectDataSourceNameValueListImpl(title, identity, fundcode);
            SimpleSelectController ctl = SimpleSelectController.CreateNewInstance(identity, data);
            ctl.SelectDataDelegate = OnSelectAppointmentIndexCodeConditionCallback;
            ctl.Start();
        }
        #endregion

        #region SelectFundCodeCondition
        /// <summary>
        /// Same as SelectIndexCode for ConditionType "2", whose choice is stored in
        /// FundCodeCondition.
        /// </summary>
        private void SelectFundCodeCondition(string title, int identity)
        {
            List<NameValue> fundcode = new List<NameValue>();
            foreach (ICFundSmartTransactionsConditionValueQueryOutputDetail detail in FundSmartTransactionsConditionValueQueryOutput.Detail)
            {
                 if (detail.TransactionsType == this.InputData.TradeCode && detail.TransactionsStyle == this.InputData.AppointmentStyle && detail.ConditionType == "2")
                {
                    fundcode.Add(new NameValue(detail.ValueName, detail.ValueCode));
                }
            }
            SimpleSelectDataSourceNameValueListImpl data = new SimpleSelectDataSourceNameValueListImpl(title, identity, fundcode);
            SimpleSelectController ctl = SimpleSelectController.CreateNewInstance(identity, data);
            ctl.SelectDataDelegate = OnSelectAppointmentFundCodeConditionCallback;
            ctl.Start();

        }
        #endregion

        #region SelectBinaryOptions
        /// <summary>
        /// Same as SelectIndexCode for ConditionType "3", whose choice is stored in
        /// BinaryOperation.
        /// </summary>
        private void SelectBinaryOptions(string title, int identity)
        {
            List<NameValue> fundcode = new List<NameValue>();
            foreach (ICFundSmartTransactionsConditionValueQueryOutputDetail detail in FundSmartTransactionsConditionValueQueryOutput.Detail)
            {
                if (detail.TransactionsType == this.InputData.TradeCode && detail.TransactionsStyle == this.InputData.AppointmentStyle && detail.ConditionType == "3")
                {
                    fundcode.Add(new NameValue(detail.ValueName, detail.ValueCode));
                }
            }
            SimpleSelectDataSourceNameValueListImpl data = new SimpleSelectDataSourceNameValueListImpl(title, identity, fundcode);
            SimpleSelectController ctl = SimpleSelectController.CreateNewInstance(identity, data);
            ctl.SelectDataDelegate = OnSelectAppointmentBinaryOperationConditionCallback;
            ctl.Start();

        }
        #endregion

        #region SelectExpectValue
        /// <summary>
        /// Same as SelectIndexCode for ConditionType "4", whose choice is stored in
        /// ExpectValueCondition.
        /// </summary>
        private void SelectExpectValue(string title, int identity)
        {
            List<NameValue> fundcode = new List<NameValue>();
            foreach (ICFundSmartTransactionsConditionValueQueryOutputDetail detail in FundSmartTransactionsConditionValueQueryOutput.Detail)
            {
                if (detail.TransactionsType == this.InputData.TradeCode && detail.TransactionsStyle == this.InputData.AppointmentStyle && detail.ConditionType == "4")
                {
                    fundcode.Add(new NameValue(detail.ValueName, detail.ValueCode));
                }
            }
            SimpleSelectDataSourceNameValueListImpl data = new SimpleSelectDataSourceNameValueListImpl(title, identity, fundcode);
            SimpleSelectController ctl = SimpleSelectController.CreateNewInstance(identity, data);
            ctl.SelectDataDelegate = OnSelectAppointmentExpectValueConditionCallback;
            ctl.Start();
        }
        #endregion

        #region UserClickStep3Menu
        /// <summary>
        /// 用户点击第三步菜单
        /// </summary>
        /// <param name="rowIndex"></param>
        public void UserClickStep3Menu(int rowIndex)
        {
            // Handles a tap on a step 3 row. The style row lists every base-info appointment
            // style, the date row opens the view's date picker, and other rows open a selector
            // chosen by style and row identity. Style 1's point value is typed and style 2 has
            // only the date row, so their other taps do nothing here.
            CellItem item = UiData.AppointmentTransactionStep3List[rowIndex];
            if (item.Identity == CellIdentity.AppointmentStyle)
            {
                List<NameValue> fundcode = new List<NameValue>();
                IDictionary<string, string> list = GlobalData.Instance.QueryBaseInfoMap(BaseInfoType.APPOINTMENT_STYLE);
                foreach (string key in list.Keys)
                {
                    fundcode.Add(new NameValue(list[key], key));
                }
                SimpleSelectDataSourceNameValueListImpl data = new SimpleSelectDataSourceNameValueListImpl("预约类型", 0, fundcode);
                SimpleSelectController ctl = SimpleSelectController.CreateNewInstance(0, data);
                ctl.SelectDataDelegate = OnSelectAppointmentStyleCallback;
                ctl.Start();
            }
            else if (item.Identity == CellIdentity.AppointmentDate)
            {
                IAppointmentTransactionStep3View view = viewList[viewIndex] as IAppointmentTransactionStep3View;
                if (view != null)
                {
                    view.ShowDatePicker(item);

                }
            }
            else
            {
                if (item.Identity == CellIdentity.Empty)
                {
                    return;
                }
                if (InputData.AppointmentStyle == "1")
                {
                    if (item.Identity == CellIdentity.IndexCodeCondition)
                    {
                        SelectIndexCode(item.Text1, 0);
                    }
                    else if (item.Identity == CellIdentity.BinaryOperation)
                    {
                        SelectBinaryOptions(item.Text1, 0);
                    }
                }
                else if (InputData.AppointmentStyle == "2")
                {
                }
                else if (InputData.AppointmentStyle == "6")
                {
                    if (item.Identity == CellIdentity.FundCodeCondition)
                    {
                        List<NameValue> fundcode = new List<NameValue>();
                        // Style 6's reference fund is picked from the global fund list rather than
                        // the condition table, and shares the fund condition callback, which also
                        // keeps the chosen name.
                        foreach (ICQueryFundListOutputDetail detail in GlobalData.Instance.FundList.Detail)
                        {
                            fundcode.Add(new NameValue(detail.FundName, detail.FundCode));
                        }
                        SimpleSelectDataSourceNameValueListImpl data = new SimpleSelectDataSourceNameValueListImpl(item.Text1, 0, fundcode);
                        SimpleSelectController ctl = SimpleSelectController.CreateNewInstance(0, data);
                        ctl.SelectDataDelegate = OnSelectAppointmentFundCodeConditionCallback;
                        ctl.Start();
                    }
                    else if (item.Identity == CellIdentity.ExpectValueCondition)
                    {
                        SelectExpectValue(item.Text1, 0);
                    }
                    else if (item.Identity == CellIdentity.IndexCodeCondition)
                    {
                        SelectIndexCode(item.Text1, 0);
                    }
                }
                else if (InputData.AppointmentStyle == "7")
                {

                    if (item.Identity == CellIdentity.FundCodeCondition)
                    {
                        SelectFundCodeCondition(item.Text1, 0);
                    }
                    else if (item.Identity == CellIdentity.IndexCodeCondition)
                    {
                        SelectIndexCode(item.Text1, 0);
                    }
                    else if (item.Identity == CellIdentity.ExpectValueCondition)
                    {
                        SelectExpectValue(item.Text1, 0);
                    }
                }
                else if (InputData.AppointmentStyle == "8")
                {
                    if (item.Identity == CellIdentity.IndexCodeCondition)
                    {
                        SelectIndexCode(item.Text1, 0);
                    }
                    else if (item.Identity == CellIdentity.BinaryOperation)
                    {
                        SelectBinaryOptions(item.Text1, 0);
                    }
                    else if (item.Identity == CellIdentity.FundCodeCondition)
                    {
                        SelectFundCodeCondition(item.Text1, 0);
                    }
                    else if (item.Identity == CellIdentity.ExpectValueCondition)
                    {
                        SelectExpectValue(item.Text1, 0);
                    }
                }
                else if (InputData.AppointmentStyle == "9")
                {
                    if (item.Identity == CellIdentity.IndexCodeCondition)
                    {
                        SelectIndexCode(item.Text1, 0);
                    }
                    else if (item.Identity == CellIdentity.BinaryOperation)
                    {
                        SelectBinaryOptions(item.Text1, 0);
                    }
                    else if (item.Identity == CellIdentity.FundCodeCondition)
                    {
                        SelectFundCodeCondition(item.Text1, 0);
                    }
                    else if (item.Identity == CellIdentity.ExpectValueCondition)
                    {
                        SelectExpectValue(item.Text1, 0);
                    }
                }
            }

        }
        #endregion

        #region OnSelectAppointmentStyleCallback
        /// <summary>
        /// Picking the same style keeps the entered conditions. A new style clears all four
        /// condition fields, because their codes are looked up per style and would not match.
        /// </summary>
        private void OnSelectAppointmentStyleCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            if (InputData.AppointmentStyle == args.SelectedData.Value)
            {
                return;
            }
            InputData.AppointmentStyle = args.SelectedData.Value;
            InputData.IndexCodeCondition = string.Empty;
            InputData.FundCodeCondition = string.Empty;
            InputData.BinaryOperation = string.Empty;
            InputData.ExpectValueCondition = string.Empty;
            PrepareUiData();
        }
        #endregion

        #region OnSelectAppointmentIndexCodeConditionCallback
        /// <summary>
        /// Closes the selector, ignores an unchanged choice, and otherwise stores the code and
        /// rebuilds so the label and preview sentence update.
        /// </summary>
        private void OnSelectAppointmentIndexCodeConditionCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            if (InputData.IndexCodeCondition == args.SelectedData.Value)
            {
                return;
            }
            InputData.IndexCodeCondition = args.SelectedData.Value;
            PrepareUiData();
        }
        #endregion

        #region OnSelectAppointmentFundCodeConditionCallback
        /// <summary>
        /// Besides the code, the chosen display name is kept in ReferFundName.
        /// </summary>
        private void OnSelectAppointmentFundCodeConditionCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            if (InputData.FundCodeCondition == args.SelectedData.Value)
            {
                return;
            }
            InputData.FundCodeCondition = args.SelectedData.Value;
            UiData.ReferFundName = args.SelectedData.Name;
            PrepareUiData();
        }
        #endregion

        #region OnSelectAppointmentBinaryOperationConditionCallback
        /// <summary>
        /// Same pattern for the operation code.
        /// </summary>
        private void OnSelectAppointmentBinaryOperationConditionCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            if (InputData.BinaryOperation == args.SelectedData.Value)
            {
                return;
            }
            InputData.BinaryOperation = args.SelectedData.Value;
            PrepareUiData();
        }
        #endregion

        #region OnSelectAppointmentExpectValueConditionCallback

        /// <summary>
        /// Same pattern for the expected value code.
        /// </summary>
        private void OnSelectAppointmentExpectValueConditionCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            if (InputData.ExpectValueCondition == args.SelectedData.Value)
            {
                return;
            }
            InputData.ExpectValueCondition = args.SelectedData.Value;
            PrepareUiData();
        }
        #endregion

        #region OnSelectReferFundCallback
        private void OnSelectReferFundCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            if (InputData.FundCodeCondition == args.SelectedData.Value)
            {
                return;
            }
            InputData.ExpectValueCondition = args.SelectedData.Value;
            PrepareUiData();
        }
        #endregion

        #region OnTitleLeftButtonClicked
        /// <summary>
        /// Back button. Step 3 returns to step 2 by removing viewList[3]. Step 2 for a new entry
        /// returns to the picker by removing viewList[2]; an edit, or the modify state, returns to
        /// the list by removing every view after it. Otherwise base handling runs and two tracks
        /// report the list and then "rightzoon".
        /// </summary>
        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            if (NowView == ViewType.secondTradeView)
            {
                pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), VIEW_TRADE_FIRST, string.Empty);
                OldView = VIEW_TRADE_FIRST;
                viewList[3].CloseUI();
                viewList.RemoveAt(3);
                viewIndex = 2;
                NowView = ViewType.tradeView;
            }
            else if (NowView == ViewType.tradeView)
            {
                if (!UiData.IsCreate)
                {
                    viewList[1].CloseUI();
                    viewList.RemoveRange(1, viewList.Count - 1);
                    viewIndex = 0;
                    NowView = ViewType.listView;
                    pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), VIEW_FIRST, string.Empty);
                    OldView = VIEW_FIRST;
                }
                else
                {
                    viewList[2].CloseUI();
                    viewList.RemoveAt(2);
                    viewIndex = 1;
                    NowView = ViewType.fundSelectView;
                    pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), VIEW_FUNDSELECT, string.Empty);
                    OldView = VIEW_FUNDSELECT;
                }

            }
            else if (NowView == ViewType.modify)
            {
                viewList[1].CloseUI();
                viewList.RemoveRange(1, viewList.Count - 1);
                viewIndex = 0;
                NowView = ViewType.listView;
                pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), VIEW_FIRST, string.Empty);
                OldView = VIEW_FIRST;
            }
            else
            {
                base.OnTitleLeftButtonClicked(sender, e);
                pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), VIEW_FIRST, string.Empty);
                OldView = VIEW_FIRST;
                pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), "rightzoon", string.Empty);
                OldView = "rightzoon";
            }
        }
        #endregion

        #region OnSelectFundCallback
        /// <summary>
        /// Ignores choosing the same fund again. Otherwise it sets the main and transfer-out fund
        /// with share type "1" and requests buy info with Identity 0. Transfers also request the
        /// "012" special list with Identity 1 for transfer-in candidates, and both results go to
        /// InitDataCallback.
        /// </summary>
        private void OnSelectFundCallback(string fundCode, string fundName)
        {
            if (InputData.FundCode == fundCode)
            {
                return;
            }

            InputData.FundCode = fundCode;
            InputData.ShareType = "1";
            InputData.OutFundCode = fundCode;
            InputData.OutShareType = "1";
            UiData.FundName = fundName;
            MultiCommand cmd = new MultiCommand();
            ICQueryFundBuyInfoCommand cmd1 = this.fundBiz.GetQueryFundBuyInfoCommand(this, null, GlobalData.Instance.CustomNo, InputData.TradeCode, string.Empty, InputData.FundCode, InputData.ShareType);
            cmd1.Identity = 0;
            cmd.CommandList.Add(cmd1);
            if (InputData.TradeCode == "011")
            {
                ICQuerySpecialFundListCommand cmd2 = this.fundBiz.GetQuerySpecialFundListCommand(this, null, GlobalData.Instance.CustomNo, "012", InputData.FundCode, InputData.ShareType);
                cmd2.Identity = 1;
                cmd.CommandList.Add(cmd2);
            }
            cmd.Receiver = this;
            cmd.CallBack = InitDataCallback;
            BZCommandExecute.getInstance().AsynExecute(cmd);

        }

        #endregion

        #region OnSelectFundCallback
        /// <summary>
        /// Runs when the picker returns a fund: adds and shows the step 2 form, then forwards the
        /// fund. For purchases the picked code is replaced by its mapped PurchaseFundCode and name;
        /// a code missing from FundListMap stops here with the form shown and no fund stored.
        /// </summary>
        private void OnSelectFundCallback(FundSelectController sender, FundSelectController.FundSelectDataArgs args)
        {
            IBaseView tradeStep2View = base.HomeView.AppointmentTransactionStep2View;
            tradeStep2View.SetController(this);
            AddChildView(tradeStep2View);
            viewIndex = 2;
            ((IAppointmentTransactionStep2View)viewList[viewIndex]).InitPage();
            ShowCurrentView();
            pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), VIEW_TRADE_FIRST, string.Empty);
            OldView = VIEW_TRADE_FIRST;

            NowView = ViewType.tradeView;

            if (InputData.TradeCode == "009")
            {
                if (!GlobalData.Instance.FundListMap.ContainsKey(args.FundCode))
                {
                    return;
                }
                ICQueryFundListOutputDetail tmpInfo = GlobalData.Instance.FundListMap[args.FundCode];
                args.FundCode = tmpInfo.PurchaseFundCode;
                args.FundName = this.fundBiz.GetFundName(args.FundCode);
            }
            OnSelectFundCallback(args.FundCode, args.FundName);
        }
        #endregion

        #region OnSelectInFundCallback
        /// <summary>
        /// Closes the picker and maps the code to its PurchaseFundCode as for purchases; a code
        /// missing from FundListMap is dropped. An unchanged choice is ignored, otherwise the in
        /// side is stored with share type "1".
        /// </summary>
        private void OnSelectInFundCallback(FundSelectController sender, FundSelectController.FundSelectDataArgs args)
        {
            sender.Close();
            if (!GlobalData.Instance.FundListMap.ContainsKey(args.FundCode))
            {
                return;
            }
            ICQueryFundListOutputDetail InInfo = GlobalData.Instance.FundListMap[args.FundCode];
            args.FundCode = InInfo.PurchaseFundCode;
            args.FundName = this.fundBiz.GetFundName(args.FundCode);

            if (InputData.InFundCode == args.FundCode)
            {
                return;
            }
            InputData.InFundCode = args.FundCode;
            InputData.InShareType = "1";
            UiData.Fund2Name = args.FundName;
            PrepareUiData();
        }
        #endregion

        #region OnSelectBankCallback
        /// <summary>
        /// One account is copied to the main, out and in sides, so a transfer uses the same account
        /// on both sides; an unchanged choice skips the rebuild.
        /// </summary>
        private void OnSelectBankCallback(string transactionsAccount, string transactionsAccountName)
        {
            if (InputData.TransactionsAccount == transactionsAccount)
            {
                return;
            }
            InputData.TransactionsAccount = transactionsAccount;
            InputData.OutTransactionsAccount = transactionsAccount;
            InputData.InTransactionsAccount = transactionsAccount;
            UiData.TransactionsAccountName = transactionsAccountName;
            PrepareUiData();
        }
        #endregion

        #region OnSelectBankCallback
        /// <summary>
        /// Adapter from the selector's event signature to the account callback, closing the
        /// selector first.
        /// </summary>
        private void OnSelectBankCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
            sender.Close();
            OnSelectBankCallback(args.SelectedData.Value, args.SelectedData.Name);
        }

        #endregion

        #region OnUserInputValue
        /// <summary>
        /// Only step 3 stores typed input: an amount cell sets ExpectValueCondition, and the date
        /// cell is parsed as "yyyyMMdd", which throws FormatException for other text. On other
        /// screens nothing is stored here, but every call ends with a rebuild.
        /// </summary>
        public void OnUserInputValue(CellItem cellItem, string inputValue)
        {
            if (viewIndex == 3)
            {
                if (cellItem.ItemType == CellType.AmountInput)
                {
                    InputData.ExpectValueCondition = inputValue;
                }
                if (cellItem.Identity == CellIdentity.AppointmentDate)
                {
                    InputData.AppointmentTerminationDate = DateTime.ParseExact(inputValue, "yyyyMMdd", null);
                }
            }
            PrepareUiData();
        }
        #endregion

        #region GetFrequency
        /// <summary>
        /// Splits a comma-separated value into its parts; an empty string gives one empty part.
        /// </summary>
        private string[] GetFrequency(string value)
        {
            return value.Split(',');
        }

        private void OnSelectTransactionsDateCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
        }

        private void OnSelectCycleCallback(SimpleSelectController sender, SimpleSelectDataArgs args)
        {
        }
        /// <summary>
        /// 获取交易频率
        /// </summary>
        /// <param name="type"></param>
        /// <param name="value"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public string GetFrequency(string type, string value, string date)
        {
            // Builds a schedule phrase. For "W" the date is a weekday number 1 to 5, so value "2"
            // with date "3" gives "每2周的周三", and other numbers throw. Any other type is monthly:
            // value "1" with date "15" gives "每月的15日".
            if (type == "W")
            {
                string[] weekday = new string[] { "周一", "周二", "周三", "周四", "周五" };
                date = weekday[int.Parse(date) - 1];
                if (value == "1")
                {
                    return "每周的" + date;
                }
                else
                {
                    return "每" + value + "周的" + date;
                }
            }
            else
            {
                if (value == "1")
                {
                    return "每月的" + date + "日";
                }
                else
                {
                    return "每" + value + "月的" + date + "日";
                }
            }
        }

        #endregion

        /// <summary>
        /// 获取独立核算披露情况
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public string GetIncomeFlag(string f)
        {
            // Anything other than "1" or "0" gives an empty string.
            if (f == "1")
            {
                return "独立核算投资收益";
            }
            else if (f == "0")
            {
                return "未独立核算";
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取日期 出现7位数的情况
        /// </summary>
        /// <param name="date"></param>
        /// <returns>yyyy-MM-dd</returns>
        public string GetDate(DateTime date)
        {
            // Years below 100, such as DateTime.MinValue, print "-". Other dates are joined
            // without zero padding, so months and days below 10 print as one digit.
            if (date.Year < 100)
            {
                return "-";
            }
            return date.Year + "-" + date.Month + "-" + date.Day;
        }

        /// <summary>
        /// 取得状态
        /// </summary>
        /// <param name="agreementState"></param>
        /// <returns></returns>
        public string GetStateName(string agreementState)
        {
            // Unknown states give an empty string, so nothing is appended to the name.
            switch (agreementState)
            {
                case "1":
                    return "(正常)";
                case "2":
                    return "(取消)";
                case "3":
                    return "(暂停)";
                default:
                    return string.Empty;
            }
        }

        #endregion

        #region QueryCallBack
        /// <summary>
        /// Stores results by type. Special fund lists go by Identity 0 to 3 into the purchase,
        /// redeem, transfer-out and transfer-in slots. Fund codes from share lists are added to
        /// FundCodeList and FundList once each, so a repeated result adds no duplicate rows. The
        /// screen is rebuilt afterwards.
        /// </summary>
        private void QueryCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand multiCmd = (MultiCommand)command;
            foreach (BaseCommand cmd in multiCmd.CommandList)
            {
                if (cmd is ICQuerySpecialFundListCommand)
                {
                    ICQuerySpecialFundListCommand scmd = (ICQuerySpecialFundListCommand)cmd;
                    if (scmd.Identity == 0)
                    {
                        UiData.purchaseSpecialFundListOutput = scmd.Output;
                    }
                    else if (scmd.Identity == 1)
                    {
                        UiData.redeemSpecialFundListOutput = scmd.Output;
                    }
                    else if (scmd.Identity == 2)
                    {
                        UiData.transferOutSpecialFundListOutput = scmd.Output;
                    }
                    else if (scmd.Identity == 3)
                    {
                        UiData.transferInSpecialFundListOutput = scmd.Output;
                    }
                }
                if (cmd is ICQueryFundBuyInfoCommand)
                {
                    ICQueryFundBuyInfoCommand scmd = (ICQueryFundBuyInfoCommand)cmd;
                    UiData.buyInfoOutput = scmd.Output;
                }
                if (cmd is ICQueryFundShareListCommand)
                {
                    ICQueryFundShareListCommand listcmd = (ICQueryFundShareListCommand)cmd;
                    UiData.Detail = listcmd.Output.Detail;
                    UiData.TransactionsAccountDetail = listcmd.Output.TransactionsAccountDetail;
                    foreach (ICQueryFundShareListOutputDetail detail in UiData.Detail)
                    {
                        if (!UiData.FundCodeList.Contains(detail.FundCode))
                        {
                            UiData.FundCodeList.Add(detail.FundCode);
                            UiData.FundList.Add(new NameValue(weldavan.quarelio.fund.mono.biz.gateway.client.FundBiz.GetInstance().GetFundName(detail.FundCode), detail.FundCode));
                        }
                    }
                }
            }
            PrepareUiData();
        }
        #endregion

        #region ResultCallBack
        /// <summary>
        /// Handles a submit or cancel reply by reading only the first command. A cancel shows the
        /// server message and, once it is dismissed, removes the row at the command's Identity and
        /// rebuilds. Any other reply opens a result screen built from the pending input.
        /// InputData.Reset then runs right after the dialog or screen is started.
        /// </summary>
        private void ResultCallBack(BaseCommand command)
        {
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand multiCmd = (MultiCommand)command;
            BaseCommand cmd = null;
            if (multiCmd.CommandList.Count > 0)
            {
                cmd = multiCmd.CommandList[0];
            }
            if (cmd != null)
            {
                if (cmd is ICFundAppointmentCancelCommand)
                {
                    ICFundAppointmentCancelCommand cmd1 = (ICFundAppointmentCancelCommand)cmd;
                    // The row is removed only when the dialog is dismissed, so Identity must still
                    // point at the same row at that moment.
                    ShowDialog("提示信息", cmd1.Output.Msg, delegate()
                    {
                        base.HomeView.HiddenOption();
                        FundAppointmentQueryOutput.Detail.RemoveAt(cmd1.Identity);
                        PrepareUiData();
                    });
                }
                else
                {

                    ComplexResultController resultCtl = new ComplexResultController();
                    ICommonViewProvider provider = ObjectService.Get<ICommonViewProvider>();
                    resultCtl.SetHomeView(provider.ComplexResultView);
                    ComplexResultController.OtherParams param = new ComplexResultController.OtherParams();
                    param.Title = "预约交易";
                    param.ResultList.Add(new ComplexResultController.UIItem("基金名称", UiData.FundName));
                    param.ResultList.Add(new ComplexResultController.UIItem("交易类型", UiData.SelectTransactionsName));
                    // The result screen reads InputData here, before the Reset at the end of this
                    // method clears Amount and HasInit.
                    param.ResultList.Add(new ComplexResultController.UIItem("交易数量", GetFormatEditDecimal(InputData.Amount, string.Empty)));
                    param.ResultList.Add(new ComplexResultController.UIItem("预约方式", GetBaseInfoName(BaseInfoType.APPOINTMENT_STYLE, InputData.AppointmentStyle)));
                    param.ResultList.Add(new ComplexResultController.UIItem("截止日期", InputData.AppointmentTerminationDate.ToString("yyyy-MM-dd")));
                    param.ResultList.Add(new ComplexResultController.UIItem("预约条件", FormatTranasactionsConditions()));
                    param.ResultList.Add(new ComplexResultController.UIItem("交易结果", cmd.BaseOutput.Msg));
                    resultCtl.setOtherParams(param);
                    // OK closes the whole controller after reporting "rightzoon". Cancel returns
                    // to the list by closing the menu view and removing every view after the list.
                    resultCtl.Notify = delegate(ControllerBase sender, ControllerNotifyArgs e)
                    {
                        sender.Close(false);
                        if (e.NotifyType == ControllerNotifyType.OK)
                        {
                            viewList.RemoveRange(1, viewList.Count - 1);
                            viewIndex = 0;
                            pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), "rightzoon", string.Empty);
                            this.Close();
                        }
                        else if (e.NotifyType == ControllerNotifyType.Cancel)
                        {
                            viewList[1].CloseUI();
                            viewIndex = 0;
                            NowView = ViewType.listView;
                            viewList.RemoveRange(1, viewList.Count - 1);
                            pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), VIEW_FIRST, string.Empty);
                            OldView = VIEW_FIRST;
                        }
                    };
                    // The result track carries the amount as text in its last argument.
                    pushTradeTrack(OldView, TRADE_TYPE + GetPushTradeType(UiData.SelectedTransactionsCode), VIEW_RESULT, InputData.Amount.ToString());
                    OldView = VIEW_RESULT;
                    resultCtl.Start();
                }
            }
            InputData.Reset();
        }
        #endregion

        #region initdata
        /// <summary>
        /// On the list, asks for the records and the condition tables of 009, 010 and 011 in that
        /// order, with Identity 0, 1 and 2. On step 2 for a new entry, asks for the special funds
        /// of the trade code. On other screens an empty batch is still sent to InitDataCallback.
        /// </summary>
        protected override void InitData()
        {
            MultiCommand cmd = new MultiCommand();
            if (viewIndex == 0)
            {
                ICFundAppointmentTradeQueryCommand cmd1 = this.fundBiz.GetFundAppointmentTradeQueryCommand(this, null, GlobalData.Instance.CustomNo, string.Empty);
                cmd.CommandList.Add(cmd1);

                ICFundSmartTransactionsConditionValueQueryCommand cmd3 = this.fundBiz.GetFundSmartTransactionsConditionValueQueryCommand(this, null, "009", string.Empty, string.Empty);
                cmd3.Identity = 0;
                cmd.CommandList.Add(cmd3);
                ICFundSmartTransactionsConditionValueQueryCommand cmd4 = this.fundBiz.GetFundSmartTransactionsConditionValueQueryCommand(this, null, "010", string.Empty, string.Empty);
                cmd4.Identity = 1;
                cmd.CommandList.Add(cmd4);
                ICFundSmartTransactionsConditionValueQueryCommand cmd5 = this.fundBiz.GetFundSmartTransactionsConditionValueQueryCommand(this, null, "011", string.Empty, string.Empty);
                cmd5.Identity = 2;
                cmd.CommandList.Add(cmd5);

            }
            else if (viewIndex == 2)
            {
                if (UiData.IsCreate)
                {
                    ICQuerySpecialFundListCommand cmd1 = this.fundBiz.GetQuerySpecialFundListCommand(this, null, GlobalData.Instance.CustomNo, InputData.TradeCode, string.Empty, string.Empty);
                    cmd1.Identity = 0;
                    cmd.CommandList.Add(cmd1);
                }
            }
            cmd.Receiver = this;
            cmd.CallBack = InitDataCallback;
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        #endregion

        #region InitDataCallBack
        /// <summary>
        /// 初始化选择交易账户
        /// </summary>
        /// <param name="command"></param>
        private void InitDataCallback(BaseCommand command)
        {
            // Stores each result by type. A condition table with Identity 0, or arriving when none
            // is stored, replaces the table; the others append, so tables of 5, 4 and 6 entries
            // arriving in order leave 15. Appending adds to the stored first output's Detail list.
            if (!CheckCommand(command))
            {
                return;
            }
            MultiCommand multiCmd = (MultiCommand)command;
            foreach (BaseCommand cmd in multiCmd.CommandList)
            {
                if (cmd is ICFundSmartTransactionsConditionValueQueryCommand)
                {
                    ICFundSmartTransactionsConditionValueQueryCommand scmd = (ICFundSmartTransactionsConditionValueQueryCommand)cmd;
                    if (scmd.Identity == 0 || FundSmartTransactionsConditionValueQueryOutput == null)
                    {
                        FundSmartTransactionsConditionValueQueryOutput = scmd.Output;
                    }
                    else
                    {
                        foreach (ICFundSmartTransactionsConditionValueQueryOutputDetail detail in scmd.Output.Detail)
                        {
                            FundSmartTransactionsConditionValueQueryOutput.Detail.Add(detail);
                        }
                    }
                }
                else if (cmd is ICFundAppointmentTradeQueryCommand)
                {
                    ICFundAppointmentTradeQueryCommand scmd = (ICFundAppointmentTradeQueryCommand)cmd;
                    FundAppointmentQueryOutput = scmd.Output;
                }
                else if (cmd is ICQuerySpecialFundListCommand)
                {
                    ICQuerySpecialFundListCommand scmd = (ICQuerySpecialFundListCommand)cmd;
                    if (scmd.Identity == 0)
                    {
                        SpecialFundListOutput = scmd.Output;
                    }
                    else if (scmd.Identity == 1)
                    {
                        SpecialInFundListOutput = scmd.Output;
                    }
                    // Any special list result sets Hasinitstep2, after which OnViewAppear at step
                    // 2 rebuilds instead of querying again.
                    UiData.Hasinitstep2 = true;
                }
                else if (cmd is ICQueryFundBuyInfoCommand)
                {
                    ICQueryFundBuyInfoCommand scmd = (ICQueryFundBuyInfoCommand)cmd;
                    if (scmd.Identity == 0)
                    {
                        this.FundBuyInfoOutput = scmd.Output;
                    }
                }
            }
            // && binds tighter than ||, so a null record list opens the menu on any screen, while
            // an empty list does so only when viewIndex is 0. Otherwise the screen is rebuilt.
            if (FundAppointmentQueryOutput == null || FundAppointmentQueryOutput.Detail.Count == 0 && viewIndex == 0)//如果没有预约交易记录
            {
                this.OnTitleRightButtonClicked(null, EventArgs.Empty);
            }
            else
            {
                PrepareUiData();


                // A new step 2 entry with no fund yet means the special fund list has just
                // arrived, so the picker is filled from it.
                if (viewIndex == 2 && UiData.IsCreate && string.IsNullOrEmpty(UiData.FundName))
                {
                    FundSelect();
                }
            }
        }
        #endregion

        #region GetConditionDesc

        /// <summary>
        /// Returns the name of the first condition entry matching the current trade code and style,
        /// the given condition type and the code, or empty when none matches, as for an unset code.
        /// </summary>
        private string GetConditionDesc(string conditionType, string value)
        {

            foreach (ICFundSmartTransactionsConditionValueQueryOutputDetail item in FundSmartTransactionsConditionValueQueryOutput.Detail)
            {
                if (item.TransactionsType == this.InputData.TradeCode && item.TransactionsStyle == this.InputData.AppointmentStyle && item.ConditionType == conditionType && item.ValueCode == value)
                {
                    return item.ValueName;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Same lookup with the trade code and style passed in, so stored records can be described
        /// without touching InputData.
        /// </summary>
        private string GetConditionDesc(string transactionsType, string transactionsStyle, string conditionType, string value)
        {

            foreach (ICFundSmartTransactionsConditionValueQueryOutputDetail item in FundSmartTransactionsConditionValueQueryOutput.Detail)
            {
                if (item.TransactionsType == transactionsType && item.TransactionsStyle == transactionsStyle && item.ConditionType == conditionType && item.ValueCode == value)
                {
                    return item.ValueName;
                }
            }
            return string.Empty;
        }
        #endregion

        #region  PrepareUiData
        /// <summary>
        /// Builds one card per record in server order. Transfers label the first fund "转出基金" and
        /// add a transfer-in name from FundCode2. Purchases show the amount in 元 and the others in
        /// 份, and the account is shown as its raw number.
        /// </summary>
        private void PrepareHomeViewUiData()
        {
            UiData.AppointmentList.Clear();
            if (FundAppointmentQueryOutput != null)
            {
                foreach (ICFundAppointmentTradeQueryOutputDetail detail in FundAppointmentQueryOutput.Detail)
                {
                    UIAppointmentItem homeDetail = new UIAppointmentItem();
                    homeDetail.TransactionsCode = detail.TransactionsCode;
                    homeDetail.AppointmentName = detail.AppointmentName;
                    homeDetail.AppointmentDate = detail.StartDate.ToString("yyyy-MM-dd");
                    if (detail.TransactionsCode == "011")
                    {
                        homeDetail.Row1Column1 = "转出基金";
                    }
                    else
                    {
                        homeDetail.Row1Column1 = "基金名称";
                    }
                    homeDetail.Row1Column2 = fundBiz.GetFundName(detail.FundCode);
                    homeDetail.Row2Column1 = "预约类型";
                    homeDetail.Row2Column2 = "预约" + GetTradeTypeName(detail.TransactionsCode);
                    homeDetail.Row3Column1 = "交易数量";
                    if (detail.TransactionsCode == "009")
                    {
                        homeDetail.Row3Column2 = GetFormatEditDecimal(detail.Amount, "元");
                    }
                    else
                    {
                        homeDetail.Row3Column2 = GetFormatEditDecimal(detail.Amount, "份");
                    }
                    homeDetail.Row4Column1 = "预约方式";
                    homeDetail.Row4Column2 = GetBaseInfoName(BaseInfoType.APPOINTMENT_STYLE, detail.AppointmentStyle);
                    homeDetail.Row5Column1 = "预约条件";
                    homeDetail.Row5Column2 = FormatTranasactionsConditions(detail);
                    homeDetail.Row6Column1 = "交易账户";
                    homeDetail.Row6Column2 = detail.TransactionsAccount;
                    homeDetail.Row7Column1 = "截止日期";
                    homeDetail.Row7Column2 = detail.AppointmentTerminationDate.ToString("yyyy-MM-dd");
                    if (detail.TransactionsCode == "011")
                    {
                        homeDetail.TransferInFundLable = "转入基金";
                        homeDetail.TransferInFundName = this.fundBiz.GetFundName(detail.FundCode2);

                    }
                    UiData.AppointmentList.Add(homeDetail);
                }
            }
        }

        /// <summary>
        /// Three fixed rows whose order must match the index-to-code mapping in UserClickStep1Menu.
        /// </summary>
        private void PrepareStep1ViewUiData()
        {
            UiData.AppointmentTransactionStep1List.Clear();
            UiData.AppointmentTransactionStep1List.Add(new CellItem(CellType.FundSelect, CellIdentity.Empty, "预约申购", string.Empty, string.Empty, true));
            UiData.AppointmentTransactionStep1List.Add(new CellItem(CellType.FundSelect, CellIdentity.Empty, "预约赎回", string.Empty, string.Empty, true));
            UiData.AppointmentTransactionStep1List.Add(new CellItem(CellType.FundSelect, CellIdentity.Empty, "预约转换", string.Empty, string.Empty, true));
        }

        /// <summary>
        /// Rows in order: disabled fund row, account row, blank spacer, amount, amount in words
        /// (shown only when Amount &gt; 0), transfer-in fund for 011, treaty row for 009, and the
        /// next button. In edit mode the account row is disabled and the in-fund row uses Empty2,
        /// which UserClickStep2Menu does not act on.
        /// </summary>
        private void PrepareStep2ViewUiData()
        {
            UiData.AppointmentTransactionStep2List.Clear();
            if (UiData.IsCreate)
            {
                if ("009" == UiData.SelectedTransactionsCode)
                {
                    UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty, "买入基金", UiData.FundName, string.Empty, true));
                }
                else if ("010" == UiData.SelectedTransactionsCode)
                {

                    UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty, "赎回基金", UiData.FundName, string.Empty, true));
                }
                else if ("011" == UiData.SelectedTransactionsCode)
                {
                    UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty, "转出基金", UiData.FundName, string.Empty, true));
                }
                UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.BankSelect, CellIdentity.BankSelect, "交易账户", UiData.TransactionsAccountName, string.Empty, true));
            }
            else
            {
                if ("009" == UiData.SelectedTransactionsCode)
                {
                    UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty, "买入基金", UiData.FundName, string.Empty, true));
                }
                else if ("010" == UiData.SelectedTransactionsCode)
                {

                    UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty, "赎回基金", UiData.FundName, string.Empty, true));
                }
                else if ("011" == UiData.SelectedTransactionsCode)
                {
                    UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty, "转出基金", UiData.FundName, string.Empty, true));
                }
                UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.BankSelect, "交易账户", UiData.TransactionsAccountName, string.Empty, true));
            }
            UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.Blank, CellIdentity.Empty1, string.Empty, string.Empty, string.Empty, true));
            UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.AmountInput, CellIdentity.AmountInput, "交易数量", fundBiz.FormatEditDecimal(InputData.Amount), "请输入交易数量", true));
            if ("009" == UiData.SelectedTransactionsCode)
            {
                UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.ChineseAmount, CellIdentity.ChineseAmount, "大写金额", GetChineseMoney(InputData.Amount), string.Empty, InputData.Amount > 0.0));
            }
            else
            {
                UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.ChineseAmount, CellIdentity.ChineseAmount, "大写份额", GetChineseMoney(InputData.Amount), string.Empty, InputData.Amount > 0.0));
            }
            if ("011" == UiData.SelectedTransactionsCode)
            {
                if (UiData.IsCreate)
                {
                    UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.FundSelect, CellIdentity.ToFundSelect, "转入基金", UiData.Fund2Name, string.Empty, true));
                }
                else
                {
                    UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.SimpleDisableSelect, CellIdentity.Empty2, "转入基金", UiData.Fund2Name, string.Empty, true));
                }
            }
            if ("009" == UiData.SelectedTransactionsCode)
            {
                UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.Treaty, CellIdentity.Treaty, string.Empty, string.Empty, string.Empty, true));
            }
            UiData.AppointmentTransactionStep2List.Add(new CellItem(CellType.ConfirmButton, CellIdentity.ConfirmButton, "下一步", string.Empty, string.Empty, true));
        }

        /// <summary>
        /// Starts with the style row, then adds per-style rows ending with the end date and a
        /// preview sentence. Style 2 gets only the date row, an unknown style gets no extra rows,
        /// and every case ends with the confirm button.
        /// </summary>
        private void PrepareStep3ViewUiData()
        {
            UiData.AppointmentTransactionStep3List.Clear();
            UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.AppointmentStyle, "预约方式", GetBaseInfoName(BaseInfoType.APPOINTMENT_STYLE, InputData.AppointmentStyle), string.Empty, true));
            if ("2" == InputData.AppointmentStyle)
            {
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleDateSelect, CellIdentity.AppointmentDate, "截止日期", GetEditDateString(InputData.AppointmentTerminationDate), string.Empty, true));
            }
            else if ("1" == InputData.AppointmentStyle)
            {
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.IndexCodeCondition, "标的指数", GetConditionDesc("1", InputData.IndexCodeCondition), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.BinaryOperation, "判断条件", GetConditionDesc("3", InputData.BinaryOperation), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.AmountInput, CellIdentity.ExpectValueCondition, "预约点位", InputData.ExpectValueCondition, "请输入预约点位", true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleDateSelect, CellIdentity.AppointmentDate, "截止日期", GetEditDateString(InputData.AppointmentTerminationDate), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.AgreementCondition, CellIdentity.Empty, "预约条件", FormatTranasactionsConditions(), string.Empty, true));
            }
            else if ("6" == InputData.AppointmentStyle)
            {
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.FundSelect, CellIdentity.FundCodeCondition, "参考基金", fundBiz.GetFundName(InputData.FundCodeCondition), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.ExpectValueCondition, "累计涨跌", GetConditionDesc("4", InputData.ExpectValueCondition), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.IndexCodeCondition, "关联条件", GetConditionDesc("1", InputData.IndexCodeCondition), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleDateSelect, CellIdentity.AppointmentDate, "截止日期", GetEditDateString(InputData.AppointmentTerminationDate), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.AgreementCondition, CellIdentity.Empty, "预约条件", FormatTranasactionsConditions(), string.Empty, true));

            }
            else if ("7" == InputData.AppointmentStyle)
            {
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.FundCodeCondition, "连续日期", GetConditionDesc("2", InputData.FundCodeCondition), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.IndexCodeCondition, "标的指数", GetConditionDesc("1", InputData.IndexCodeCondition), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.ExpectValueCondition, "累计涨跌", GetConditionDesc("4", InputData.ExpectValueCondition), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleDateSelect, CellIdentity.AppointmentDate, "截止日期", GetEditDateString(InputData.AppointmentTerminationDate), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.AgreementCondition, CellIdentity.Empty, "预约条件", FormatTranasactionsConditions(), string.Empty, true));
            }
            else if ("8" == InputData.AppointmentStyle)
            {
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.IndexCodeCondition, "标的指数", GetConditionDesc("1", InputData.IndexCodeCondition), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.BinaryOperation, "判断条件", GetConditionDesc("3", InputData.BinaryOperation), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.FundCodeCondition, "N日均线", GetConditionDesc("2", InputData.FundCodeCondition), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.ExpectValueCondition, "浮动系数", GetConditionDesc("4", InputData.ExpectValueCondition), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleDateSelect, CellIdentity.AppointmentDate, "截止日期", GetEditDateString(InputData.AppointmentTerminationDate), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.AgreementCondition, CellIdentity.Empty, "预约条件", FormatTranasactionsConditions(), string.Empty, true));
            }
            else if ("9" == InputData.AppointmentStyle)
            {
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.IndexCodeCondition, "标的指数", GetConditionDesc("1", InputData.IndexCodeCondition), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.FundCodeCondition, "选择均线一", GetConditionDesc("2", InputData.FundCodeCondition), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.BinaryOperation, "选择事件", GetConditionDesc("3", InputData.BinaryOperation), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleSelect, CellIdentity.ExpectValueCondition, "选择均线二", GetConditionDesc("4", InputData.ExpectValueCondition), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.SimpleDateSelect, CellIdentity.AppointmentDate, "截止日期", GetEditDateString(InputData.AppointmentTerminationDate), string.Empty, true));
                UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.AgreementCondition, CellIdentity.Empty, "预约条件", FormatTranasactionsConditions(), string.Empty, true));
            }

            UiData.AppointmentTransactionStep3List.Add(new CellItem(CellType.ConfirmButton, CellIdentity.ConfirmButton, string.Empty, string.Empty, string.Empty, true));
        }

        /// <summary>
        /// Rebuilds the rows for the current viewIndex and refreshes that view. While the external
        /// picker is on top, only index 0 refreshes, so the form behind it is not redrawn.
        /// viewIndex must point at an existing entry in viewList.
        /// </summary>
        private void PrepareUiData()
        {
            if (viewIndex == 0)
            {
                PrepareHomeViewUiData();
            }
            else if (viewIndex == 1)
            {
                PrepareStep1ViewUiData();

            }
            else if (viewIndex == 2)
            {
                PrepareStep2ViewUiData();

            }
            else if (viewIndex == 3)
            {
                PrepareStep3ViewUiData();
            }
            if (NowView != ViewType.fundSelectView)
            {
                viewList[viewIndex].RefreshUI();
            }
            else if (viewIndex == 0)
            {
                viewList[viewIndex].RefreshUI();
            }
        }

        #endregion

        #region GetDefaultData
        /// <summary>
        /// Returns value, or defaultValue when value is null or empty.
        /// </summary>
        private string GetDefaultData(string value, string defaultValue)
        {
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }
            return value;
        }
        #endregion

        #region GetTransactionsAccountName
        /// <summary>
        /// Empty for a null or empty account; otherwise the mapped name, or the account itself when
        /// AccountMap has no entry for it.
        /// </summary>
        private string GetTransactionsAccountName(string transactionsAccount)
        {
            if (string.IsNullOrEmpty(transactionsAccount))
            {
                return string.Empty;
            }
            if (UiData.AccountMap.ContainsKey(transactionsAccount))
            {
                return UiData.AccountMap[transactionsAccount];
            }
            return transactionsAccount;
        }
        #endregion

        #region GetTradeTypeName
        /// <summary>
        /// Short trade name used in titles, picker prompts and generated names; unknown codes give
        /// empty.
        /// </summary>
        private string GetTradeTypeName(string tradeCode)
        {
            if (tradeCode == "009")
            {
                return "申购";
            }
            else if (tradeCode == "010")
            {
                return "赎回";
            }
            else if (tradeCode == "011")
            {
                return "转换";
            }
            return string.Empty;
        }
        #endregion

        #region GetAppointmentTypeName
        /// <summary>
        /// Maps 0 to 5 to appointment type names; any other number gives empty.
        /// </summary>
        private string GetAppointmentTypeName(int appointmenttype)
        {
            switch (appointmenttype)
            {
                case 0:
                    return "按指定日期预约";
                case 1:
                    return "按收盘点位预约";
                case 2:
                    return "按基金涨跌预约";
                case 3:
                    return "按指数波动预约";
                case 4:
                    return "按相对点位预约";
                case 5:
                    return "按均线事件预约";
                default:
                    return string.Empty;
            }
        }
        #endregion

        #region ChangeProjectName
        /// <summary>
        /// Picks the first unused name of the form "预约" plus the trade name plus three digits.
        /// copyIndex starts at 1000 and is incremented before use, and the leading digit is cut, so
        /// the tries are "001", "002" and so on up to "998". If "预约申购001" and "预约申购002" exist, the
        /// result is "预约申购003". Once copyIndex reaches 1998 the loop stops and keeps the last try
        /// even if it is taken.
        /// </summary>
        private void ChangeProjectName(PurchaseInput inputValue)
        {
            int copyIndex = 1000;
            bool copyFlag = true;
            string copyName = "预约" + GetTradeTypeName(inputValue.TradeCode);
            string copyTitle = copyName + "000";
            while (copyFlag && copyIndex < 1998)
            {
                copyFlag = false;
                ++copyIndex;
                copyTitle = copyName + (string.Empty + copyIndex).Substring(1);
                foreach (ICFundAppointmentTradeQueryOutputDetail item in FundAppointmentQueryOutput.Detail)
                {
                    if (copyTitle.Equals(item.AppointmentName))
                    {
                        copyFlag = true;
                        break;
                    }
                }
                continue;
            }
            inputValue.AppointmentName = copyTitle;
        }


        #endregion

        #region close
        /// <summary>
        /// From an edit at step 2, viewIndex is set back to 1 before closing. From the menu, an
        /// empty record list resets it to 0 first, and that branch reads
        /// FundAppointmentQueryOutput, so the list must be loaded. Every other case only closes.
        /// </summary>
        public override void Close(bool animated)
        {
            if (viewIndex == 2 && !UiData.IsCreate)
            {
                viewIndex = 1;
                base.Close(animated);
            }
            else if (viewIndex == 1)
            {
                if (FundAppointmentQueryOutput.Detail.Count == 0)
                {
                    viewIndex = 0;
                    base.Close(animated);
                }
                else
                {
                    base.Close(animated);
                }
            }
            else
            {
                base.Close(animated);
            }
        }
        #endregion
    }
}
