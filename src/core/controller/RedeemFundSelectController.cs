/*
 * Builds the list a user picks a fund holding from, filtered by whether each holding supports
 * redemption or transfer. The holdings in FundShareListOutput are joined by fund code with
 * GlobalData's home fund list and with transaction accounts, then shaped into a header row per
 * fund followed by one row per account. OtherPrepareUidata fills UiData.ContentList, InitUiData
 * turns it into ContentUiData.AllDisplayList and the per-type counts, and PrepareUidata copies the
 * rows of the current fund type into DisplayList and refreshes HomeView. FundShareListOutput,
 * FundBuyInfoOutput and Type must be set before OtherPrepareUidata runs; clicks, type switches and
 * share or value type changes rerun only PrepareUidata.
 */
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;

using System;
using System.Collections.Generic;
using System.Linq;


namespace weldavan.quarelio.fund.core.controller
{
    public class RedeemFundSelectController : BaseSingleController<IRedeemFundSelectView>
    {
        #region - 外部数据结构 -

        /// <summary>
        /// Signature of SelectDataDelegate; it receives this controller and the chosen fund,
        /// account and available share.
        /// </summary>
        public delegate void FundSelectDataDelegate(RedeemFundSelectController sender, FundSelectDataArgs value);

        /// <summary>
        /// Optional; when set, the title-bar back button is reported through it instead of the base
        /// handling.
        /// </summary>
        public ControllerNotifyDelegate Notify;

        #endregion

        /// <summary>
        /// Starts on fund type 0 with ShareType and ValueType at "0", the same state SwitchFundType
        /// returns to.
        /// </summary>
        public RedeemFundSelectController()
        {
            this.UiData = new UIData();
            this.ContentUiData = new ContentUIData();
            this.NowFundType = 0;
            this.ShareType = this.ValueType = "0";
        }

        public override string FuncCode    { get { return string.Empty; } }

        public override string Title       { get { return "请选择"; } }

        /// <summary>
        /// "1" makes CheckType require redeem support; any other value, null included, makes it
        /// require transfer support.
        /// </summary>
        public string Type
        {
            get;
            set;
        }

        /// <summary>
        /// This and the next two counters hold distinct fund codes per type, recomputed by
        /// InitUiData: 201005 counts as currency, 201009 as financial, any other type as fund;
        /// codes missing from the home fund list are not counted.
        /// </summary>
        public int NumberOfFund
        {
            get;
            private set;
        }

        public int NumberOfCurrency
        {
            get;
            private set;
        }

        public int NumberOfFinancial
        {
            get;
            private set;
        }

        /// <summary>
        /// Type filter for DisplayList: 0 keeps types other than 201005 and 201009, 1 keeps 201005,
        /// and any other value keeps 201009. Only SwitchFundType changes it after construction.
        /// </summary>
        public int NowFundType
        {
            get;
            private set;
        }

        /// <summary>
        /// Set by ChangeShareType and reset to "0" by the constructor and SwitchFundType; each
        /// change rebuilds DisplayList.
        /// </summary>
        public string ShareType
        {
            get;
            private set;
        }

        public string ValueType
        {
            get;
            private set;
        }

        #region - UI数据结构 -

        /// <summary>
        /// Flat holdings, one CellItem per matching holding, filled by OtherPrepareUidata and read
        /// by InitUiData.
        /// </summary>
        public UIData UiData
        {
            get;
            private set;
        }

        /// <summary>
        /// Row lists fed to the view; the object lives as long as the controller and only its lists
        /// are cleared.
        /// </summary>
        public ContentUIData ContentUiData
        {
            get;
            private set;
        }

        #endregion

        /// <summary>
        /// Source of holdings; OtherPrepareUidata reads both its Detail and its
        /// TransactionsAccountDetail.
        /// </summary>
        public ICQueryFundShareListOutput FundShareListOutput { set; get; }

        /// <summary>
        /// Its Detail is the first place OtherPrepareUidata looks for a holding's account.
        /// </summary>
        public ICQueryFundBuyInfoOutput FundBuyInfoOutput { set; get; }

        #region - UI构建 -

        /// <summary>
        /// Called by ClickItem when an account row with shares is chosen; while null, such picks
        /// are ignored.
        /// </summary>
        public FundSelectDataDelegate SelectDataDelegate { get; set; }

       

        /// <summary>
        /// Example: with Type "1", a holding with SupportRedeem "1" passes even if SupportTransfer
        /// is "0"; with Type "2" the same holding fails.
        /// </summary>
        public bool CheckType(ICQueryFundShareListOutputDetail item)
        {
            if (Type == "1")
            {
                if (item.SupportRedeem == "1")
                {
                    return true;
                }
            }
            else
            {
                if (item.SupportTransfer == "1")
                {
                    return true;
                }
            }

            return false;
        }

