/*
 * Builds request command objects for fund-account operations: transaction record lists and
 * details, the push message list, push badge clearing, version info, the first redeem date,
 * redeem-to-purchase, the balance investment query, update, open and modify, the account card
 * query and special fund operations. Each operation has up to four overloads. A Get overload that
 * takes an input object creates a new command, sets its Receiver, CallBack and Input, and returns
 * it without running it. A Get overload that takes loose fields copies them into a new input and
 * delegates to the Get overload that takes an input. An Asyn overload that takes an input builds
 * the same kind of command and passes it to AsynExecute on the BZCommandExecute instance. An Asyn
 * overload that takes fields builds the input and forwards it. None of these methods reads or
 * writes state on the class or checks its arguments, so callers must supply complete, well-formed
 * values.
 */
using System;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using Newtonsoft.Json;
using Android.Runtime;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    /// <summary>
    /// 业务指令工厂biz类，所有的命令对象都回通过该类来生成
    /// </summary>
    public partial class FundCommandBiz
    {

        #region QuarelioQueryTransactionRecord 查询账户理财交易记录


        /// <summary>
        /// 创建一个查询账户理财交易记录的命令类
        /// 用来发送查询账户理财交易记录请求、交易记录等查询请求到服务器，返回多条数据结果
        /// <para>queryFlag : 1:活期 2:定期 3:基金 5:掌财宝 6:贵宾宝</para>
        /// </summary>
        public virtual ICQuarelioQueryTransactionRecordCommand GetQuarelioQueryTransactionRecordCommand(object sender, CommandCallBack callBack, string customerNo, DateTime beginDate, DateTime endDate, string queryFlag)
        {
            // Copies each argument into a new input without checking it. A beginDate later than
            // endDate, or a queryFlag outside the list in the summary, is stored unchanged. The
            // command comes from the overload that takes an input object, so it is returned
            // unexecuted, and the caller still has to run it. For example, ("C1", 1 Mar, 31 Mar,
            // "3") gives an input with QueryFlag "3", the fund flag in the summary's list.
            ICQuarelioQueryTransactionRecordInput input = new ICQuarelioQueryTransactionRecordInput();
            input.CustomerNo = customerNo;
            input.BeginDate = beginDate;
            input.EndDate = endDate;
            input.QueryFlag = queryFlag;
			// Delegating here means the field form and the input form produce the same command for
			// the same values. An override of the input overload also changes what this overload
			// returns.
			return GetQuarelioQueryTransactionRecordCommand (sender, callBack, input);
        }

        /// <summary>
        /// Builds its own command instead of calling the Get overload. An override of
        /// GetQuarelioQueryTransactionRecordCommand therefore does not change what this path sends.
        /// The method returns nothing, so any result must come back through the CallBack and
        /// Receiver stored on the command, however AsynExecute uses them.
        /// </summary>
        public virtual void AsynQuarelioQueryTransactionRecord(object sender, CommandCallBack callBack, ICQuarelioQueryTransactionRecordInput input)
        {
            ICQuarelioQueryTransactionRecordCommand command = new ICQuarelioQueryTransactionRecordCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Packs the five loose arguments into a new input and forwards it to the input overload
        /// above. Both asynchronous overloads therefore dispatch identical commands for identical
        /// values.
        /// </summary>
        public virtual void AsynQuarelioQueryTransactionRecord(object sender, CommandCallBack callBack, string customerNo, DateTime beginDate, DateTime endDate, string queryFlag)
        {
            ICQuarelioQueryTransactionRecordInput input = new ICQuarelioQueryTransactionRecordInput();
            input.CustomerNo = customerNo;
            input.BeginDate = beginDate;
            input.EndDate = endDate;
            input.QueryFlag = queryFlag;
            AsynQuarelioQueryTransactionRecord(sender, callBack, input);
        }

        #endregion


        #region QuarelioQueryTransactionRecordDetail 查询账户理财交易记录详细


        /// <summary>
        /// 创建一个查询账户理财交易记录详细的命令类
        /// 用来发送查询账户理财交易记录详细请求、交易记录详细等查询请求到服务器，返回单条数据结果
        /// </summary>
        public virtual ICQuarelioQueryTransactionRecordDetailCommand GetQuarelioQueryTransactionRecordDetailCommand(object sender, CommandCallBack callBack, ICQuarelioQueryTransactionRecordDetailInput input)
        {
            // Only sets Receiver, CallBack and Input. Nothing is sent here. The returned command
            // does nothing until the caller executes it, for example through AsynExecute, as the
            // Asyn overloads below do.
            ICQuarelioQueryTransactionRecordDetailCommand command = new ICQuarelioQueryTransactionRecordDetailCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            return command;
        }

        /// <summary>
        /// Fills all four detail keys: the customer, the order number, the transaction date and the
        /// merchant. None of them is checked, so a null orderNo or merchantId goes into the input
        /// as given. The result is the unexecuted command from the overload above.
        /// </summary>
        public virtual ICQuarelioQueryTransactionRecordDetailCommand GetQuarelioQueryTransactionRecordDetailCommand(object sender, CommandCallBack callBack, string customerNo, string orderNo, DateTime transactionDate, string merchantId)
        {
            ICQuarelioQueryTransactionRecordDetailInput input = new ICQuarelioQueryTransactionRecordDetailInput();
            input.CustomerNo = customerNo;
            input.OrderNo = orderNo;
            input.TransactionDate = transactionDate;
            input.MerchantId = merchantId;
			return GetQuarelioQueryTransactionRecordDetailCommand (sender, callBack, input);
        }

        /// <summary>
        /// Repeats the construction in the Get overload above instead of sharing it. Keeping the
        /// two in step is what keeps the returned command and the dispatched command the same.
        /// </summary>
        public virtual void AsynQuarelioQueryTransactionRecordDetail(object sender, CommandCallBack callBack, ICQuarelioQueryTransactionRecordDetailInput input)
        {
            ICQuarelioQueryTransactionRecordDetailCommand command = new ICQuarelioQueryTransactionRecordDetailCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Builds the detail input the same way as the Get field overload, with the same four
        /// assignments. It then forwards the input to the asynchronous input overload above.
        /// </summary>
        public virtual void AsynQuarelioQueryTransactionRecordDetail(object sender, CommandCallBack callBack, string customerNo, string orderNo, DateTime transactionDate, string merchantId)
        {
            ICQuarelioQueryTransactionRecordDetailInput input = new ICQuarelioQueryTransactionRecordDetailInput();
            input.CustomerNo = customerNo;
            input.OrderNo = orderNo;
            input.TransactionDate = transactionDate;
            input.MerchantId = merchantId;
            AsynQuarelioQueryTransactionRecordDetail(sender, callBack, input);
        }

        #endregion


        #region QuarelioQueryPushMessageList 查询Push消息列表


        /// <summary>
        /// 创建一个查询Push消息列表的命令类
        /// 用来发送查询Push消息列表请求、Push消息列表等查询请求到服务器，返回多条数据结果
        /// </summary>
        public virtual ICQuarelioQueryPushMessageListCommand GetQuarelioQueryPushMessageListCommand(object sender, CommandCallBack callBack, ICQuarelioQueryPushMessageListInput input)
        {
            // Creates the push message list command. sender and callBack are stored exactly as
            // passed, so a null callBack is not rejected here. Any consequence of that would
            // appear only when the command is executed.
            ICQuarelioQueryPushMessageListCommand command = new ICQuarelioQueryPushMessageListCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            return command;
        }

        /// <summary>
        /// Copies customerNo and deviceToken into the input. The badge clear request below uses the
        /// same pair of fields.
        /// </summary>
        public virtual ICQuarelioQueryPushMessageListCommand GetQuarelioQueryPushMessageListCommand(object sender, CommandCallBack callBack, string customerNo, string deviceToken)
        {
            ICQuarelioQueryPushMessageListInput input = new ICQuarelioQueryPushMessageListInput();
            input.CustomerNo = customerNo;
            input.DeviceToken = deviceToken;
			return GetQuarelioQueryPushMessageListCommand (sender, callBack, input);
        }

        /// <summary>
        /// Fetches the executor through BZCommandExecute.getInstance() on every call instead of
        /// holding it in a field. The command is then handed to AsynExecute.
        /// </summary>
        public virtual void AsynQuarelioQueryPushMessageList(object sender, CommandCallBack callBack, ICQuarelioQueryPushMessageListInput input)
        {
            ICQuarelioQueryPushMessageListCommand command = new ICQuarelioQueryPushMessageListCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Builds the two-field input and forwards it to the input overload above.
        /// </summary>
        public virtual void AsynQuarelioQueryPushMessageList(object sender, CommandCallBack callBack, string customerNo, string deviceToken)
        {
            ICQuarelioQueryPushMessageListInput input = new ICQuarelioQueryPushMessageListInput();
            input.CustomerNo = customerNo;
            input.DeviceToken = deviceToken;
            AsynQuarelioQueryPushMessageList(sender, callBack, input);
        }

        #endregion


        #region SolteTorRedeemToPurchase 基金认啊赎转购关系


        /// <summary>
        /// 创建一个基金认啊赎转购关系的命令类
        /// 用来发送基金认啊赎转购关系请求、基金认啊赎转购关系等查询请求到服务器，返回单条数据结果
        /// <para>redemptionFlag : Y/N 赎转购标记</para>
        /// </summary>
        public virtual ICSolteTorRedeemToPurchaseCommand GetSolteTorRedeemToPurchaseCommand(object sender, CommandCallBack callBack, ICSolteTorRedeemToPurchaseInput input)
        {
            // Creates the redeem-to-purchase command. Its input describes two fund legs, an out
            // side and a purchase side, and each leg has its own fund code, share type and
            // transactions account.
            ICSolteTorRedeemToPurchaseCommand command = new ICSolteTorRedeemToPurchaseCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            return command;
        }

        /// <summary>
        /// Copies nine values in the order of the parameter list. The summary says redemptionFlag
        /// is Y or N, but any string is accepted. amount is a double passed through as given, so
        /// zero, negative or non-finite amounts are not stopped here. For example, outFundCode "A",
        /// purchaseFundCode "B", flag "Y" and amount 1000.0 give an input holding exactly those
        /// values.
        /// </summary>
        public virtual ICSolteTorRedeemToPurchaseCommand GetSolteTorRedeemToPurchaseCommand(object sender, CommandCallBack callBack, string customerNo, string outFundCode, string outShareType, string outTransactionsAccount, string purchaseFundCode, string purchaseShareType, string purchaseTransactionsAccount, string redemptionFlag, double amount)
        {
            ICSolteTorRedeemToPurchaseInput input = new ICSolteTorRedeemToPurchaseInput();
            input.CustomerNo = customerNo;
            input.OutFundCode = outFundCode;
            input.OutShareType = outShareType;
            input.OutTransactionsAccount = outTransactionsAccount;
            input.PurchaseFundCode = purchaseFundCode;
            input.PurchaseShareType = purchaseShareType;
            input.PurchaseTransactionsAccount = purchaseTransactionsAccount;
            input.RedemptionFlag = redemptionFlag;
            input.Amount = amount;
			return GetSolteTorRedeemToPurchaseCommand (sender, callBack, input);
        }

        /// <summary>
        /// Builds the redeem-to-purchase command separately from the Get overload and hands it to
        /// AsynExecute. Any change made to the command setup in one of the two does not reach the
        /// other.
        /// </summary>
        public virtual void AsynSolteTorRedeemToPurchase(object sender, CommandCallBack callBack, ICSolteTorRedeemToPurchaseInput input)
        {
            ICSolteTorRedeemToPurchaseCommand command = new ICSolteTorRedeemToPurchaseCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// The nine assignments here match those in the Get field overload one for one. A new input
        /// field has to be set in both places, or the two paths will send different inputs.
        /// </summary>
        public virtual void AsynSolteTorRedeemToPurchase(object sender, CommandCallBack callBack, string customerNo, string outFundCode, string outShareType, string outTransactionsAccount, string purchaseFundCode, string purchaseShareType, string purchaseTransactionsAccount, string redemptionFlag, double amount)
        {
            ICSolteTorRedeemToPurchaseInput input = new ICSolteTorRedeemToPurchaseInput();
            input.CustomerNo = customerNo;
            input.OutFundCode = outFundCode;
            input.OutShareType = outShareType;
            input.OutTransactionsAccount = outTransactionsAccount;
            input.PurchaseFundCode = purchaseFundCode;
            input.PurchaseShareType = purchaseShareType;
            input.PurchaseTransactionsAccount = purchaseTransactionsAccount;
            input.RedemptionFlag = redemptionFlag;
            input.Amount = amount;
            AsynSolteTorRedeemToPurchase(sender, callBack, input);
        }

        #endregion


        #region QuarelioPushBadgeClear 回城Push徽章数清零


        /// <summary>
        /// 创建一个回城Push徽章数清零的命令类
        /// 用来发送回城Push徽章数清零请求、回城Push徽章数清零等查询请求到服务器，返回单条数据结果
        /// </summary>
        public virtual ICQuarelioPushBadgeClearCommand GetQuarelioPushBadgeClearCommand(object sender, CommandCallBack callBack, ICQuarelioPushBadgeClearInput input)
        {
            // Creates the badge clear command. Like the other Get overloads, it returns the
            // command unexecuted.
            ICQuarelioPushBadgeClearCommand command = new ICQuarelioPushBadgeClearCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            return command;
        }

        /// <summary>
        /// Puts the same customerNo and deviceToken pair used by the push list query into a badge
        /// clear input.
        /// </summary>
        public virtual ICQuarelioPushBadgeClearCommand GetQuarelioPushBadgeClearCommand(object sender, CommandCallBack callBack, string customerNo, string deviceToken)
        {
            ICQuarelioPushBadgeClearInput input = new ICQuarelioPushBadgeClearInput();
            input.CustomerNo = customerNo;
            input.DeviceToken = deviceToken;
			return GetQuarelioPushBadgeClearCommand (sender, callBack, input);
        }

        /// <summary>
        /// Sends the badge clear through AsynExecute. Nothing here records that a clear was already
        /// requested, so two calls dispatch two separate commands.
        /// </summary>
        public virtual void AsynQuarelioPushBadgeClear(object sender, CommandCallBack callBack, ICQuarelioPushBadgeClearInput input)
        {
            ICQuarelioPushBadgeClearCommand command = new ICQuarelioPushBadgeClearCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Builds the badge clear input from the two loose fields and forwards it to the input
        /// overload above.
        /// </summary>
        public virtual void AsynQuarelioPushBadgeClear(object sender, CommandCallBack callBack, string customerNo, string deviceToken)
        {
            ICQuarelioPushBadgeClearInput input = new ICQuarelioPushBadgeClearInput();
            input.CustomerNo = customerNo;
            input.DeviceToken = deviceToken;
            AsynQuarelioPushBadgeClear(sender, callBack, input);
        }

        #endregion


        #region QueryVersionInfo 查询版本信息


        /// <summary>
        /// 创建一个查询版本信息的命令类
        /// 用来发送查询版本信息请求、版本信息等查询请求到服务器，返回单条数据结果
        /// </summary>
        public virtual ICQueryVersionInfoCommand GetQueryVersionInfoCommand(object sender, CommandCallBack callBack, ICQueryVersionInfoInput input)
        {
            // Creates the version info command. It is one of two commands in this class whose
            // input carries no customer number; the special fund operation is the other.
            ICQueryVersionInfoCommand command = new ICQueryVersionInfoCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            return command;
        }

        /// <summary>
        /// messageType is the only field of this input. A null value stays null in the input.
        /// </summary>
        public virtual ICQueryVersionInfoCommand GetQueryVersionInfoCommand(object sender, CommandCallBack callBack, string messageType)
        {
            ICQueryVersionInfoInput input = new ICQueryVersionInfoInput();
            input.MessageType = messageType;
			return GetQueryVersionInfoCommand (sender, callBack, input);
        }

        /// <summary>
        /// Builds a new version info command with the given input and passes it to AsynExecute.
        /// This method returns nothing.
        /// </summary>
        public virtual void AsynQueryVersionInfo(object sender, CommandCallBack callBack, ICQueryVersionInfoInput input)
        {
            ICQueryVersionInfoCommand command = new ICQueryVersionInfoCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Wraps messageType in a new input and forwards it to the asynchronous input overload.
        /// </summary>
        public virtual void AsynQueryVersionInfo(object sender, CommandCallBack callBack, string messageType)
        {
            ICQueryVersionInfoInput input = new ICQueryVersionInfoInput();
            input.MessageType = messageType;
            AsynQueryVersionInfo(sender, callBack, input);
        }

        #endregion


        #region QuarelioQueryFundRedeemDate 查询理财产品首次赎回时间


        /// <summary>
        /// 创建一个查询理财产品首次赎回时间的命令类
        /// 用来发送查询理财产品首次赎回时间请求、理财产品首次赎回时间等查询请求到服务器，返回单条数据结果
        /// </summary>
        public virtual ICQuarelioQueryFundRedeemDateCommand GetQuarelioQueryFundRedeemDateCommand(object sender, CommandCallBack callBack, ICQuarelioQueryFundRedeemDateInput input)
        {
            // Creates the first redeem date command, returned unexecuted like the other Get
            // overloads.
            ICQuarelioQueryFundRedeemDateCommand command = new ICQuarelioQueryFundRedeemDateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            return command;
        }

        /// <summary>
        /// Identifies the holding by customerNo, fundCode and transactionAccount. This input field
        /// is spelled TransactionAccount, unlike the TransactionsAccount field used by the open and
        /// card query inputs.
        /// </summary>
        public virtual ICQuarelioQueryFundRedeemDateCommand GetQuarelioQueryFundRedeemDateCommand(object sender, CommandCallBack callBack, string customerNo, string fundCode, string transactionAccount)
        {
            ICQuarelioQueryFundRedeemDateInput input = new ICQuarelioQueryFundRedeemDateInput();
            input.CustomerNo = customerNo;
            input.FundCode = fundCode;
            input.TransactionAccount = transactionAccount;
			return GetQuarelioQueryFundRedeemDateCommand (sender, callBack, input);
        }

        /// <summary>
        /// Dispatches the first redeem date query through AsynExecute using its own newly built
        /// command.
        /// </summary>
        public virtual void AsynQuarelioQueryFundRedeemDate(object sender, CommandCallBack callBack, ICQuarelioQueryFundRedeemDateInput input)
        {
            ICQuarelioQueryFundRedeemDateCommand command = new ICQuarelioQueryFundRedeemDateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Copies the three identifying fields and forwards them to the input overload above.
        /// </summary>
        public virtual void AsynQuarelioQueryFundRedeemDate(object sender, CommandCallBack callBack, string customerNo, string fundCode, string transactionAccount)
        {
            ICQuarelioQueryFundRedeemDateInput input = new ICQuarelioQueryFundRedeemDateInput();
            input.CustomerNo = customerNo;
            input.FundCode = fundCode;
            input.TransactionAccount = transactionAccount;
            AsynQuarelioQueryFundRedeemDate(sender, callBack, input);
        }

        #endregion


        #region QuarelioBalanceInvestmentQuery 余额投资设置查询


        /// <summary>
        /// 创建一个余额投资设置查询的命令类
        /// 用来发送余额投资设置查询请求、余额投资设置查询等查询请求到服务器，返回单条数据结果
        /// </summary>
        public virtual ICQuarelioBalanceInvestmentQueryCommand GetQuarelioBalanceInvestmentQueryCommand(object sender, CommandCallBack callBack, ICQuarelioBalanceInvestmentQueryInput input)
        {
            // Creates the balance investment query command. Its input needs only the customer
            // number.
            ICQuarelioBalanceInvestmentQueryCommand command = new ICQuarelioBalanceInvestmentQueryCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            return command;
        }

        /// <summary>
        /// Sets CustomerNo alone. Any other field the input type may have keeps whatever value the
        /// input's constructor gives it.
        /// </summary>
        public virtual ICQuarelioBalanceInvestmentQueryCommand GetQuarelioBalanceInvestmentQueryCommand(object sender, CommandCallBack callBack, string customerNo)
        {
            ICQuarelioBalanceInvestmentQueryInput input = new ICQuarelioBalanceInvestmentQueryInput();
            input.CustomerNo = customerNo;
			return GetQuarelioBalanceInvestmentQueryCommand (sender, callBack, input);
        }

        /// <summary>
        /// Sends the balance investment query through the executor instance. The method returns
        /// nothing to the caller.
        /// </summary>
        public virtual void AsynQuarelioBalanceInvestmentQuery(object sender, CommandCallBack callBack, ICQuarelioBalanceInvestmentQueryInput input)
        {
            ICQuarelioBalanceInvestmentQueryCommand command = new ICQuarelioBalanceInvestmentQueryCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Wraps customerNo in a new input and forwards it to the input overload above.
        /// </summary>
        public virtual void AsynQuarelioBalanceInvestmentQuery(object sender, CommandCallBack callBack, string customerNo)
        {
            ICQuarelioBalanceInvestmentQueryInput input = new ICQuarelioBalanceInvestmentQueryInput();
            input.CustomerNo = customerNo;
            AsynQuarelioBalanceInvestmentQuery(sender, callBack, input);
        }

        #endregion


        #region QuarelioBalanceInvestmentUpdate 余额投资设置修改


        /// <summary>
        /// 创建一个余额投资设置修改的命令类
        /// 用来发送余额投资设置修改请求、余额投资设置修改等查询请求到服务器，返回单条数据结果
        /// </summary>
        public virtual ICQuarelioBalanceInvestmentUpdateCommand GetQuarelioBalanceInvestmentUpdateCommand(object sender, CommandCallBack callBack, ICQuarelioBalanceInvestmentUpdateInput input)
        {
            // Creates the update command. Its input carries only agreementNo and operateType
            // besides the customer, while Modify below resends the full set of balance investment
            // settings.
            ICQuarelioBalanceInvestmentUpdateCommand command = new ICQuarelioBalanceInvestmentUpdateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            return command;
        }

        /// <summary>
        /// Copies the customer, agreement and operateType. operateType is a free string, and
        /// nothing here limits its values.
        /// </summary>
        public virtual ICQuarelioBalanceInvestmentUpdateCommand GetQuarelioBalanceInvestmentUpdateCommand(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string operateType)
        {
            ICQuarelioBalanceInvestmentUpdateInput input = new ICQuarelioBalanceInvestmentUpdateInput();
			input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.OperateType = operateType;
			return GetQuarelioBalanceInvestmentUpdateCommand (sender, callBack, input);
        }

        /// <summary>
        /// Dispatches the update command through AsynExecute. The command is built here, separately
        /// from the Get overload.
        /// </summary>
        public virtual void AsynQuarelioBalanceInvestmentUpdate(object sender, CommandCallBack callBack, ICQuarelioBalanceInvestmentUpdateInput input)
        {
            ICQuarelioBalanceInvestmentUpdateCommand command = new ICQuarelioBalanceInvestmentUpdateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Builds the three-field update input and forwards it to the asynchronous input overload.
        /// </summary>
        public virtual void AsynQuarelioBalanceInvestmentUpdate(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string operateType)
        {
            ICQuarelioBalanceInvestmentUpdateInput input = new ICQuarelioBalanceInvestmentUpdateInput();
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.OperateType = operateType;
            AsynQuarelioBalanceInvestmentUpdate(sender, callBack, input);
        }

        #endregion


        #region QuarelioBalanceInvestmentOpen 余额投资设置开通


        /// <summary>
        /// 创建一个余额投资设置开通的命令类
        /// 用来发送余额投资设置开通请求、余额投资设置开通等查询请求到服务器，返回单条数据结果
        /// </summary>
        public virtual ICQuarelioBalanceInvestmentOpenCommand GetQuarelioBalanceInvestmentOpenCommand(object sender, CommandCallBack callBack, ICQuarelioBalanceInvestmentOpenInput input)
        {
            // Creates the open command. It is returned unexecuted.
            ICQuarelioBalanceInvestmentOpenCommand command = new ICQuarelioBalanceInvestmentOpenCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            return command;
        }

        /// <summary>
        /// Copies eight settings for opening balance investment. Nothing checks that
        /// purchaseAmountLow is at most purchaseAmountHigh or that retainedAmount is non-negative,
        /// so high 500.0 with low 1000.0 passes through unchanged. terminationDate is a DateTime
        /// value, so a caller passing default(DateTime) stores DateTime.MinValue.
        /// </summary>
        public virtual ICQuarelioBalanceInvestmentOpenCommand GetQuarelioBalanceInvestmentOpenCommand(object sender, CommandCallBack callBack, string customerNo, string transactionsAccount, DateTime terminationDate, string cycleValue, double retainedAmount, double purchaseAmountHigh, double purchaseAmountLow, string separatelyCalculateFlag)
        {
            ICQuarelioBalanceInvestmentOpenInput input = new ICQuarelioBalanceInvestmentOpenInput();
            input.CustomerNo = customerNo;
            input.TransactionsAccount = transactionsAccount;
            input.TerminationDate = terminationDate;
            input.CycleValue = cycleValue;
            input.RetainedAmount = retainedAmount;
            input.PurchaseAmountHigh = purchaseAmountHigh;
            input.PurchaseAmountLow = purchaseAmountLow;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
			return GetQuarelioBalanceInvestmentOpenCommand (sender, callBack, input);
        }

        /// <summary>
        /// Sends the open command through AsynExecute. It uses a command built here, not the one
        /// from the Get overload.
        /// </summary>
        public virtual void AsynQuarelioBalanceInvestmentOpen(object sender, CommandCallBack callBack, ICQuarelioBalanceInvestmentOpenInput input)
        {
            ICQuarelioBalanceInvestmentOpenCommand command = new ICQuarelioBalanceInvestmentOpenCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// The assignments match the Get field overload for open. A new setting has to be copied in
        /// both places, or the two paths will diverge.
        /// </summary>
        public virtual void AsynQuarelioBalanceInvestmentOpen(object sender, CommandCallBack callBack, string customerNo, string transactionsAccount, DateTime terminationDate, string cycleValue, double retainedAmount, double purchaseAmountHigh, double purchaseAmountLow, string separatelyCalculateFlag)
        {
            ICQuarelioBalanceInvestmentOpenInput input = new ICQuarelioBalanceInvestmentOpenInput();
            input.CustomerNo = customerNo;
            input.TransactionsAccount = transactionsAccount;
            input.TerminationDate = terminationDate;
            input.CycleValue = cycleValue;
            input.RetainedAmount = retainedAmount;
            input.PurchaseAmountHigh = purchaseAmountHigh;
            input.PurchaseAmountLow = purchaseAmountLow;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            AsynQuarelioBalanceInvestmentOpen(sender, callBack, input);
        }

        #endregion


        #region QuarelioBalanceInvestmentModify 余额投资设置修改


        /// <summary>
        /// 创建一个余额投资设置修改的命令类
        /// 用来发送余额投资设置修改请求、余额投资设置修改等查询请求到服务器，返回单条数据结果
        /// </summary>
        public virtual ICQuarelioBalanceInvestmentModifyCommand GetQuarelioBalanceInvestmentModifyCommand(object sender, CommandCallBack callBack, ICQuarelioBalanceInvestmentModifyInput input)
        {
            // Creates the modify command. Its input has the same settings as the open input,
            // except that agreementNo replaces transactionsAccount.
            ICQuarelioBalanceInvestmentModifyCommand command = new ICQuarelioBalanceInvestmentModifyCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            return command;
        }

        /// <summary>
        /// Copies the agreement number and the full settings. As with open, the amounts and
        /// terminationDate are stored without range or ordering checks.
        /// </summary>
        public virtual ICQuarelioBalanceInvestmentModifyCommand GetQuarelioBalanceInvestmentModifyCommand(object sender, CommandCallBack callBack, string customerNo, string agreementNo, DateTime terminationDate, string cycleValue, double retainedAmount, double purchaseAmountHigh, double purchaseAmountLow, string separatelyCalculateFlag)
        {
            ICQuarelioBalanceInvestmentModifyInput input = new ICQuarelioBalanceInvestmentModifyInput();
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.TerminationDate = terminationDate;
            input.CycleValue = cycleValue;
            input.RetainedAmount = retainedAmount;
            input.PurchaseAmountHigh = purchaseAmountHigh;
            input.PurchaseAmountLow = purchaseAmountLow;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
			return GetQuarelioBalanceInvestmentModifyCommand (sender, callBack, input);
        }

        /// <summary>
        /// Dispatches the modify command through the executor instance fetched on this call.
        /// </summary>
        public virtual void AsynQuarelioBalanceInvestmentModify(object sender, CommandCallBack callBack, ICQuarelioBalanceInvestmentModifyInput input)
        {
            ICQuarelioBalanceInvestmentModifyCommand command = new ICQuarelioBalanceInvestmentModifyCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Builds the eight-field modify input and forwards it to the asynchronous input overload.
        /// </summary>
        public virtual void AsynQuarelioBalanceInvestmentModify(object sender, CommandCallBack callBack, string customerNo, string agreementNo, DateTime terminationDate, string cycleValue, double retainedAmount, double purchaseAmountHigh, double purchaseAmountLow, string separatelyCalculateFlag)
        {
            ICQuarelioBalanceInvestmentModifyInput input = new ICQuarelioBalanceInvestmentModifyInput();
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.TerminationDate = terminationDate;
            input.CycleValue = cycleValue;
            input.RetainedAmount = retainedAmount;
            input.PurchaseAmountHigh = purchaseAmountHigh;
            input.PurchaseAmountLow = purchaseAmountLow;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            AsynQuarelioBalanceInvestmentModify(sender, callBack, input);
        }

        #endregion


        #region QuarelioTransactionsAccountCardQuery 理财账户银行卡查询


        /// <summary>
        /// 创建一个理财账户银行卡查询的命令类
        /// 用来发送理财账户银行卡查询请求、理财账户银行卡查询等查询请求到服务器，返回多条数据结果
        /// </summary>
        public virtual ICQuarelioTransactionsAccountCardQueryCommand GetQuarelioTransactionsAccountCardQueryCommand(object sender, CommandCallBack callBack, ICQuarelioTransactionsAccountCardQueryInput input)
        {
            // Creates the account card query command. The summary says it returns multiple
            // records.
            ICQuarelioTransactionsAccountCardQueryCommand command = new ICQuarelioTransactionsAccountCardQueryCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            return command;
        }

        /// <summary>
        /// needQueryFromBank is a string, not a bool. Whatever text the caller gives is stored in
        /// the input unchanged, together with the customer and the transactions account.
        /// </summary>
        public virtual ICQuarelioTransactionsAccountCardQueryCommand GetQuarelioTransactionsAccountCardQueryCommand(object sender, CommandCallBack callBack, string customerNo, string transactionsAccount, string needQueryFromBank)
        {
            ICQuarelioTransactionsAccountCardQueryInput input = new ICQuarelioTransactionsAccountCardQueryInput();
            input.CustomerNo = customerNo;
            input.TransactionsAccount = transactionsAccount;
            input.NeedQueryFromBank = needQueryFromBank;
			return GetQuarelioTransactionsAccountCardQueryCommand (sender, callBack, input);
        }

        /// <summary>
        /// Sends the card query through AsynExecute. The method returns nothing to the caller.
        /// </summary>
        public virtual void AsynQuarelioTransactionsAccountCardQuery(object sender, CommandCallBack callBack, ICQuarelioTransactionsAccountCardQueryInput input)
        {
            ICQuarelioTransactionsAccountCardQueryCommand command = new ICQuarelioTransactionsAccountCardQueryCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Copies the three fields and forwards them to the input overload above.
        /// </summary>
        public virtual void AsynQuarelioTransactionsAccountCardQuery(object sender, CommandCallBack callBack, string customerNo, string transactionsAccount, string needQueryFromBank)
        {
            ICQuarelioTransactionsAccountCardQueryInput input = new ICQuarelioTransactionsAccountCardQueryInput();
            input.CustomerNo = customerNo;
            input.TransactionsAccount = transactionsAccount;
            input.NeedQueryFromBank = needQueryFromBank;
            AsynQuarelioTransactionsAccountCardQuery(sender, callBack, input);
        }

        #endregion


        #region SpecialFundOperate 特别提示基金操作


        /// <summary>
        /// 创建一个特别提示基金操作的命令类
        /// 用来发送特别提示基金操作请求、特别提示基金操作等查询请求到服务器，返回单条数据结果
        /// <para>specialFundType : 特别提示基金类型 1.支付宝  2.长期停牌  3.公募产品  4.公募产品信息</para>
        /// </summary>
        public virtual ICSpecialFundOperateCommand GetSpecialFundOperateCommand(object sender, CommandCallBack callBack, ICSpecialFundOperateInput input)
        {
            // Creates the special fund command. Its input carries no customer number, only the
            // fund codes, the operation type and the special fund type.
            ICSpecialFundOperateCommand command = new ICSpecialFundOperateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            return command;
        }

        /// <summary>
        /// fundCodeList is a single string, and this code neither splits nor joins fund codes, so
        /// the caller decides its format. specialFundType should be one of the numbered types in
        /// the summary, but any string is copied.
        /// </summary>
        public virtual ICSpecialFundOperateCommand GetSpecialFundOperateCommand(object sender, CommandCallBack callBack, string fundCodeList, string operateType, string specialFundType)
        {
            ICSpecialFundOperateInput input = new ICSpecialFundOperateInput();
            input.FundCodeList = fundCodeList;
            input.OperateType = operateType;
            input.SpecialFundType = specialFundType;
			return GetSpecialFundOperateCommand (sender, callBack, input);
        }

        /// <summary>
        /// Dispatches the special fund command through AsynExecute using a command built here.
        /// </summary>
        public virtual void AsynSpecialFundOperate(object sender, CommandCallBack callBack, ICSpecialFundOperateInput input)
        {
            ICSpecialFundOperateCommand command = new ICSpecialFundOperateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Builds the three-field special fund input and forwards it to the asynchronous input
        /// overload above.
        /// </summary>
        public virtual void AsynSpecialFundOperate(object sender, CommandCallBack callBack, string fundCodeList, string operateType, string specialFundType)
        {
            ICSpecialFundOperateInput input = new ICSpecialFundOperateInput();
            input.FundCodeList = fundCodeList;
            input.OperateType = operateType;
            input.SpecialFundType = specialFundType;
            AsynSpecialFundOperate(sender, callBack, input);
        }

        #endregion
    }
}
