/*
 * Lists the user's bank cards and routes to adding a card or to a card's asset detail. InitData
 * sends a bank-seat query as a MultiCommand, and its callback stores the returned details.
 * PrepareUidata then turns those details into display rows and redraws the home view. The right
 * title button first queries customer info, then opens the account-opening function with a
 * delegate that calls InitData again, so the list reloads after a card is added. A row click uses
 * the list index to read the stored item's Account and opens the asset detail with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.utils;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.biz;
using weldavan.common.utils;

namespace weldavan.quarelio.fund.core.controller
{
    public class MyBankCardController: BaseChildController<IMyBankCardView>
    {
        /// <summary>
        /// Display row for one card. The three-argument constructor defaults the type to 0 and the
        /// logo to empty. Account is assigned separately after construction.
        /// </summary>
        public class BankCardItem
        {
            public BankCardItem(string bankname,string bankcardnum,string cardholder):this(bankname,bankcardnum,cardholder,0,string.Empty)
            {
            }

            public BankCardItem(string bankname,string bankcardnum,string cardholder,int type,string bankLogo)
            {
                this.BankName=bankname;
                this.BankCardNum=bankcardnum;
                this.CardHolder=cardholder;
                this.CardType = type;
                this.BankLogo = bankLogo;
            }

            public string BankName{get;set;}
            public string BankCardNum{get;set;}
            public string CardHolder { get; set; }
            public int CardType { get; set; }
            public string BankLogo { get; set; }
            public string Account { set; get; }
        }

        public class UIData
        {
			public UIData()
            {
				this.MyBankCardList = new List<BankCardItem> ();
                this.BankCardMap = new Dictionary<string, ICQuarelioTransactionsAccountCardQueryOutputDetail>();
            }
			public List<BankCardItem> MyBankCardList{get;set;}

            /// <summary>
            /// Keyed by transactions account. Only BankCallback adds entries, and Clear does not
            /// touch this map, so its entries persist across list rebuilds.
            /// </summary>
            public Dictionary<string, ICQuarelioTransactionsAccountCardQueryOutputDetail> BankCardMap { get; set; }
			public void Clear()
            {
                this.MyBankCardList.Clear();
            }
        }

        public MyBankCardController()
        {
            this.UiData = new UIData();
        }
       
        public ICQueryTransactionsAccountListOutput TransactionsAccountListOutput { get; set; }
        public override string FuncCode
        {
            get { return "13"; }
        }

        public ICQuarelioQueryCustomerInfoOutput QueryCustomerInfoOutput { get; set; }
        /// <summary>
        /// Raw query details set by InitDataCallback. PrepareUidata iterates them, so they must be
        /// assigned before it runs.
        /// </summary>
        private IList<ICBankSeatQueryOutputDetail> Bankdetail { get; set; }
        public UIData UiData { get;private set; }
        public override string Title
        {
            get { return "我的银行卡"; }
        }

        public override void OnViewAppear(IBaseView view)
        {
            base.OnViewAppear(view);
        }

        public override void Reset()
        {
            base.Reset();
        }
        /// <summary>
        /// Starts the add-card flow. Navigation waits until the customer-info query returns.
        /// </summary>
        public override void OnTitleRightButtonClicked(object sender, EventArgs e)
        {
            MultiCommand mcmd = new MultiCommand();
            var cmd1 =  this.fundBiz.GetQuarelioQueryCustomerInfoCommand(this, null, GlobalData.Instance.CustomNo, string.Empty, string.Empty);
            mcmd.CommandList.Add(cmd1);
            mcmd.Receiver = this;
            mcmd.CallBack = this.QueryPersonalInfoCallBack;

            BZCommandExecute.getInstance().AsynExecute(mcmd);
        }
        /// <summary>
        /// 查询个人信息
        /// </summary>
        private void QueryPersonalInfoCallBack(BaseCommand command)
        {
            // Returns early on a rejected batch. Otherwise it scans the batch for the
            // customer-info command and opens the add-card screen with its output.
            if (!this.CheckCommand(command))
            {
                return;
            }
            MultiCommand mcmd = (MultiCommand)command;
            foreach (BaseCommand cmd in mcmd.CommandList)
            {
                if (cmd is ICQuarelioQueryCustomerInfoCommand)
                {
                    ICQuarelioQueryCustomerInfoCommand sqcmd = (ICQuarelioQueryCustomerInfoCommand)cmd;
                    this.QueryCustomerInfoOutput = sqcmd.Output;
                    var otherParams = new FundOpenAccountController.OtherParams();
                    otherParams.Title = "增加银行卡";
                    otherParams.EnterView = "BankCard";
                    otherParams.InView = "2";
                    otherParams.QueryCustomerInfoOutput = this.QueryCustomerInfoOutput;
                    // The account-opening screen calls this delegate back, which reloads the list.
                    otherParams.OpenAccountDataDelegate = this.AddBankCardCallBack;
                    GlobalNotifyEvent(this, new GlobalEventFunctionArgs(FundGlobalEventType.BEvent_ShowFunction, ClientFunction.OPEN_ACCOUNT, otherParams));
                }
            }
        }
        /// <summary>
        /// 添加银行卡代理
        /// </summary>
        private void AddBankCardCallBack(FundOpenAccountController sender, FundOpenAccountDataArgs args)
        {
            // Refetches all card data instead of inserting the new card locally.
            this.InitData();
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        protected override void InitData()
        {
            MultiCommand mcmd = new MultiCommand();
            ICQueryTransactionsAccountListInput cmd1Input = new ICQueryTransactionsAccountListInput();
            cmd1Input.QueryAccount = GlobalData.Instance.CustomNo;
            cmd1Input.QueryAccountType = "0";
            // Only the bank-seat query goes into the batch, so the callback looks for that one
            // command type.
            var cmd1 = this.fundBiz.GetBankSeatQueryCommand(this, null);
            mcmd.CommandList.Add(cmd1);
            mcmd.Receiver = this;
            mcmd.CallBack = this.InitDataCallback;

            // Runs asynchronously; the results arrive in InitDataCallback.
            BZCommandExecute.getInstance().AsynExecute(mcmd);
        }

        private void InitDataCallback(BaseCommand command)
        {
            if (!this.CheckCommand(command))
            {
                return;
            }
            MultiCommand mcmd = (MultiCommand)command;
            foreach (BaseCommand cmd in mcmd.CommandList)
            {
                if (cmd is ICBankSeatQueryCommand)
                {
                    ICBankSeatQueryCommand sqcmd = (ICBankSeatQueryCommand)cmd;
                    this.Bankdetail = sqcmd.Output.Detail;
                }
            }
            // Runs even when no bank-seat command matched. In that case Bankdetail keeps its
            // previous value.
            this.PrepareUidata();
        }

        /// <summary>
        /// Takes the first detail of each account-card query result and records it under its
        /// transactions account. Accounts already in the map are skipped, so the first entry for an
        /// account wins.
        /// </summary>
        private void BankCallback(BaseCommand command) 
        {
            if (!this.CheckCommand(command))
            {
                return;
            }
            MultiCommand mcmd = (MultiCommand)command;
            foreach (BaseCommand cmd in mcmd.CommandList)
            {
                if (cmd is ICQuarelioTransactionsAccountCardQueryCommand)
                {
                    ICQuarelioTransactionsAccountCardQueryCommand tacqcmd = (ICQuarelioTransactionsAccountCardQueryCommand)cmd;
                    ICQuarelioTransactionsAccountCardQueryOutputDetail tacqcmdoutput = tacqcmd.Output.Detail[0];
                    if (!UiData.BankCardMap.ContainsKey(tacqcmdoutput.TransactionsAccount))
                    {
                        UiData.BankCardMap.Add(tacqcmdoutput.TransactionsAccount, tacqcmdoutput);
                    }
                }
            }
        }

        /// <summary>
        /// 列表数据处理
        /// </summary>
        public void PrepareUidata()
        {
            UiData.Clear();
            // First pass: strlist collects each bank name once, and comlist receives the name
            // again each time it repeats. Any bank that appears two or more times therefore ends
            // up in comlist.
            List<string> strlist = new List<string>();
            List<string> comlist=new List<string>();
            foreach (var Bankdetail in Bankdetail)
            {
                if (!strlist.Contains(Bankdetail.BankName))
                {
                    strlist.Add(Bankdetail.BankName); 
                }else{
                    comlist.Add(Bankdetail.BankName);
                }
            }

            // Second pass. Rows for banks in comlist show the seat name instead of the bank name,
            // which tells apart several cards from the same bank. Example: details for banks A, A
            // and B give comlist [A], so both A rows show their seat names and the B row shows B.
            foreach (var Bankdetail in Bankdetail)
            {
                if (comlist.Contains(Bankdetail.BankName))
                {
                    // Every row gets type 1, and its logo key joins PaySeatNo and BankNo with an
                    // underscore.
                    MyBankCardController.BankCardItem bankcard = new MyBankCardController.BankCardItem(Bankdetail.SeatName, GetFormatstring(Bankdetail.BankAccount), string.Empty,
                         1, Bankdetail.PaySeatNo + "_" + Bankdetail.BankNo);
                    // Account holds LogoName, which UserClickedItem later passes on as the account
                    // for the asset detail.
                    bankcard.Account = Bankdetail.LogoName;
                    UiData.MyBankCardList.Add(bankcard);
                }
                else
                {
                    MyBankCardController.BankCardItem bankcard = new MyBankCardController.BankCardItem(Bankdetail.BankName, GetFormatstring(Bankdetail.BankAccount), string.Empty,
                        1, Bankdetail.PaySeatNo + "_" + Bankdetail.BankNo);
                    bankcard.Account = Bankdetail.LogoName;
                    UiData.MyBankCardList.Add(bankcard);
                }
            }
            this.HomeView.RefreshUI();
        }
        /// <summary>
        /// Returns empty for null or empty input. Otherwise it puts the tail-number label and three
        /// spaces before the value; for example, 1234 becomes the label, three spaces, then 1234.
        /// </summary>
        public string GetFormatstring(string s)
        {
            if (string.IsNullOrEmpty(s))
                return string.Empty;
            return "尾号" + "   " + s;
        }
        /// <summary>
        /// 列表显示
        /// </summary>
        public void UserClickedItem(int cellIndex)
        {
            // cellIndex must be a valid index into MyBankCardList, whose order matches the rows
            // built by PrepareUidata.
            MyBankCardController.BankCardItem item = this.UiData.MyBankCardList[cellIndex];
            var param = new MyAssetDetailController.OtherParams();
            // Fixed parameters for the asset-detail screen; the enter-view tag marks that the user
            // came from the bank-card list.
            param.TitleType = 0;
            param.Account = item.Account;
            param.EnterView = "bankCard";
            param.SegmentType = 1;
            this.GlobalNotifyEvent(this, new GlobalEventFunctionArgs(FundGlobalEventType.BEvent_ShowFunction, ClientFunction.MY_ASSERT_DETAIL, param));
        }
    }
}