        #region - 其他页面 跳转数据初始化构建 -

        /// <summary>
        /// Joins each holding with home-list entries of the same fund code; the inner loop has no
        /// break, so a holding yields one cell per matching home-list entry.
        /// </summary>
        public void OtherPrepareUidata()
        {
            UiData.ContentList.Clear();

            foreach (var item in FundShareListOutput.Detail)
            {
                foreach (var fundbase in GlobalData.Instance.QuarelioHomeFundList.Detail)
                {
                    if (item.FundCode == fundbase.FundCode && CheckType(item))
                    {
                        CellItem cellItem = new CellItem();
                        cellItem.FundName = fundbase.FundName;
                        cellItem.FundCode = fundbase.FundCode;

                        // First match wins: the holding's TransactionAccount may equal either an
                        // account's TransactionsAccount or its RealTransactionsAccount, and the
                        // matched number is stored with its own name; the icon key is PaySeatNo
                        // and BankNo joined by an underscore.
                        foreach (ICFundTransactionsAccountDetail account in FundBuyInfoOutput.Detail)
                        {
                            if (item.TransactionAccount == account.TransactionsAccount)
                            {
                                cellItem.Account = account.TransactionsAccount;
                                cellItem.BankName = account.TransactionsName;
                                cellItem.BankIcon = account.PaySeatNo + "_" + account.BankNo;
                                break;
                            }
                            else if(item.TransactionAccount == account.RealTransactionsAccount)
                            {
                                cellItem.Account = account.RealTransactionsAccount;
                                cellItem.BankName = account.RealTransactionsName;
                                cellItem.BankIcon = account.PaySeatNo + "_" + account.BankNo;
                                break;
                            }
                        }

                        // Fallback only when the buy-info accounts gave no match; here only
                        // TransactionsAccount is compared, and if nothing matches Account,
                        // BankName and BankIcon stay null.
                        if (string.IsNullOrEmpty(cellItem.Account))
                        {
                            foreach (ICFundTransactionsAccountDetail account in FundShareListOutput.TransactionsAccountDetail)
                            {
                                if (item.TransactionAccount == account.TransactionsAccount)
                                {
                                    cellItem.Account = account.TransactionsAccount;
                                    cellItem.BankName = account.TransactionsName;
                                    cellItem.BankIcon = account.PaySeatNo + "_" + account.BankNo;
                                    break;
                                }
                            }
                        }

                        // Share takes the available balance, AllShare the current balance and
                        // Assert the net value, which InitUiData later multiplies by AllShare.
                        cellItem.UnPayIncome = item.UnPayIncome;
                        cellItem.Share = item.AvailableShareBalance;
                        cellItem.AllShare = item.CurrentShareBalance;
                        cellItem.Expandabel = false;
                        cellItem.Assert = item.NetValue;
                        UiData.ContentList.Add(cellItem);
                    }
                }
            }

            this.InitUiData();
        }

        #endregion

