/*
 * Builds and dispatches fund gateway command objects for transfer checks, transfer password
 * setting, share transfer-out, and the auto-balance, trend and query operations. Every operation
 * follows one pattern. A Get method wraps a caller-supplied input object into a new command,
 * together with the sender as Receiver and the callback, and returns it without running it. An
 * Asyn method builds the same kind of command and hands it to the executor returned by
 * BZCommandExecute.getInstance(). Scalar overloads copy their arguments one by one into a fresh
 * input object and forward to the input-taking version, and nothing here checks, parses or
 * converts any value on the way.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz.gateway.client.command;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
	/// <summary>
	/// 基金命令业务类
	/// </summary>
	public partial class FundCommandBiz
	{
		#region 具体命令方法

        #region 转让风险等级验证

        /// <summary>
        /// 执行转让风险等级验证(重载方法1)
        /// </summary>
        public virtual void AsynQuarelioTurnManageValidate(Object sender, CommandCallBack callBack, string customerNo,
			double validSum 
        ) {
            // A new input object is created on every call, so no state is shared between two calls
            // made with the same customer.
            ICQuarelioTurnManageValidateInput input = new ICQuarelioTurnManageValidateInput();
            input.CustomerNo= customerNo;
			input.ValidSum = validSum;
			// Forwards to the input-taking overload, which builds and dispatches the command; this
			// method only packs customerNo and validSum, and validSum goes through as a raw double
			// with no sign or zero check.
			AsynQuarelioTurnManageValidate(sender,callBack, input);
		}

        #endregion

        #region 基金转让登记

        /// <summary>
        /// 获得基金转让登记命令
        /// </summary>
		public virtual ICQuarelioTurnManagePasswordSetCommand GetQuarelioTurnManagePasswordSetCommand(Object sender, CommandCallBack callBack, ICQuarelioTurnManagePasswordSetInput input) {

            // Only assembles the command; nothing is executed here, so the caller decides when and
            // how to run it. There is no null check, so a null input yields a command whose Input
            // is null.
            ICQuarelioTurnManagePasswordSetCommand agent = new ICQuarelioTurnManagePasswordSetCommand
				{
                    Receiver = sender,
					CallBack=callBack,
                    Input = input
				};

			// The executor is never touched on this path, so nothing reaches the gateway until the
			// caller executes the returned command.
			return agent;
		}

        /// <summary>
        /// 获得基金转让登记命令(重载方法1)
        /// </summary>
        public virtual ICQuarelioTurnManagePasswordSetCommand GetQuarelioTurnManagePasswordSetCommand(Object sender, CommandCallBack callBack,
			string customerNo 
            , string theNewPassword 
            , string needValidCodeCheck 
            ) {
            // The three strings land in the input properties of the same names, in the same order.
            // needValidCodeCheck is a string and is passed on uninterpreted, so any flag
            // convention is left to whatever reads the command.
            ICQuarelioTurnManagePasswordSetInput input = new ICQuarelioTurnManagePasswordSetInput();
            input.CustomerNo= customerNo;
			input.TheNewPassword = theNewPassword;
			input.NeedValidCodeCheck = needValidCodeCheck;
			// Routing through the input-taking Get means a change to how that method assembles the
			// command also applies to this overload.
			return GetQuarelioTurnManagePasswordSetCommand(sender, callBack, input);
		}

        /// <summary>
        /// 执行基金转让登记
        /// </summary>
        public virtual void AsynQuarelioTurnManagePasswordSet(Object sender, CommandCallBack callBack, ICQuarelioTurnManagePasswordSetInput input) {
            // This method builds its own command with property assignments instead of calling the
            // matching Get method. A change made to one of the two construction paths therefore
            // has to be repeated in the other to keep them producing the same command.
            ICQuarelioTurnManagePasswordSetCommand agent = new ICQuarelioTurnManagePasswordSetCommand();
			agent.Receiver = sender;
			agent.CallBack = callBack;
            agent.Input = input;
			// The method returns void, so the caller gets nothing back directly. The only link
			// back to the caller is the Receiver and CallBack stored on agent before it is handed
			// over, which is why they must be set before this call.
			BZCommandExecute.getInstance().AsynExecute(agent);
		}

        /// <summary>
        /// 执行基金转让登记(重载方法1)
        /// </summary>
        public virtual void AsynQuarelioTurnManagePasswordSet(Object sender, CommandCallBack callBack, string customerNo,
			string theNewPassword 
            , string needValidCodeCheck 
        ) {
            // Same field-by-field packing as the Get overload above; when a property is added to
            // the input, both scalar overloads need the new argument.
            ICQuarelioTurnManagePasswordSetInput input = new ICQuarelioTurnManagePasswordSetInput();
            input.CustomerNo= customerNo;
			input.TheNewPassword = theNewPassword;
			input.NeedValidCodeCheck = needValidCodeCheck;
			// Dispatch happens in the input-taking overload, so this method adds nothing beyond
			// building the input.
			AsynQuarelioTurnManagePasswordSet(sender,callBack, input);
		}

        #endregion

        #region 基金份额转托管

        /// <summary>
        /// 获得基金份额转托管命令
        /// </summary>
		public virtual ICSolteTorShareTurnOutCommand GetSolteTorShareTurnOutCommand(Object sender, CommandCallBack callBack, ICSolteTorShareTurnOutInput input) {

            // Same construction as the other Get methods: the sender becomes Receiver and the
            // input is attached unchanged, with no check on any of the three values.
            ICSolteTorShareTurnOutCommand agent = new ICSolteTorShareTurnOutCommand
				{
                    Receiver = sender,
					CallBack=callBack,
                    Input = input
				};

			// Returned unexecuted; the caller must submit it itself if the transfer-out is to
			// happen.
			return agent;
		}

        /// <summary>
        /// 获得基金份额转托管命令(重载方法1)
        /// </summary>
        public virtual ICSolteTorShareTurnOutCommand GetSolteTorShareTurnOutCommand(Object sender, CommandCallBack callBack,
			string customerNo 
            , string turnOutPassword 
            , string outFundCode 
            , string outShareType 
            , string outTransactionsAccount 
            , double amount 
            , string inTransactionsAccount 
            ) {
            // Seven values are copied across. amount is a double stored exactly as given, so zero,
            // negative or fractional amounts are not filtered here. turnOutPassword is copied in
            // plain form into the input.
            ICSolteTorShareTurnOutInput input = new ICSolteTorShareTurnOutInput();
            input.CustomerNo= customerNo;
			input.TurnOutPassword = turnOutPassword;
			input.OutFundCode = outFundCode;
			input.OutShareType = outShareType;
			input.OutTransactionsAccount = outTransactionsAccount;
			input.Amount = amount;
			input.InTransactionsAccount = inTransactionsAccount;
			// Delegating to the input-taking Get keeps the command construction in one place for
			// both Get overloads.
			return GetSolteTorShareTurnOutCommand(sender, callBack, input);
		}

        /// <summary>
        /// 执行基金份额转托管
        /// </summary>
        public virtual void AsynSolteTorShareTurnOut(Object sender, CommandCallBack callBack, ICSolteTorShareTurnOutInput input) {
            // Built separately from GetSolteTorShareTurnOutCommand, so the two construction paths
            // must be kept in step by hand.
            ICSolteTorShareTurnOutCommand agent = new ICSolteTorShareTurnOutCommand();
			agent.Receiver = sender;
			agent.CallBack = callBack;
            agent.Input = input;
			// The caller receives no return value; any outcome can only reach it through the
			// Receiver and CallBack carried on agent.
			BZCommandExecute.getInstance().AsynExecute(agent);
		}

        /// <summary>
        /// 执行基金份额转托管(重载方法1)
        /// </summary>
        public virtual void AsynSolteTorShareTurnOut(Object sender, CommandCallBack callBack, string customerNo,
			string turnOutPassword 
            , string outFundCode 
            , string outShareType 
            , string outTransactionsAccount 
            , double amount 
            , string inTransactionsAccount 
        ) {
            // The argument list matches the Get overload one for one. Because six of the seven
            // arguments are strings, swapping two of them still compiles and silently sends the
            // wrong values.
            ICSolteTorShareTurnOutInput input = new ICSolteTorShareTurnOutInput();
            input.CustomerNo= customerNo;
			input.TurnOutPassword = turnOutPassword;
			input.OutFundCode = outFundCode;
			input.OutShareType = outShareType;
			input.OutTransactionsAccount = outTransactionsAccount;
			input.Amount = amount;
			input.InTransactionsAccount = inTransactionsAccount;
			// The command is built and submitted by the input-taking overload.
			AsynSolteTorShareTurnOut(sender,callBack, input);
		}

        #endregion

        #region 基金自动平衡状态转换

        /// <summary>
        /// 获得基金自动平衡状态转换命令
        /// </summary>
		public virtual ICSolteTorAutoBalanceStateUpdateCommand GetSolteTorAutoBalanceStateUpdateCommand(Object sender, CommandCallBack callBack, ICSolteTorAutoBalanceStateUpdateInput input) {

            // Wraps the input with no validation; agreementNo and operateType travel inside the
            // input untouched.
            ICSolteTorAutoBalanceStateUpdateCommand agent = new ICSolteTorAutoBalanceStateUpdateCommand
				{
                    Receiver = sender,
					CallBack=callBack,
                    Input = input
				};

			// Nothing is submitted here; executing the returned command is left to the caller.
			return agent;
		}

        /// <summary>
        /// 获得基金自动平衡状态转换命令(重载方法1)
        /// </summary>
        public virtual ICSolteTorAutoBalanceStateUpdateCommand GetSolteTorAutoBalanceStateUpdateCommand(Object sender, CommandCallBack callBack,
			string customerNo 
            , string agreementNo 
            , string operateType 
            ) {
            // All three arguments are strings copied without interpretation, so any allowed
            // operateType values are not enforced by this method.
            ICSolteTorAutoBalanceStateUpdateInput input = new ICSolteTorAutoBalanceStateUpdateInput();
            input.CustomerNo= customerNo;
			input.AgreementNo = agreementNo;
			input.OperateType = operateType;
			// Shares the construction logic of the input-taking Get overload.
			return GetSolteTorAutoBalanceStateUpdateCommand(sender, callBack, input);
		}

        /// <summary>
        /// 执行基金自动平衡状态转换
        /// </summary>
        public virtual void AsynSolteTorAutoBalanceStateUpdate(Object sender, CommandCallBack callBack, ICSolteTorAutoBalanceStateUpdateInput input) {
            // Same separate build-and-submit sequence as the other Asyn methods, independent of
            // the Get method for this operation.
            ICSolteTorAutoBalanceStateUpdateCommand agent = new ICSolteTorAutoBalanceStateUpdateCommand();
			agent.Receiver = sender;
			agent.CallBack = callBack;
            agent.Input = input;
			// The command is handed off and the method returns immediately with no result for the
			// caller.
			BZCommandExecute.getInstance().AsynExecute(agent);
		}

        /// <summary>
        /// 执行基金自动平衡状态转换(重载方法1)
        /// </summary>
        public virtual void AsynSolteTorAutoBalanceStateUpdate(Object sender, CommandCallBack callBack, string customerNo,
			string agreementNo 
            , string operateType 
        ) {
            // The input fields are filled in the same order as in the Get overload, which keeps
            // the two scalar paths easy to compare when a field is added.
            ICSolteTorAutoBalanceStateUpdateInput input = new ICSolteTorAutoBalanceStateUpdateInput();
            input.CustomerNo= customerNo;
			input.AgreementNo = agreementNo;
			input.OperateType = operateType;
			// Submission happens in the input-taking overload.
			AsynSolteTorAutoBalanceStateUpdate(sender,callBack, input);
		}

        #endregion

        #region 基金自动平衡查询

        /// <summary>
        /// 获得基金自动平衡查询命令
        /// </summary>
		public virtual ICSolteTorAutoBalanceQueryCommand GetSolteTorAutoBalanceQueryCommand(Object sender, CommandCallBack callBack, ICSolteTorAutoBalanceQueryInput input) {

            // The query needs only a customer number in its input; the command itself is built
            // exactly like every other command here.
            ICSolteTorAutoBalanceQueryCommand agent = new ICSolteTorAutoBalanceQueryCommand
				{
                    Receiver = sender,
					CallBack=callBack,
                    Input = input
				};

			// Returned unexecuted; the caller chooses when to submit it.
			return agent;
		}

        /// <summary>
        /// 获得基金自动平衡查询命令(重载方法1)
        /// </summary>
        public virtual ICSolteTorAutoBalanceQueryCommand GetSolteTorAutoBalanceQueryCommand(Object sender, CommandCallBack callBack,
			string customerNo 
            ) {
            // Only CustomerNo is set, so every other property of the input keeps whatever value
            // its constructor gives it.
            ICSolteTorAutoBalanceQueryInput input = new ICSolteTorAutoBalanceQueryInput();
            input.CustomerNo= customerNo;
			// Goes through the input-taking Get so that both Get overloads build the command the
			// same way.
			return GetSolteTorAutoBalanceQueryCommand(sender, callBack, input);
		}

        /// <summary>
        /// 执行基金自动平衡查询
        /// </summary>
        public virtual void AsynSolteTorAutoBalanceQuery(Object sender, CommandCallBack callBack, ICSolteTorAutoBalanceQueryInput input) {
            // Built independently of GetSolteTorAutoBalanceQueryCommand; both paths must change
            // together.
            ICSolteTorAutoBalanceQueryCommand agent = new ICSolteTorAutoBalanceQueryCommand();
			agent.Receiver = sender;
			agent.CallBack = callBack;
            agent.Input = input;
			// The result of the query is not returned here; it can reach the caller only through
			// the Receiver and CallBack set on agent.
			BZCommandExecute.getInstance().AsynExecute(agent);
		}

        /// <summary>
        /// 执行基金自动平衡查询(重载方法1)
        /// </summary>
        public virtual void AsynSolteTorAutoBalanceQuery(Object sender, CommandCallBack callBack, string customerNo
        ) {
            // A fresh input holding just the customer number, so repeated calls never share an
            // input object.
            ICSolteTorAutoBalanceQueryInput input = new ICSolteTorAutoBalanceQueryInput();
            input.CustomerNo= customerNo;
			// The input-taking overload performs the actual dispatch.
			AsynSolteTorAutoBalanceQuery(sender,callBack, input);
		}

        #endregion

        #region 基金自动平衡定投

        /// <summary>
        /// 获得基金自动平衡定投命令
        /// </summary>
		public virtual ICSolteTorAutoBalancePurchaseCommand GetSolteTorAutoBalancePurchaseCommand(Object sender, CommandCallBack callBack, ICSolteTorAutoBalancePurchaseInput input) {

            // The input is attached as given; none of its limits, fund codes or dates are checked
            // at this point.
            ICSolteTorAutoBalancePurchaseCommand agent = new ICSolteTorAutoBalancePurchaseCommand
				{
                    Receiver = sender,
					CallBack=callBack,
                    Input = input
				};

			// Nothing is executed until the caller submits the returned command.
			return agent;
		}

        /// <summary>
        /// 获得基金自动平衡定投命令(重载方法1)
        /// </summary>
        public virtual ICSolteTorAutoBalancePurchaseCommand GetSolteTorAutoBalancePurchaseCommand(Object sender, CommandCallBack callBack,
			string customerNo 
            , string projectName 
            , string transactionsAccount 
            , string upLimit 
            , string downLimit 
            , string fundCode 
            , string fundCode1 
            , string fundCode2 
            , string fundCode3 
            , int fundCount 
            , string fund1NormalScale 
            , string fund2NormalScale 
            , string fund3NormalScale 
            , System.DateTime terminationDate 
            ) {
            // Fourteen values are copied. fundCount is stored as given and never compared with how
            // many of fundCode1 to fundCode3 are filled in. upLimit, downLimit and the three
            // scales stay strings, so their format and upLimit being above downLimit are not
            // checked here. terminationDate is copied as a DateTime value, Kind included.
            ICSolteTorAutoBalancePurchaseInput input = new ICSolteTorAutoBalancePurchaseInput();
            input.CustomerNo= customerNo;
			input.ProjectName = projectName;
			input.TransactionsAccount = transactionsAccount;
			input.UpLimit = upLimit;
			input.DownLimit = downLimit;
			input.FundCode = fundCode;
			input.FundCode1 = fundCode1;
			input.FundCode2 = fundCode2;
			input.FundCode3 = fundCode3;
			input.FundCount = fundCount;
			input.Fund1NormalScale = fund1NormalScale;
			input.Fund2NormalScale = fund2NormalScale;
			input.Fund3NormalScale = fund3NormalScale;
			input.TerminationDate = terminationDate;
			// Uses the input-taking Get, so both Get overloads produce identically built commands.
			return GetSolteTorAutoBalancePurchaseCommand(sender, callBack, input);
		}

        /// <summary>
        /// 执行基金自动平衡定投
        /// </summary>
        public virtual void AsynSolteTorAutoBalancePurchase(Object sender, CommandCallBack callBack, ICSolteTorAutoBalancePurchaseInput input) {
            // A separate construction path from the matching Get method; a change to one has to be
            // repeated in the other.
            ICSolteTorAutoBalancePurchaseCommand agent = new ICSolteTorAutoBalancePurchaseCommand();
			agent.Receiver = sender;
			agent.CallBack = callBack;
            agent.Input = input;
			// The method returns at once with no result; the outcome depends on what the executor
			// does with agent and its CallBack.
			BZCommandExecute.getInstance().AsynExecute(agent);
		}

        /// <summary>
        /// 执行基金自动平衡定投(重载方法1)
        /// </summary>
        public virtual void AsynSolteTorAutoBalancePurchase(Object sender, CommandCallBack callBack, string customerNo,
			string projectName 
            , string transactionsAccount 
            , string upLimit 
            , string downLimit 
            , string fundCode 
            , string fundCode1 
            , string fundCode2 
            , string fundCode3 
            , int fundCount 
            , string fund1NormalScale 
            , string fund2NormalScale 
            , string fund3NormalScale 
            , System.DateTime terminationDate 
        ) {
            // Mirrors the Get overload field for field. With eleven adjacent string parameters,
            // swapping two arguments in a call compiles silently, so callers must follow this
            // exact order.
            ICSolteTorAutoBalancePurchaseInput input = new ICSolteTorAutoBalancePurchaseInput();
            input.CustomerNo= customerNo;
			input.ProjectName = projectName;
			input.TransactionsAccount = transactionsAccount;
			input.UpLimit = upLimit;
			input.DownLimit = downLimit;
			input.FundCode = fundCode;
			input.FundCode1 = fundCode1;
			input.FundCode2 = fundCode2;
			input.FundCode3 = fundCode3;
			input.FundCount = fundCount;
			input.Fund1NormalScale = fund1NormalScale;
			input.Fund2NormalScale = fund2NormalScale;
			input.Fund3NormalScale = fund3NormalScale;
			input.TerminationDate = terminationDate;
			// The command is built and submitted by the input-taking overload.
			AsynSolteTorAutoBalancePurchase(sender,callBack, input);
		}

        #endregion

        #region 基金自动平衡修改

        /// <summary>
        /// 获得基金自动平衡修改命令
        /// </summary>
		public virtual ICSolteTorAutoBalanceModifyCommand GetSolteTorAutoBalanceModifyCommand(Object sender, CommandCallBack callBack, ICSolteTorAutoBalanceModifyInput input) {

            // Same shape as the purchase command; the input for a modification additionally
            // carries AgreementNo.
            ICSolteTorAutoBalanceModifyCommand agent = new ICSolteTorAutoBalanceModifyCommand
				{
                    Receiver = sender,
					CallBack=callBack,
                    Input = input
				};

			// Returned unexecuted for the caller to submit.
			return agent;
		}

        /// <summary>
        /// 获得基金自动平衡修改命令(重载方法1)
        /// </summary>
        public virtual ICSolteTorAutoBalanceModifyCommand GetSolteTorAutoBalanceModifyCommand(Object sender, CommandCallBack callBack,
			string customerNo 
            , string agreementNo 
            , string projectName 
            , string transactionsAccount 
            , string upLimit 
            , string downLimit 
            , string fundCode 
            , string fundCode1 
            , string fundCode2 
            , string fundCode3 
            , int fundCount 
            , string fund1NormalScale 
            , string fund2NormalScale 
            , string fund3NormalScale 
            , System.DateTime terminationDate 
            ) {
            // This overload differs from the purchase overload only by agreementNo, which comes
            // second. Calls adapted from the purchase overload must insert that string in second
            // place, or every later string shifts by one without a compile error.
            ICSolteTorAutoBalanceModifyInput input = new ICSolteTorAutoBalanceModifyInput();
            input.CustomerNo= customerNo;
			input.AgreementNo = agreementNo;
			input.ProjectName = projectName;
			input.TransactionsAccount = transactionsAccount;
			input.UpLimit = upLimit;
			input.DownLimit = downLimit;
			input.FundCode = fundCode;
			input.FundCode1 = fundCode1;
			input.FundCode2 = fundCode2;
			input.FundCode3 = fundCode3;
			input.FundCount = fundCount;
			input.Fund1NormalScale = fund1NormalScale;
			input.Fund2NormalScale = fund2NormalScale;
			input.Fund3NormalScale = fund3NormalScale;
			input.TerminationDate = terminationDate;
			// Delegates so that both Get overloads share one construction.
			return GetSolteTorAutoBalanceModifyCommand(sender, callBack, input);
		}

        /// <summary>
        /// 执行基金自动平衡修改
        /// </summary>
        public virtual void AsynSolteTorAutoBalanceModify(Object sender, CommandCallBack callBack, ICSolteTorAutoBalanceModifyInput input) {
            // Built on its own rather than through GetSolteTorAutoBalanceModifyCommand; keep the
            // two in step.
            ICSolteTorAutoBalanceModifyCommand agent = new ICSolteTorAutoBalanceModifyCommand();
			agent.Receiver = sender;
			agent.CallBack = callBack;
            agent.Input = input;
			// Hands agent to the executor; no value comes back to the caller from this method.
			BZCommandExecute.getInstance().AsynExecute(agent);
		}

        /// <summary>
        /// 执行基金自动平衡修改(重载方法1)
        /// </summary>
        public virtual void AsynSolteTorAutoBalanceModify(Object sender, CommandCallBack callBack, string customerNo,
			string agreementNo 
            , string projectName 
            , string transactionsAccount 
            , string upLimit 
            , string downLimit 
            , string fundCode 
            , string fundCode1 
            , string fundCode2 
            , string fundCode3 
            , int fundCount 
            , string fund1NormalScale 
            , string fund2NormalScale 
            , string fund3NormalScale 
            , System.DateTime terminationDate 
        ) {
            // Same fifteen assignments as the Get overload. A property added to the modify input
            // needs an argument and an assignment in both scalar overloads.
            ICSolteTorAutoBalanceModifyInput input = new ICSolteTorAutoBalanceModifyInput();
            input.CustomerNo= customerNo;
			input.AgreementNo = agreementNo;
			input.ProjectName = projectName;
			input.TransactionsAccount = transactionsAccount;
			input.UpLimit = upLimit;
			input.DownLimit = downLimit;
			input.FundCode = fundCode;
			input.FundCode1 = fundCode1;
			input.FundCode2 = fundCode2;
			input.FundCode3 = fundCode3;
			input.FundCount = fundCount;
			input.Fund1NormalScale = fund1NormalScale;
			input.Fund2NormalScale = fund2NormalScale;
			input.Fund3NormalScale = fund3NormalScale;
			input.TerminationDate = terminationDate;
			// The input-taking overload performs the dispatch.
			AsynSolteTorAutoBalanceModify(sender,callBack, input);
		}

        #endregion

        #region 基金自动平衡趋势查询

        /// <summary>
        /// 获得基金自动平衡趋势查询命令
        /// </summary>
		public virtual ICSolteTorAutoBalanceTrendQueryCommand GetSolteTorAutoBalanceTrendQueryCommand(Object sender, CommandCallBack callBack, ICSolteTorAutoBalanceTrendQueryInput input) {

            // Built like the plain auto-balance query command; only the command and input types
            // differ.
            ICSolteTorAutoBalanceTrendQueryCommand agent = new ICSolteTorAutoBalanceTrendQueryCommand
				{
                    Receiver = sender,
					CallBack=callBack,
                    Input = input
				};

			// Not executed here; the caller submits it.
			return agent;
		}

        /// <summary>
        /// 获得基金自动平衡趋势查询命令(重载方法1)
        /// </summary>
        public virtual ICSolteTorAutoBalanceTrendQueryCommand GetSolteTorAutoBalanceTrendQueryCommand(Object sender, CommandCallBack callBack,
			string customerNo 
            ) {
            // Only the customer number is set; other input properties keep their constructor
            // values.
            ICSolteTorAutoBalanceTrendQueryInput input = new ICSolteTorAutoBalanceTrendQueryInput();
            input.CustomerNo= customerNo;
			// Routes through the input-taking Get for a single construction path.
			return GetSolteTorAutoBalanceTrendQueryCommand(sender, callBack, input);
		}

        /// <summary>
        /// 执行基金自动平衡趋势查询
        /// </summary>
        public virtual void AsynSolteTorAutoBalanceTrendQuery(Object sender, CommandCallBack callBack, ICSolteTorAutoBalanceTrendQueryInput input) {
            // Separate from the Get method for this query; both construct the command the same way
            // and must be kept that way.
            ICSolteTorAutoBalanceTrendQueryCommand agent = new ICSolteTorAutoBalanceTrendQueryCommand();
			agent.Receiver = sender;
			agent.CallBack = callBack;
            agent.Input = input;
			// Returns immediately; results can only come back through the callback route on agent.
			BZCommandExecute.getInstance().AsynExecute(agent);
		}

        /// <summary>
        /// 执行基金自动平衡趋势查询(重载方法1)
        /// </summary>
        public virtual void AsynSolteTorAutoBalanceTrendQuery(Object sender, CommandCallBack callBack, string customerNo
        ) {
            // A fresh input per call, holding only CustomerNo.
            ICSolteTorAutoBalanceTrendQueryInput input = new ICSolteTorAutoBalanceTrendQueryInput();
            input.CustomerNo= customerNo;
			// Submission is left to the input-taking overload.
			AsynSolteTorAutoBalanceTrendQuery(sender,callBack, input);
		}

        #endregion

        #region 基金自动平衡趋势定投

        /// <summary>
        /// 获得基金自动平衡趋势定投命令
        /// </summary>
		public virtual ICSolteTorAutoBalanceTrendPurchaseCommand GetSolteTorAutoBalanceTrendPurchaseCommand(Object sender, CommandCallBack callBack, ICSolteTorAutoBalanceTrendPurchaseInput input) {

            // The input is attached unchecked, including its index code, moving-average and
            // trigger fields.
            ICSolteTorAutoBalanceTrendPurchaseCommand agent = new ICSolteTorAutoBalanceTrendPurchaseCommand
				{
                    Receiver = sender,
					CallBack=callBack,
                    Input = input
				};

			// Returned without execution.
			return agent;
		}

        /// <summary>
        /// 获得基金自动平衡趋势定投命令(重载方法1)
        /// </summary>
        public virtual ICSolteTorAutoBalanceTrendPurchaseCommand GetSolteTorAutoBalanceTrendPurchaseCommand(Object sender, CommandCallBack callBack,
			string customerNo 
            , string projectName 
            , string transactionsAccount 
            , string referenceIndexCode 
            , string shortAverage 
            , string mediumAverage 
            , string longAverage 
            , string triggerStyle 
            , string upLimit 
            , string downLimit 
            , string fundCode 
            , string fundCode1 
            , string fundCode2 
            , string fundCode3 
            , int fundCount 
            , string fund1UpScale 
            , string fund2UpScale 
            , string fund3UpScale 
            , string fund1DownScale 
            , string fund2DownScale 
            , string fund3DownScale 
            , System.DateTime terminationDate 
            ) {
            // Twenty-two values are copied: twenty strings, the int fundCount and the DateTime
            // terminationDate. The short, medium and long averages and the up and down scales are
            // strings, so they are neither parsed nor range-checked here. fundCount is not
            // compared with how many of the fund codes are set.
            ICSolteTorAutoBalanceTrendPurchaseInput input = new ICSolteTorAutoBalanceTrendPurchaseInput();
            input.CustomerNo= customerNo;
			input.ProjectName = projectName;
			input.TransactionsAccount = transactionsAccount;
			input.ReferenceIndexCode = referenceIndexCode;
			input.ShortAverage = shortAverage;
			input.MediumAverage = mediumAverage;
			input.LongAverage = longAverage;
			input.TriggerStyle = triggerStyle;
			input.UpLimit = upLimit;
			input.DownLimit = downLimit;
			input.FundCode = fundCode;
			input.FundCode1 = fundCode1;
			input.FundCode2 = fundCode2;
			input.FundCode3 = fundCode3;
			input.FundCount = fundCount;
			input.Fund1UpScale = fund1UpScale;
			input.Fund2UpScale = fund2UpScale;
			input.Fund3UpScale = fund3UpScale;
			input.Fund1DownScale = fund1DownScale;
			input.Fund2DownScale = fund2DownScale;
			input.Fund3DownScale = fund3DownScale;
			input.TerminationDate = terminationDate;
			// Both Get overloads end in the same input-taking construction.
			return GetSolteTorAutoBalanceTrendPurchaseCommand(sender, callBack, input);
		}

        /// <summary>
        /// 执行基金自动平衡趋势定投
        /// </summary>
        public virtual void AsynSolteTorAutoBalanceTrendPurchase(Object sender, CommandCallBack callBack, ICSolteTorAutoBalanceTrendPurchaseInput input) {
            // A separate construction path from GetSolteTorAutoBalanceTrendPurchaseCommand;
            // changes must be applied to both.
            ICSolteTorAutoBalanceTrendPurchaseCommand agent = new ICSolteTorAutoBalanceTrendPurchaseCommand();
			agent.Receiver = sender;
			agent.CallBack = callBack;
            agent.Input = input;
			// No result is returned; the caller relies on the Receiver and CallBack carried on
			// agent.
			BZCommandExecute.getInstance().AsynExecute(agent);
		}

        /// <summary>
        /// 执行基金自动平衡趋势定投(重载方法1)
        /// </summary>
        public virtual void AsynSolteTorAutoBalanceTrendPurchase(Object sender, CommandCallBack callBack, string customerNo,
			string projectName 
            , string transactionsAccount 
            , string referenceIndexCode 
            , string shortAverage 
            , string mediumAverage 
            , string longAverage 
            , string triggerStyle 
            , string upLimit 
            , string downLimit 
            , string fundCode 
            , string fundCode1 
            , string fundCode2 
            , string fundCode3 
            , int fundCount 
            , string fund1UpScale 
            , string fund2UpScale 
            , string fund3UpScale 
            , string fund1DownScale 
            , string fund2DownScale 
            , string fund3DownScale 
            , System.DateTime terminationDate 
        ) {
            // Same assignments as the Get overload. With this many string parameters in a row, a
            // misplaced argument compiles silently, so the order in the signature is the only
            // guard.
            ICSolteTorAutoBalanceTrendPurchaseInput input = new ICSolteTorAutoBalanceTrendPurchaseInput();
            input.CustomerNo= customerNo;
			input.ProjectName = projectName;
			input.TransactionsAccount = transactionsAccount;
			input.ReferenceIndexCode = referenceIndexCode;
			input.ShortAverage = shortAverage;
			input.MediumAverage = mediumAverage;
			input.LongAverage = longAverage;
			input.TriggerStyle = triggerStyle;
			input.UpLimit = upLimit;
			input.DownLimit = downLimit;
			input.FundCode = fundCode;
			input.FundCode1 = fundCode1;
			input.FundCode2 = fundCode2;
			input.FundCode3 = fundCode3;
			input.FundCount = fundCount;
			input.Fund1UpScale = fund1UpScale;
			input.Fund2UpScale = fund2UpScale;
			input.Fund3UpScale = fund3UpScale;
			input.Fund1DownScale = fund1DownScale;
			input.Fund2DownScale = fund2DownScale;
			input.Fund3DownScale = fund3DownScale;
			input.TerminationDate = terminationDate;
			// Dispatch is done by the input-taking overload.
			AsynSolteTorAutoBalanceTrendPurchase(sender,callBack, input);
		}

        #endregion

        #region 基金自动平衡趋势修改

        /// <summary>
        /// 获得基金自动平衡趋势修改命令
        /// </summary>
		public virtual ICSolteTorAutoBalanceTrendModifyCommand GetSolteTorAutoBalanceTrendModifyCommand(Object sender, CommandCallBack callBack, ICSolteTorAutoBalanceTrendModifyInput input) {

            // Same as the trend purchase command, with AgreementNo also present in the input.
            ICSolteTorAutoBalanceTrendModifyCommand agent = new ICSolteTorAutoBalanceTrendModifyCommand
				{
                    Receiver = sender,
					CallBack=callBack,
                    Input = input
				};

			// Left for the caller to execute.
			return agent;
		}

        /// <summary>
        /// 获得基金自动平衡趋势修改命令(重载方法1)
        /// </summary>
        public virtual ICSolteTorAutoBalanceTrendModifyCommand GetSolteTorAutoBalanceTrendModifyCommand(Object sender, CommandCallBack callBack,
			string customerNo 
            , string agreementNo 
            , string projectName 
            , string transactionsAccount 
            , string referenceIndexCode 
            , string shortAverage 
            , string mediumAverage 
            , string longAverage 
            , string triggerStyle 
            , string upLimit 
            , string downLimit 
            , string fundCode 
            , string fundCode1 
            , string fundCode2 
            , string fundCode3 
            , int fundCount 
            , string fund1UpScale 
            , string fund2UpScale 
            , string fund3UpScale 
            , string fund1DownScale 
            , string fund2DownScale 
            , string fund3DownScale 
            , System.DateTime terminationDate 
            ) {
            // This overload has twenty-three arguments: the trend purchase list with agreementNo
            // inserted second. Every later string shifts by one relative to the purchase overload,
            // so calls copied from it must be adjusted.
            ICSolteTorAutoBalanceTrendModifyInput input = new ICSolteTorAutoBalanceTrendModifyInput();
            input.CustomerNo= customerNo;
			input.AgreementNo = agreementNo;
			input.ProjectName = projectName;
			input.TransactionsAccount = transactionsAccount;
			input.ReferenceIndexCode = referenceIndexCode;
			input.ShortAverage = shortAverage;
			input.MediumAverage = mediumAverage;
			input.LongAverage = longAverage;
			input.TriggerStyle = triggerStyle;
			input.UpLimit = upLimit;
			input.DownLimit = downLimit;
			input.FundCode = fundCode;
			input.FundCode1 = fundCode1;
			input.FundCode2 = fundCode2;
			input.FundCode3 = fundCode3;
			input.FundCount = fundCount;
			input.Fund1UpScale = fund1UpScale;
			input.Fund2UpScale = fund2UpScale;
			input.Fund3UpScale = fund3UpScale;
			input.Fund1DownScale = fund1DownScale;
			input.Fund2DownScale = fund2DownScale;
			input.Fund3DownScale = fund3DownScale;
			input.TerminationDate = terminationDate;
			// Delegates to the input-taking Get.
			return GetSolteTorAutoBalanceTrendModifyCommand(sender, callBack, input);
		}

        /// <summary>
        /// 执行基金自动平衡趋势修改
        /// </summary>
        public virtual void AsynSolteTorAutoBalanceTrendModify(Object sender, CommandCallBack callBack, ICSolteTorAutoBalanceTrendModifyInput input) {
            // Built independently of the Get method for trend modification; keep both construction
            // paths identical.
            ICSolteTorAutoBalanceTrendModifyCommand agent = new ICSolteTorAutoBalanceTrendModifyCommand();
			agent.Receiver = sender;
			agent.CallBack = callBack;
            agent.Input = input;
			// The command is submitted and the method returns without any result.
			BZCommandExecute.getInstance().AsynExecute(agent);
		}

        /// <summary>
        /// 执行基金自动平衡趋势修改(重载方法1)
        /// </summary>
        public virtual void AsynSolteTorAutoBalanceTrendModify(Object sender, CommandCallBack callBack, string customerNo,
			string agreementNo 
            , string projectName 
            , string transactionsAccount 
            , string referenceIndexCode 
            , string shortAverage 
            , string mediumAverage 
            , string longAverage 
            , string triggerStyle 
            , string upLimit 
            , string downLimit 
            , string fundCode 
            , string fundCode1 
            , string fundCode2 
            , string fundCode3 
            , int fundCount 
            , string fund1UpScale 
            , string fund2UpScale 
            , string fund3UpScale 
            , string fund1DownScale 
            , string fund2DownScale 
            , string fund3DownScale 
            , System.DateTime terminationDate 
        ) {
            // Mirrors the Get overload's twenty-three assignments; a new input property needs
            // adding in both scalar overloads.
            ICSolteTorAutoBalanceTrendModifyInput input = new ICSolteTorAutoBalanceTrendModifyInput();
            input.CustomerNo= customerNo;
			input.AgreementNo = agreementNo;
			input.ProjectName = projectName;
			input.TransactionsAccount = transactionsAccount;
			input.ReferenceIndexCode = referenceIndexCode;
			input.ShortAverage = shortAverage;
			input.MediumAverage = mediumAverage;
			input.LongAverage = longAverage;
			input.TriggerStyle = triggerStyle;
			input.UpLimit = upLimit;
			input.DownLimit = downLimit;
			input.FundCode = fundCode;
			input.FundCode1 = fundCode1;
			input.FundCode2 = fundCode2;
			input.FundCode3 = fundCode3;
			input.FundCount = fundCount;
			input.Fund1UpScale = fund1UpScale;
			input.Fund2UpScale = fund2UpScale;
			input.Fund3UpScale = fund3UpScale;
			input.Fund1DownScale = fund1DownScale;
			input.Fund2DownScale = fund2DownScale;
			input.Fund3DownScale = fund3DownScale;
			input.TerminationDate = terminationDate;
			// The input-taking overload builds and submits the command.
			AsynSolteTorAutoBalanceTrendModify(sender,callBack, input);
		}

        #endregion

        #region 基金智能投资查询

        /// <summary>
        /// 获得基金智能投资查询命令
        /// </summary>
		public virtual ICSolteTorWisdomInvestmentPurchaseQueryCommand GetSolteTorWisdomInvestmentPurchaseQueryCommand(Object sender, CommandCallBack callBack, ICSolteTorWisdomInvestmentPurchaseQueryInput input) {

            // Only Get overloads are defined in this region, so nothing here submits this command.
            // To run it, the caller must execute the returned object itself, for example through
            // BZCommandExecute.getInstance().AsynExecute, as the Asyn methods above do for their
            // commands.
            ICSolteTorWisdomInvestmentPurchaseQueryCommand agent = new ICSolteTorWisdomInvestmentPurchaseQueryCommand
				{
                    Receiver = sender,
					CallBack=callBack,
                    Input = input
				};

			// Returned unexecuted.
			return agent;
		}

        /// <summary>
        /// 获得基金智能投资查询命令(重载方法1)
        /// </summary>
        public virtual ICSolteTorWisdomInvestmentPurchaseQueryCommand GetSolteTorWisdomInvestmentPurchaseQueryCommand(Object sender, CommandCallBack callBack,
			string customerNo 
            ) {
            // Only CustomerNo is filled in; all other input properties keep their constructor
            // values.
            ICSolteTorWisdomInvestmentPurchaseQueryInput input = new ICSolteTorWisdomInvestmentPurchaseQueryInput();
            input.CustomerNo= customerNo;
			// Shares construction with the input-taking Get, so both overloads return the same
			// kind of unexecuted command.
			return GetSolteTorWisdomInvestmentPurchaseQueryCommand(sender, callBack, input);
		}

        #endregion

		#endregion
	}
}
