/*
 * Builds and dispatches gateway commands for the currency fund operations of FundCommandBiz. These
 * cover fixed redeem and smart investment queries, purchase, redemption, asset and transaction
 * list queries, customer type lookup, three transaction time process queries, main account lookup,
 * and fixed investment status update and query. Get methods that take an input object construct a
 * command with Receiver, CallBack and Input set and return it without running it. Asyn methods
 * that take an input object construct the same command and submit it through AsynExecute on the
 * executor from BZCommandExecute.getInstance(). The remaining overloads take plain values or
 * nothing, fill a new input field by field and forward to the input-taking overload of the same
 * name. No method shown validates its arguments or keeps state between calls.
 */
using System;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
	public partial class FundCommandBiz
	{
		/// <summary>
		/// 同步调用过程：理财通服务信息基本查询(O)
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICCurrencyFixedRedeemQueryCommand GetCurrencyFixedRedeemQueryCommand (object sender, CommandCallBack callBack)
		{
			// The input is created with only its constructor defaults and handed to the overload
			// that takes an input object. Whatever that overload returns is returned unchanged, so
			// this method adds nothing beyond the empty input.
			ICCurrencyFixedRedeemQueryInput input = new ICCurrencyFixedRedeemQueryInput ();
		    return (GetCurrencyFixedRedeemQueryCommand (sender, callBack, input)); 
		}
	  
		/// <summary>
		/// Core async path for the fixed redeem query. The sender is stored as the command's
		/// Receiver, then the callback and input are set, and the command is submitted last. The
		/// input reference is stored without a null check. Each call builds a separate command, so
		/// two calls with the same input object submit two commands that share that one input.
		/// </summary>
		public virtual void AsynCurrencyFixedRedeemQuery(object sender, CommandCallBack callBack, ICCurrencyFixedRedeemQueryInput input)
		{  
			weldavan.quarelio.fund.core.biz.gateway.client.command.ICCurrencyFixedRedeemQueryCommand command = new weldavan.quarelio.fund.core.biz.gateway.client.command.ICCurrencyFixedRedeemQueryCommand();
			// The only link from the submitted command back to the caller is this Receiver value
			// and the CallBack set next.
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
		    // Submission comes after all three properties are set, because the command leaves this
		    // method at AsynExecute. This method returns nothing, so the caller keeps no handle on
		    // the submitted command.
		    BZCommandExecute.getInstance().AsynExecute(command); 
		}
	  
		/// <summary>
		/// 异步调用过程：理财通服务信息基本查询(O)
		/// </summary>
		public virtual void AsynCurrencyFixedRedeemQuery (object sender, CommandCallBack callBack)
		{
			// Both overloads are virtual. A subclass that overrides the input-taking
			// AsynCurrencyFixedRedeemQuery therefore also changes what this convenience overload
			// does, because the call below uses virtual dispatch.
			ICCurrencyFixedRedeemQueryInput input = new ICCurrencyFixedRedeemQueryInput ();
			AsynCurrencyFixedRedeemQuery (sender, callBack, input);
		}

		/// <summary>
		/// 同步调用过程：智能理财基本状态查询(O)
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICCurrencyIncomeSmartInvestmentQueryCommand GetCurrencyIncomeSmartInvestmentQueryCommand (object sender, CommandCallBack callBack, ICCurrencyIncomeSmartInvestmentQueryInput input)
		{
			// The object initializer sets the same three properties that the Asyn overloads assign
			// one by one. The command is returned unsubmitted, so nothing runs here and the caller
			// decides how and when to execute it.
			return new ICCurrencyIncomeSmartInvestmentQueryCommand {Receiver = sender,CallBack = callBack,Input = input }; 
		}

		/// <summary>
		/// This parameterless builder leaves the input with whatever its constructor sets. The
		/// build is routed through the virtual input-taking overload, so an override of that
		/// overload applies here as well.
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICCurrencyIncomeSmartInvestmentQueryCommand GetCurrencyIncomeSmartInvestmentQueryCommand (object sender, CommandCallBack callBack)
		{
			// A fresh input is created on every call, so commands built by separate calls never
			// share an input object.
			ICCurrencyIncomeSmartInvestmentQueryInput input = new ICCurrencyIncomeSmartInvestmentQueryInput ();
			return GetCurrencyIncomeSmartInvestmentQueryCommand (sender, callBack, input);
		}
	  
		/// <summary>
		/// Uses the same submit sequence as the fixed redeem query, for the smart investment status
		/// query: populate Receiver, CallBack and Input, then hand off to AsynExecute.
		/// </summary>
		public virtual void AsynCurrencyIncomeSmartInvestmentQuery(object sender, CommandCallBack callBack, ICCurrencyIncomeSmartInvestmentQueryInput input)
		{  
			weldavan.quarelio.fund.core.biz.gateway.client.command.ICCurrencyIncomeSmartInvestmentQueryCommand command = new weldavan.quarelio.fund.core.biz.gateway.client.command.ICCurrencyIncomeSmartInvestmentQueryCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
		    // The command is handed to the executor only after Input is assigned, so the executor
		    // never receives a command missing its input.
		    BZCommandExecute.getInstance().AsynExecute(command); 
		}

		/// <summary>
		/// 异步调用过程：智能理财基本状态查询(O)
		/// </summary>
		public virtual void AsynCurrencyIncomeSmartInvestmentQuery (object sender, CommandCallBack callBack)
		{
			// Defaults-only input, forwarded through the virtual input-taking overload so that
			// overrides of it are honoured.
			ICCurrencyIncomeSmartInvestmentQueryInput input = new ICCurrencyIncomeSmartInvestmentQueryInput ();
			AsynCurrencyIncomeSmartInvestmentQuery (sender, callBack, input);
		}

	  
		/// <summary>
		/// 同步调用过程：买入申请(O)
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioCurrencyPurchaseCommand GetQuarelioCurrencyPurchaseCommand(object sender, CommandCallBack callBack, ICQuarelioCurrencyPurchaseInput input)
		{
			// Returns a purchase command that has not been submitted. Building it has no effect
			// beyond allocation until the caller executes it.
			return new ICQuarelioCurrencyPurchaseCommand{Receiver = sender,CallBack = callBack,Input = input}; 
		}
	  
		/// <summary>
		/// Values are copied into a new input and nothing is checked. A null account, an empty
		/// account, or an amount of 0.0 or -5.0 reaches the command exactly as passed.
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioCurrencyPurchaseCommand GetQuarelioCurrencyPurchaseCommand(object sender, CommandCallBack callBack, string transactionsAccount,double amount)
		{
			ICQuarelioCurrencyPurchaseInput input = new ICQuarelioCurrencyPurchaseInput();
			
			input.TransactionsAccount =	transactionsAccount;
			// Amount stays a double and is not rounded to currency units here. A value such as
			// 100.005 is stored as the nearest double, not as a two-decimal figure.
			input.Amount =	amount;
			return GetQuarelioCurrencyPurchaseCommand(sender ,callBack ,input); 
		}
		/// <summary>
		/// 异步调用过程：买入申请(O)
		/// </summary>
		public virtual void AsynQuarelioCurrencyPurchase(object sender, CommandCallBack callBack, ICQuarelioCurrencyPurchaseInput input)
		{  
			// This is the same command type that GetQuarelioCurrencyPurchaseCommand returns,
			// written with its short name through the imported command namespace.
			ICQuarelioCurrencyPurchaseCommand command = new ICQuarelioCurrencyPurchaseCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
		    // As in every Asyn method here, submission is the final step and nothing is returned
		    // to the caller.
		    BZCommandExecute.getInstance().AsynExecute(command); 
		}
	  
		/// <summary>
		/// 异步调用过程：买入申请(O)
		/// </summary>
		public virtual void AsynQuarelioCurrencyPurchase (object sender, CommandCallBack callBack, string transactionsAccount,double amount)
		{
			// Copies the same two fields as the Get overload, but ends in submission instead of
			// returning the command.
			ICQuarelioCurrencyPurchaseInput input = new ICQuarelioCurrencyPurchaseInput();
			
			input.TransactionsAccount =	transactionsAccount;
			input.Amount =	amount;
			// The call goes through the virtual input-taking overload, so overriding that one
			// method changes both purchase submission paths.
			AsynQuarelioCurrencyPurchase (sender, callBack, input);
		}

	  
		/// <summary>
		/// 同步调用过程：卖出申请(O)
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioCurrencyRedemptionCommand GetQuarelioCurrencyRedemptionCommand(object sender, CommandCallBack callBack, ICQuarelioCurrencyRedemptionInput input)
		{
			// Returns the redemption command unsubmitted, with the input reference stored as
			// given.
			return new ICQuarelioCurrencyRedemptionCommand{Receiver = sender,CallBack = callBack,Input = input}; 
		}
	  
		/// <summary>
		/// All five values are copied verbatim. The two flags and the verification code are plain
		/// strings, so any text, including null or empty, passes through without restriction in
		/// this method.
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioCurrencyRedemptionCommand GetQuarelioCurrencyRedemptionCommand(object sender, CommandCallBack callBack, string transactionsAccount,double redemptionAmount,string fastRedemptionFlag,string checkSendMsgFlag,string verifycode)
		{
			ICQuarelioCurrencyRedemptionInput input = new ICQuarelioCurrencyRedemptionInput();
			
			input.TransactionsAccount =	transactionsAccount;
			input.RedemptionAmount =	redemptionAmount;
			input.FastRedemptionFlag =	fastRedemptionFlag;
			input.CheckSendMsgFlag =	checkSendMsgFlag;
			// The verification code is stored on the input exactly as received, with no trimming
			// or formatting.
			input.Verifycode =	verifycode;
			return GetQuarelioCurrencyRedemptionCommand(sender ,callBack ,input); 
		}
		/// <summary>
		/// 异步调用过程：卖出申请(O)
		/// </summary>
		public virtual void AsynQuarelioCurrencyRedemption(object sender, CommandCallBack callBack, ICQuarelioCurrencyRedemptionInput input)
		{  
			// Same populate-then-submit order as the other Asyn methods, for the redemption
			// command.
			ICQuarelioCurrencyRedemptionCommand command = new ICQuarelioCurrencyRedemptionCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
		    BZCommandExecute.getInstance().AsynExecute(command); 
		}
	  
		/// <summary>
		/// 异步调用过程：卖出申请(O)
		/// </summary>
		public virtual void AsynQuarelioCurrencyRedemption (object sender, CommandCallBack callBack, string transactionsAccount,double redemptionAmount,string fastRedemptionFlag,string checkSendMsgFlag,string verifycode)
		{
			// The field assignments match the Get overload one for one. A field added to or
			// removed from the redemption input must be handled in both overloads, or built and
			// submitted commands will differ.
			ICQuarelioCurrencyRedemptionInput input = new ICQuarelioCurrencyRedemptionInput();
			
			input.TransactionsAccount =	transactionsAccount;
			input.RedemptionAmount =	redemptionAmount;
			input.FastRedemptionFlag =	fastRedemptionFlag;
			input.CheckSendMsgFlag =	checkSendMsgFlag;
			input.Verifycode =	verifycode;
			// Forwarding through the virtual input-taking overload keeps one submission path for
			// both redemption overloads.
			AsynQuarelioCurrencyRedemption (sender, callBack, input);
		}

	  
		/// <summary>
		/// 同步调用过程：账户资产查询(O)
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioCurrencyAssetQueryCommand GetQuarelioCurrencyAssetQueryCommand(object sender, CommandCallBack callBack, ICQuarelioCurrencyAssetQueryInput input)
		{
			// Asset query command, returned without being executed.
			return new ICQuarelioCurrencyAssetQueryCommand{Receiver = sender,CallBack = callBack,Input = input}; 
		}
	  
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioCurrencyAssetQueryCommand GetQuarelioCurrencyAssetQueryCommand(object sender, CommandCallBack callBack)
		{
			// The asset query takes no caller values, so the input carries only its constructor
			// defaults.
			ICQuarelioCurrencyAssetQueryInput input = new ICQuarelioCurrencyAssetQueryInput();
			
			return GetQuarelioCurrencyAssetQueryCommand(sender ,callBack ,input); 
		}
		/// <summary>
		/// 异步调用过程：账户资产查询(O)
		/// </summary>
		public virtual void AsynQuarelioCurrencyAssetQuery(object sender, CommandCallBack callBack, ICQuarelioCurrencyAssetQueryInput input)
		{  
			// Populate and submit, as in the other Asyn methods.
			ICQuarelioCurrencyAssetQueryCommand command = new ICQuarelioCurrencyAssetQueryCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
		    BZCommandExecute.getInstance().AsynExecute(command); 
		}
	  
		/// <summary>
		/// 异步调用过程：账户资产查询(O)
		/// </summary>
		public virtual void AsynQuarelioCurrencyAssetQuery (object sender, CommandCallBack callBack)
		{
			// Defaults-only input, matching the parameterless Get overload, so built and submitted
			// asset queries start from the same input state.
			ICQuarelioCurrencyAssetQueryInput input = new ICQuarelioCurrencyAssetQueryInput();
			
			AsynQuarelioCurrencyAssetQuery (sender, callBack, input);
		}

	  
		/// <summary>
		/// 同步调用过程：交易记录查询(O)
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioCurrencyTransactionsListCommand GetQuarelioCurrencyTransactionsListCommand(object sender, CommandCallBack callBack, ICQuarelioCurrencyTransactionsListInput input)
		{
			// Transaction list command, returned unsubmitted with the caller's input object.
			return new ICQuarelioCurrencyTransactionsListCommand{Receiver = sender,CallBack = callBack,Input = input}; 
		}
	  
		/// <summary>
		/// Date range and paging values are copied verbatim. Nothing checks that beginDate is not
		/// after endDate, or that pageIndex and rowsOfPage are positive. A call with pageIndex 0
		/// and rowsOfPage 20 therefore builds a command carrying exactly 0 and 20.
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioCurrencyTransactionsListCommand GetQuarelioCurrencyTransactionsListCommand(object sender, CommandCallBack callBack, System.DateTime beginDate,System.DateTime endDate,string queryTradeType,string statType,int pageIndex,int rowsOfPage)
		{
			ICQuarelioCurrencyTransactionsListInput input = new ICQuarelioCurrencyTransactionsListInput();
			
			// DateTime is a value type, so the input gets its own copy of each date with its Kind
			// and time of day as passed. No conversion between UTC and local time is made here.
			input.BeginDate =	beginDate;
			input.EndDate =	endDate;
			input.QueryTradeType =	queryTradeType;
			input.StatType =	statType;
			input.PageIndex =	pageIndex;
			// The two paging integers are stored independently, and no product or offset is
			// computed from them in this method.
			input.RowsOfPage =	rowsOfPage;
			return GetQuarelioCurrencyTransactionsListCommand(sender ,callBack ,input); 
		}
		/// <summary>
		/// 异步调用过程：交易记录查询(O)
		/// </summary>
		public virtual void AsynQuarelioCurrencyTransactionsList(object sender, CommandCallBack callBack, ICQuarelioCurrencyTransactionsListInput input)
		{  
			// Same populate-then-submit order for the transaction list command.
			ICQuarelioCurrencyTransactionsListCommand command = new ICQuarelioCurrencyTransactionsListCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
		    BZCommandExecute.getInstance().AsynExecute(command); 
		}
	  
		/// <summary>
		/// 异步调用过程：交易记录查询(O)
		/// </summary>
		public virtual void AsynQuarelioCurrencyTransactionsList (object sender, CommandCallBack callBack, System.DateTime beginDate,System.DateTime endDate,string queryTradeType,string statType,int pageIndex,int rowsOfPage)
		{
			// Mirrors the Get overload's six assignments in the same order. Both overloads must
			// change together if the input's fields change.
			ICQuarelioCurrencyTransactionsListInput input = new ICQuarelioCurrencyTransactionsListInput();
			
			input.BeginDate =	beginDate;
			input.EndDate =	endDate;
			input.QueryTradeType =	queryTradeType;
			input.StatType =	statType;
			input.PageIndex =	pageIndex;
			input.RowsOfPage =	rowsOfPage;
			// Routed through the virtual input-taking overload so that one override covers both
			// async list entry points.
			AsynQuarelioCurrencyTransactionsList (sender, callBack, input);
		}

	  
		/// <summary>
		/// 同步调用过程：客户类型查询(O)
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioCustomerTypeQueryCommand GetQuarelioCustomerTypeQueryCommand(object sender, CommandCallBack callBack, ICQuarelioCustomerTypeQueryInput input)
		{
			// Customer type query command, returned without execution.
			return new ICQuarelioCustomerTypeQueryCommand{Receiver = sender,CallBack = callBack,Input = input}; 
		}
	  
		/// <summary>
		/// loginAccountType and loginAccount are copied as a pair. This method does not check that
		/// the type matches the account value, or that either is non-empty.
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioCustomerTypeQueryCommand GetQuarelioCustomerTypeQueryCommand(object sender, CommandCallBack callBack, string loginAccountType,string loginAccount)
		{
			ICQuarelioCustomerTypeQueryInput input = new ICQuarelioCustomerTypeQueryInput();
			
			input.LoginAccountType =	loginAccountType;
			input.LoginAccount =	loginAccount;
			return GetQuarelioCustomerTypeQueryCommand(sender ,callBack ,input); 
		}
		/// <summary>
		/// 异步调用过程：客户类型查询(O)
		/// </summary>
		public virtual void AsynQuarelioCustomerTypeQuery(object sender, CommandCallBack callBack, ICQuarelioCustomerTypeQueryInput input)
		{  
			// Populate and submit, as in the other Asyn methods.
			ICQuarelioCustomerTypeQueryCommand command = new ICQuarelioCustomerTypeQueryCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
		    BZCommandExecute.getInstance().AsynExecute(command); 
		}
	  
		/// <summary>
		/// 异步调用过程：客户类型查询(O)
		/// </summary>
		public virtual void AsynQuarelioCustomerTypeQuery (object sender, CommandCallBack callBack, string loginAccountType,string loginAccount)
		{
			// Builds the same two-field input as the Get overload, then forwards for submission.
			ICQuarelioCustomerTypeQueryInput input = new ICQuarelioCustomerTypeQueryInput();
			
			input.LoginAccountType =	loginAccountType;
			input.LoginAccount =	loginAccount;
			AsynQuarelioCustomerTypeQuery (sender, callBack, input);
		}

	  
		/// <summary>
		/// 同步调用过程：查询购买历史交易时间处理(O)
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioQueryHistoryTransactionsApplicationTimeProcessCommand GetQuarelioQueryHistoryTransactionsApplicationTimeProcessCommand(object sender, CommandCallBack callBack, ICQuarelioQueryHistoryTransactionsApplicationTimeProcessInput input)
		{
			// Command for the historical transaction time process query, returned unsubmitted.
			return new ICQuarelioQueryHistoryTransactionsApplicationTimeProcessCommand{Receiver = sender,CallBack = callBack,Input = input}; 
		}
	  
		/// <summary>
		/// Four identifying values are copied as given. applicationDate keeps any time-of-day
		/// component, because nothing truncates it to a date.
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioQueryHistoryTransactionsApplicationTimeProcessCommand GetQuarelioQueryHistoryTransactionsApplicationTimeProcessCommand(object sender, CommandCallBack callBack, string customerNo,string applicationNo,string quarelioTxCode,System.DateTime applicationDate)
		{
			ICQuarelioQueryHistoryTransactionsApplicationTimeProcessInput input = new ICQuarelioQueryHistoryTransactionsApplicationTimeProcessInput();
			
			input.CustomerNo =	customerNo;
			input.ApplicationNo =	applicationNo;
			input.QuarelioTxCode =	quarelioTxCode;
			input.ApplicationDate =	applicationDate;
			return GetQuarelioQueryHistoryTransactionsApplicationTimeProcessCommand(sender ,callBack ,input); 
		}
		/// <summary>
		/// 异步调用过程：查询购买历史交易时间处理(O)
		/// </summary>
		public virtual void AsynQuarelioQueryHistoryTransactionsApplicationTimeProcess(object sender, CommandCallBack callBack, ICQuarelioQueryHistoryTransactionsApplicationTimeProcessInput input)
		{  
			// Same populate-then-submit order as the other Asyn methods.
			ICQuarelioQueryHistoryTransactionsApplicationTimeProcessCommand command = new ICQuarelioQueryHistoryTransactionsApplicationTimeProcessCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
		    BZCommandExecute.getInstance().AsynExecute(command); 
		}
	  
		/// <summary>
		/// 异步调用过程：查询购买历史交易时间处理(O)
		/// </summary>
		public virtual void AsynQuarelioQueryHistoryTransactionsApplicationTimeProcess (object sender, CommandCallBack callBack, string customerNo,string applicationNo,string quarelioTxCode,System.DateTime applicationDate)
		{
			// Assignments match the Get overload, including quarelioTxCode, which the today and
			// currency variants below do not carry.
			ICQuarelioQueryHistoryTransactionsApplicationTimeProcessInput input = new ICQuarelioQueryHistoryTransactionsApplicationTimeProcessInput();
			
			input.CustomerNo =	customerNo;
			input.ApplicationNo =	applicationNo;
			input.QuarelioTxCode =	quarelioTxCode;
			input.ApplicationDate =	applicationDate;
			AsynQuarelioQueryHistoryTransactionsApplicationTimeProcess (sender, callBack, input);
		}

	  
		/// <summary>
		/// 同步调用过程：查询当天交易时间处理(O)
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand GetQuarelioQueryTodayTransactionsApplicationTimeProcessCommand(object sender, CommandCallBack callBack, ICQuarelioQueryTodayTransactionsApplicationTimeProcessInput input)
		{
			// Command for the today transaction time process query, returned unsubmitted.
			return new ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand{Receiver = sender,CallBack = callBack,Input = input}; 
		}
	  
		/// <summary>
		/// Takes the same three parameters as the currency transactions time process builder below,
		/// but produces a different input and command type. Calls with identical arguments are
		/// therefore not interchangeable between the two.
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand GetQuarelioQueryTodayTransactionsApplicationTimeProcessCommand(object sender, CommandCallBack callBack, string customerNo,string applicationNo,System.DateTime applicationDate)
		{
			ICQuarelioQueryTodayTransactionsApplicationTimeProcessInput input = new ICQuarelioQueryTodayTransactionsApplicationTimeProcessInput();
			
			input.CustomerNo =	customerNo;
			input.ApplicationNo =	applicationNo;
			input.ApplicationDate =	applicationDate;
			return GetQuarelioQueryTodayTransactionsApplicationTimeProcessCommand(sender ,callBack ,input); 
		}
		/// <summary>
		/// 异步调用过程：查询当天交易时间处理(O)
		/// </summary>
		public virtual void AsynQuarelioQueryTodayTransactionsApplicationTimeProcess(object sender, CommandCallBack callBack, ICQuarelioQueryTodayTransactionsApplicationTimeProcessInput input)
		{  
			// Populate and submit for the today variant.
			ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand command = new ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
		    BZCommandExecute.getInstance().AsynExecute(command); 
		}
	  
		/// <summary>
		/// 异步调用过程：查询当天交易时间处理(O)
		/// </summary>
		public virtual void AsynQuarelioQueryTodayTransactionsApplicationTimeProcess (object sender, CommandCallBack callBack, string customerNo,string applicationNo,System.DateTime applicationDate)
		{
			// Three-field input, copied exactly as the Get overload does, then forwarded for
			// submission.
			ICQuarelioQueryTodayTransactionsApplicationTimeProcessInput input = new ICQuarelioQueryTodayTransactionsApplicationTimeProcessInput();
			
			input.CustomerNo =	customerNo;
			input.ApplicationNo =	applicationNo;
			input.ApplicationDate =	applicationDate;
			AsynQuarelioQueryTodayTransactionsApplicationTimeProcess (sender, callBack, input);
		}

	  
		/// <summary>
		/// 同步调用过程：查询理财通交易时间处理(O)
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioQueryCurrencyTransactionsTimeProcessCommand GetQuarelioQueryCurrencyTransactionsTimeProcessCommand(object sender, CommandCallBack callBack, ICQuarelioQueryCurrencyTransactionsTimeProcessInput input)
		{
			// Command for the currency transactions time process query, returned unsubmitted.
			return new ICQuarelioQueryCurrencyTransactionsTimeProcessCommand{Receiver = sender,CallBack = callBack,Input = input}; 
		}
	  
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioQueryCurrencyTransactionsTimeProcessCommand GetQuarelioQueryCurrencyTransactionsTimeProcessCommand(object sender, CommandCallBack callBack, string customerNo,string applicationNo,System.DateTime applicationDate)
		{
			// Only customerNo, applicationNo and applicationDate are set. Any other input fields
			// keep their constructor defaults.
			ICQuarelioQueryCurrencyTransactionsTimeProcessInput input = new ICQuarelioQueryCurrencyTransactionsTimeProcessInput();
			
			input.CustomerNo =	customerNo;
			input.ApplicationNo =	applicationNo;
			input.ApplicationDate =	applicationDate;
			return GetQuarelioQueryCurrencyTransactionsTimeProcessCommand(sender ,callBack ,input); 
		}
		/// <summary>
		/// 异步调用过程：查询理财通交易时间处理(O)
		/// </summary>
		public virtual void AsynQuarelioQueryCurrencyTransactionsTimeProcess(object sender, CommandCallBack callBack, ICQuarelioQueryCurrencyTransactionsTimeProcessInput input)
		{  
			// Same populate-then-submit order as the other Asyn methods.
			ICQuarelioQueryCurrencyTransactionsTimeProcessCommand command = new ICQuarelioQueryCurrencyTransactionsTimeProcessCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
		    BZCommandExecute.getInstance().AsynExecute(command); 
		}
	  
		/// <summary>
		/// 异步调用过程：查询理财通交易时间处理(O)
		/// </summary>
		public virtual void AsynQuarelioQueryCurrencyTransactionsTimeProcess (object sender, CommandCallBack callBack, string customerNo,string applicationNo,System.DateTime applicationDate)
		{
			// Mirrors the Get overload's assignments and forwards through the virtual input-taking
			// overload.
			ICQuarelioQueryCurrencyTransactionsTimeProcessInput input = new ICQuarelioQueryCurrencyTransactionsTimeProcessInput();
			
			input.CustomerNo =	customerNo;
			input.ApplicationNo =	applicationNo;
			input.ApplicationDate =	applicationDate;
			AsynQuarelioQueryCurrencyTransactionsTimeProcess (sender, callBack, input);
		}

	  
		/// <summary>
		/// 同步调用过程：查询理财通活期基金交易账号(O)
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioQueryCurrencyMainTransactionsAccountCommand GetQuarelioQueryCurrencyMainTransactionsAccountCommand(object sender, CommandCallBack callBack, ICQuarelioQueryCurrencyMainTransactionsAccountInput input)
		{
			// Main transactions account query command, returned without execution.
			return new ICQuarelioQueryCurrencyMainTransactionsAccountCommand{Receiver = sender,CallBack = callBack,Input = input}; 
		}
	  
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioQueryCurrencyMainTransactionsAccountCommand GetQuarelioQueryCurrencyMainTransactionsAccountCommand(object sender, CommandCallBack callBack, string customerNo)
		{
			// Only customerNo is set. A null or empty customer number is stored as given.
			ICQuarelioQueryCurrencyMainTransactionsAccountInput input = new ICQuarelioQueryCurrencyMainTransactionsAccountInput();
			
			input.CustomerNo =	customerNo;
			return GetQuarelioQueryCurrencyMainTransactionsAccountCommand(sender ,callBack ,input); 
		}
		/// <summary>
		/// 异步调用过程：查询理财通活期基金交易账号(O)
		/// </summary>
		public virtual void AsynQuarelioQueryCurrencyMainTransactionsAccount(object sender, CommandCallBack callBack, ICQuarelioQueryCurrencyMainTransactionsAccountInput input)
		{  
			// Populate and submit for the main account query.
			ICQuarelioQueryCurrencyMainTransactionsAccountCommand command = new ICQuarelioQueryCurrencyMainTransactionsAccountCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
		    BZCommandExecute.getInstance().AsynExecute(command); 
		}
	  
		/// <summary>
		/// 异步调用过程：查询理财通活期基金交易账号(O)
		/// </summary>
		public virtual void AsynQuarelioQueryCurrencyMainTransactionsAccount (object sender, CommandCallBack callBack, string customerNo)
		{
			// One-field input built exactly as in the Get overload, then submitted through the
			// input-taking overload.
			ICQuarelioQueryCurrencyMainTransactionsAccountInput input = new ICQuarelioQueryCurrencyMainTransactionsAccountInput();
			
			input.CustomerNo =	customerNo;
			AsynQuarelioQueryCurrencyMainTransactionsAccount (sender, callBack, input);
		}

	  
		/// <summary>
		/// 同步调用过程：理财通定期投资状态维护(O)
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioCurrencyFixedInvestmentStateUpdateCommand GetQuarelioCurrencyFixedInvestmentStateUpdateCommand(object sender, CommandCallBack callBack, ICQuarelioCurrencyFixedInvestmentStateUpdateInput input)
		{
			// Fixed investment status update command, returned unsubmitted. Building it changes no
			// state until the caller executes it.
			return new ICQuarelioCurrencyFixedInvestmentStateUpdateCommand{Receiver = sender,CallBack = callBack,Input = input}; 
		}
	  
		/// <summary>
		/// operateType is a free-form string here. This method neither restricts its values nor
		/// checks that agreementNo belongs to customerNo.
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioCurrencyFixedInvestmentStateUpdateCommand GetQuarelioCurrencyFixedInvestmentStateUpdateCommand(object sender, CommandCallBack callBack, string customerNo,string agreementNo,string operateType)
		{
			ICQuarelioCurrencyFixedInvestmentStateUpdateInput input = new ICQuarelioCurrencyFixedInvestmentStateUpdateInput();
			
			input.CustomerNo =	customerNo;
			input.AgreementNo =	agreementNo;
			input.OperateType =	operateType;
			return GetQuarelioCurrencyFixedInvestmentStateUpdateCommand(sender ,callBack ,input); 
		}
		/// <summary>
		/// 异步调用过程：理财通定期投资状态维护(O)
		/// </summary>
		public virtual void AsynQuarelioCurrencyFixedInvestmentStateUpdate(object sender, CommandCallBack callBack, ICQuarelioCurrencyFixedInvestmentStateUpdateInput input)
		{  
			// The update command is submitted as soon as it is populated. Each call submits a new
			// command, so repeating a call sends the update again.
			ICQuarelioCurrencyFixedInvestmentStateUpdateCommand command = new ICQuarelioCurrencyFixedInvestmentStateUpdateCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
		    BZCommandExecute.getInstance().AsynExecute(command); 
		}
	  
		/// <summary>
		/// 异步调用过程：理财通定期投资状态维护(O)
		/// </summary>
		public virtual void AsynQuarelioCurrencyFixedInvestmentStateUpdate (object sender, CommandCallBack callBack, string customerNo,string agreementNo,string operateType)
		{
			// Builds the same three-field input as the Get overload and forwards it for
			// submission.
			ICQuarelioCurrencyFixedInvestmentStateUpdateInput input = new ICQuarelioCurrencyFixedInvestmentStateUpdateInput();
			
			input.CustomerNo =	customerNo;
			input.AgreementNo =	agreementNo;
			input.OperateType =	operateType;
			AsynQuarelioCurrencyFixedInvestmentStateUpdate (sender, callBack, input);
		}

	  
		/// <summary>
		/// 同步调用过程：理财通定期投资查询(O)
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioCurrencyFixedInvestmentQueryCommand GetQuarelioCurrencyFixedInvestmentQueryCommand(object sender, CommandCallBack callBack, ICQuarelioCurrencyFixedInvestmentQueryInput input)
		{
			// Fixed investment query command, returned without execution.
			return new ICQuarelioCurrencyFixedInvestmentQueryCommand{Receiver = sender,CallBack = callBack,Input = input}; 
		}
	  
		/// <summary>
		/// customerNo and transactionsType are copied verbatim with no checks. Other input fields
		/// keep their constructor defaults.
		/// </summary>
		public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICQuarelioCurrencyFixedInvestmentQueryCommand GetQuarelioCurrencyFixedInvestmentQueryCommand(object sender, CommandCallBack callBack, string customerNo,string transactionsType)
		{
			ICQuarelioCurrencyFixedInvestmentQueryInput input = new ICQuarelioCurrencyFixedInvestmentQueryInput();
			
			input.CustomerNo =	customerNo;
			input.TransactionsType =	transactionsType;
			return GetQuarelioCurrencyFixedInvestmentQueryCommand(sender ,callBack ,input); 
		}
		/// <summary>
		/// 异步调用过程：理财通定期投资查询(O)
		/// </summary>
		public virtual void AsynQuarelioCurrencyFixedInvestmentQuery(object sender, CommandCallBack callBack, ICQuarelioCurrencyFixedInvestmentQueryInput input)
		{  
			// Populate and submit, as in every other Asyn method in FundCommandBiz shown here.
			ICQuarelioCurrencyFixedInvestmentQueryCommand command = new ICQuarelioCurrencyFixedInvestmentQueryCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
		    BZCommandExecute.getInstance().AsynExecute(command); 
		}
	  
		/// <summary>
		/// 异步调用过程：理财通定期投资查询(O)
		/// </summary>
		public virtual void AsynQuarelioCurrencyFixedInvestmentQuery (object sender, CommandCallBack callBack, string customerNo,string transactionsType)
		{
			// Two-field input built exactly as in the Get overload. It is forwarded through the
			// virtual input-taking overload, so overriding that overload covers both async entry
			// points.
			ICQuarelioCurrencyFixedInvestmentQueryInput input = new ICQuarelioCurrencyFixedInvestmentQueryInput();
			
			input.CustomerNo =	customerNo;
			input.TransactionsType =	transactionsType;
			AsynQuarelioCurrencyFixedInvestmentQuery (sender, callBack, input);
		}
	}
}