        /// <summary>
        /// Grouping by FundCode makes each fund's holdings consecutive, so comparing a holding's
        /// code with the last row added is enough to emit one header per fund: the first holding of
        /// a group adds a header, later ones add only their account row. The three counters are
        /// reset here and raised only in the header branches.
        /// </summary>
        public void InitUiData()
        {
            this.ContentUiData.Clear();

            this.ContentUiData.AllDisplayList.Clear();
            this.ContentUiData.DisplayList.Clear();

            this.NumberOfCurrency = this.NumberOfFinancial = this.NumberOfFund = 0;

            // Example: holdings A/acct1, B/acct1, A/acct2 become header A, A acct1, A acct2,
            // header B, B acct1, because grouping keeps the first-seen order of codes.
            IEnumerable<IGrouping<string, CellItem>> contentGroup = this.UiData.ContentList.GroupBy(x => x.FundCode);

            foreach (var group in contentGroup)
            {
                foreach (var item in group)
                {
                    // First row ever: count the fund by its home-list type, then add its header.
                    if (this.ContentUiData.AllDisplayList.Count == 0)
                    {
                        foreach (var fundbase in GlobalData.Instance.QuarelioHomeFundList.Detail)
                        {
                            if (fundbase.FundCode == item.FundCode)
                            {
                                if (fundbase.FundType != "201005" && fundbase.FundType != "201009")
                                {
                                    this.NumberOfFund++;
                                }
                                else if (fundbase.FundType == "201005")
                                {
                                    this.NumberOfCurrency++;
                                }
                                else if (fundbase.FundType == "201009")
                                {
                                    this.NumberOfFinancial++;
                                }

                                break;
                            }
                        }

                        // For money or short-term funds the header shows the annual rate from the
                        // money map, else the previous annual rate from the short-term map; if
                        // neither map has the code no header is added, though the account rows
                        // still are. Other funds show the net value as text.
                        if (fundBiz.IsMoneyOrShortTermFund(item.FundCode))
                        {
                            if (GlobalData.Instance.SolteTorMoneyMap.ContainsKey(item.FundCode))
                            {
                                ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail netValueDetail = GlobalData.Instance.SolteTorMoneyMap[item.FundCode];
                                this.ContentUiData.AllDisplayList.Add(new ContentItem(item.FundName, string.Empty, 0.0, 0.0, 0.0, false, string.Empty, item.FundCode, true,netValueDetail.IncomeRatePerYear,item.FundName));
                            }
                            else if(GlobalData.Instance.SolteTorShortTermFinancialMap.ContainsKey(item.FundCode))
                            {
                                ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail netValueDetail = GlobalData.Instance.SolteTorShortTermFinancialMap[item.FundCode];
                                this.ContentUiData.AllDisplayList.Add(new ContentItem(item.FundName, string.Empty, 0.0, 0.0, 0.0, false, string.Empty, item.FundCode, true, netValueDetail.PrevIncomeRatePerYear, item.FundName));
                            }
                        }
                        else
                        {
                            this.ContentUiData.AllDisplayList.Add(new ContentItem(item.FundName, string.Empty, 0.0, 0.0, 0.0, false, string.Empty, item.FundCode, true, item.Assert.ToString(),item.FundName));
                        }
                    }
                    else if (this.ContentUiData.AllDisplayList[this.ContentUiData.AllDisplayList.Count - 1].FundCode != item.FundCode)
                    {
                        foreach (var fundbase in GlobalData.Instance.QuarelioHomeFundList.Detail)
                        {
                            if (fundbase.FundCode == item.FundCode)
                            {
                                if (fundbase.FundType != "201005" && fundbase.FundType != "201009")
                                {
                                    this.NumberOfFund++;
                                }
                                else if (fundbase.FundType == "201005")
                                {
                                    this.NumberOfCurrency++;
                                }
                                else if (fundbase.FundType == "201009")
                                {
                                    this.NumberOfFinancial++;
                                }

                                break;
                            }
                        }

                        if (fundBiz.IsMoneyOrShortTermFund(item.FundCode))
                        {
                            if (GlobalData.Instance.SolteTorMoneyMap.ContainsKey(item.FundCode))
                            {
                                ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail netValueDetail = GlobalData.Instance.SolteTorMoneyMap[item.FundCode];
                                this.ContentUiData.AllDisplayList.Add(new ContentItem(item.FundName, string.Empty, 0.0, 0.0, 0.0, false, string.Empty, item.FundCode, true, netValueDetail.IncomeRatePerYear, item.FundName));
                            }
                            else if(GlobalData.Instance.SolteTorShortTermFinancialMap.ContainsKey(item.FundCode))
                            {
                                ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail netValueDetail = GlobalData.Instance.SolteTorShortTermFinancialMap[item.FundCode];
                                this.ContentUiData.AllDisplayList.Add(new ContentItem(item.FundName, string.Empty, 0.0, 0.0, 0.0, false, string.Empty, item.FundCode, true, netValueDetail.PrevIncomeRatePerYear, item.FundName));
                            }
                        }
                        else
                        {
                            this.ContentUiData.AllDisplayList.Add(new ContentItem(item.FundName, string.Empty, 0.0, 0.0, 0.0, false, string.Empty, item.FundCode, true, item.Assert.ToString(),item.FundName));
                        }
                    }

                    // Account row: Name carries the bank icon key, Share the available balance and
                    // AvailableShare the current balance. Value is the current balance for money
                    // or short-term funds and net value times current balance otherwise, e.g. 1.25
                    // × 1000 = 1250. Account rows start with IsExpand false.
                    if (fundBiz.IsMoneyOrShortTermFund(item.FundCode))
                    {
                        this.ContentUiData.AllDisplayList.Add(new ContentItem(item.BankIcon, item.BankName, item.Share, item.AllShare, item.AllShare, true, item.Account, item.FundCode, false,item.Assert.ToString(),item.FundName));
                    }
                    else
                    {
                        this.ContentUiData.AllDisplayList.Add(new ContentItem(item.BankIcon, item.BankName, item.Share, item.AllShare, item.Assert * item.AllShare, true, item.Account, item.FundCode, false,item.Assert.ToString(),item.FundName));
                    }
                }
            }

            this.PrepareUidata();
        }

        /// <summary>
        /// Only DisplayList is cleared; AllDisplayList is kept, so this can rerun after every click
        /// or switch. DisplayList holds the same ContentItem objects as AllDisplayList, so flags
        /// flipped on shown rows survive later filtering. Rows whose code is absent from the home
        /// list never appear.
        /// </summary>
        public void PrepareUidata()
        {
            this.ContentUiData.Clear();

            foreach (var item in this.ContentUiData.AllDisplayList)
            {
                // The search stops only once the row is added; a home-list entry of another type
                // lets it keep scanning the remaining entries.
                foreach (var fundbase in GlobalData.Instance.QuarelioHomeFundList.Detail)
                {
                    if (fundbase.FundCode == item.FundCode)
                    {
                        if (this.NowFundType == 0)
                        {
                            if (fundbase.FundType != "201005" && fundbase.FundType != "201009")
                            {
                                this.ContentUiData.DisplayList.Add(item);
                                break;
                            }
                        }
                        else if (this.NowFundType == 1)
                        {
                            if (fundbase.FundType == "201005")
                            {
                                this.ContentUiData.DisplayList.Add(item);
                                break;
                            }
                        }
                        else
                        {
                            if (fundbase.FundType == "201009")
                            {
                                this.ContentUiData.DisplayList.Add(item);
                                break;
                            }
                        }
                    }
                }
            }

            this.HomeView.RefreshUI();
        }

        /// <summary>
        /// The index refers to DisplayList, not AllDisplayList; an index outside it makes the list
        /// indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public void ClickItem (
            int     index)
        {
            ContentItem item = this.ContentUiData.DisplayList[index];

            // Header row: flip IsExpand on every shown account row of the same fund; the header's
            // own flag is left as it is.
            if (!item.IsAccount)
            {
                foreach (var content in this.ContentUiData.DisplayList)
                {
                    if (content.FundCode == item.FundCode && content.IsAccount)
                    {
                        content.IsExpand = !content.IsExpand;
                    }
                }
            }
            else
            {
                // Share here is the available balance; at zero or below only a notice is shown and
                // nothing is reported.
                if (item.Share <= 0)
                {
                    this.ShowDialog("提示", "此渠道暂无可用份额");
                }
                else if (this.SelectDataDelegate != null)
                {
                    // AvailShare in the arguments receives the row's available balance.
                    this.SelectDataDelegate.Invoke(this, new FundSelectDataArgs(item.FundCode, item.FundName, item.BankName, item.Account, item.Share));
                }
            }

            // Runs after every click, so the view redraws even after a pick or a failed pick.
            this.PrepareUidata();
        }

        /// <summary>
        /// A repeat of the current tag returns without a refresh; a new tag resets ShareType and
        /// ValueType to "0" before refiltering.
        /// </summary>
        public void SwitchFundType(int tag)
        {
            if (NowFundType == tag)
            {
                return;
            }


            NowFundType = tag;

            this.ShareType = this.ValueType = "0";

            this.PrepareUidata();
        }

        /// <summary>
        /// No early return here: setting the current tag again still rebuilds DisplayList and
        /// refreshes the view.
        /// </summary>
        public void ChangeShareType(string tag)
        {
            this.ShareType = tag;

            this.PrepareUidata();
        }

        public void ChangeValueType(string tag)
        {
            this.ValueType = tag;

            this.PrepareUidata();
        }

        public string ValueFormat(double d)
        {
            return fundBiz.FormatEditDecimal(d);
        }

        #endregion

        #region - TOP导航栏回调 -


        /// <summary>
        /// When Notify is set, code 3 is sent and the base back handling is skipped entirely.
        /// </summary>
        public override void OnTitleLeftButtonClicked(object sender, EventArgs e)
        {
            if (this.Notify != null)
            {
                this.Notify.Invoke(this, new ControllerNotifyArgs(3));
                return;
            }

            base.OnTitleLeftButtonClicked(sender, e);
        }


        #endregion

        #region - 数据结构 -

        #region - UI数据 -

        /// <summary>
        /// One holding joined with its fund name and account. OtherPrepareUidata uses the empty
        /// constructor; the other one leaves AllShare and FlatAssert at their defaults.
        /// </summary>
        public class CellItem
        {
            public CellItem()
            {
            }

            public CellItem(
                string fundname, 
                string fundcode, 
                string bankicon, 
                string bankname, 
                double share, 
                double assert, 
                string account, 
                bool expandabel,
                double unPayIncome)
            {
                this.FundName = fundname;
                this.FundCode = fundcode;
                this.BankIcon = bankicon;
                this.BankName = bankname;
                this.Share    = share;
                this.Assert   = assert;
                this.Account  = account;
                this.Expandabel = expandabel;
                this.UnPayIncome = unPayIncome;
            }

            public string       FundName                    { get; set; }

            public string       FundCode                    { get; set; }

            #region - 份额相关 -

            public double       AllShare                    { get; set; }

            public double       Share                       { get; set; }

            #endregion

            public double       Assert                      { get; set; }

            public string       FlatAssert                  { get; set; }

            public string       BankIcon                    { get; set; }

            public string       BankName                    { get; set; }

            public bool         Expandabel                  { get; set; }

            public string       Account                     { get; set; }

            public double UnPayIncome
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Holds the flat holding list; the list object is created once and only cleared
        /// afterwards.
        /// </summary>
        public class UIData
        {
            public UIData()
            {
                this.ContentList     = new List<CellItem>();
            }

            #region - 基金 -

            public List<CellItem>       ContentList         { get; private set; }

            #endregion
        }

        /// <summary>
        /// One view row, either a fund header (IsAccount false, zero amounts, created with IsExpand
        /// true) or an account row under it (IsAccount true, created with IsExpand false).
        /// </summary>
        public class ContentItem
        {
            public ContentItem(
                string  name, 
                string  bankName,
                double  share,
                double  availableShare,
                double  value,
                bool    isAccount,
                string  account,
                string  fundCode,
                bool    isExpand,
                string  assert,
                string  fundname)
            {
                this.Name           = name;
                this.BankName       = bankName;
                this.Share          = share;
                this.AvailableShare = availableShare;
                this.Value          = value;
                this.IsAccount      = isAccount;
                this.Account        = account;
                this.FundCode       = fundCode;
                this.IsExpand          = isExpand;
                this.Assert = assert;
                this.FundName = fundname;
            }

            #region - 单元格数据 -

            /// <summary>
            /// Fund name on header rows, bank icon key on account rows.
            /// </summary>
            public string Name
            {
                get;
                set;
            }

            public bool IsAccount
            {
                get;
                set;
            }

            public double Share
            {
                get;
                set;
            }

            /// <summary>
            /// Despite the name, account rows store the current balance here, while Share holds the
            /// available one.
            /// </summary>
            public double AvailableShare
            {
                get;
                set;
            }

            public double Value
            {
                get;
                set;
            }

            public string Account
            {
                get;
                set;
            }

            #endregion            

            public string FundCode
            {
                get;
                set;
            }

            public string BankName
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
            /// Text shown on the row: a rate or net value on headers, the net value on account
            /// rows.
            /// </summary>
            public string Assert
            {
                get;
                set;
            }

            public string FundName
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Pairs the full row list built by InitUiData with the type-filtered list the view shows.
        /// </summary>
        public class ContentUIData
        {
            public ContentUIData()
            {
                this.DisplayList    = new List<ContentItem>();
                this.AllDisplayList = new List<ContentItem>();
            }
            #region - 全部数据 -

            public List<ContentItem> AllDisplayList
            {
                get;
                set;
            }

            #endregion

            #region - 展示数据 -

            public List<ContentItem> DisplayList
            {
                get;
                set;
            }

            #endregion

            /// <summary>
            /// Clears only DisplayList so PrepareUidata can refilter from the untouched
            /// AllDisplayList.
            /// </summary>
            public void Clear()
            {
                this.DisplayList.Clear();
            }

        }

        #endregion

        #region - 外部通知 -

        /// <summary>
        /// Payload of SelectDataDelegate, built by ClickItem from the chosen account row.
        /// </summary>
        public class FundSelectDataArgs
        {
            public FundSelectDataArgs(
                string fundCode, 
                string fundName,
                string bankName,
                string transctionAccount,
                double availShare)
            {
                this.FundCode = fundCode;
                this.FundName = fundName;
                this.BankName = bankName;
                this.TransctionAccount = transctionAccount;
                this.AvailShare = availShare;
            }

            public string FundCode
            {
                get;
                set;
            }

            public string FundName
            {
                get;
                set;
            }

            public string BankName
            {
                get;
                set;
            }

            public string TransctionAccount
            {
                get;
                set;
            }

            public double AvailShare
            {
                get;
                set;
            }
        }


        #endregion

        #endregion
    }
}
