/*
 * Builds the gateway commands for income-driven fixed investment, income smart-trend investment, a
 * smart combination transfer update and income recharge, and either returns each command or
 * submits it. Every operation has the same shape. A flat-argument overload copies its parameters
 * one by one onto a new input object and forwards it to the overload that takes that input. The
 * Get overloads wrap sender, callback and input in a new command and return it without running it.
 * The Asyn overloads build the same command and hand it to the executor returned by
 * BZCommandExecute.getInstance(). None of these methods reads or writes class fields, and none
 * validates its arguments.
 */
using System;


using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz.gateway.client.command;


namespace weldavan.quarelio.fund.core.biz.gateway.client
{
	public partial class FundCommandBiz
	{
	
		
				/// <summary>
		/// 组合智投转换更新
		/// </summary>
		public virtual void AsynFundSmartCombinationInvestmentTransferUpdate(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string transactionsAccount, string outFundCode, string outShareType, double amount, string cycleUnit, string cycleValue, string transactionsDate, string separatelyCalculateFlag, DateTime terminationDate, int combinationCount, string combinationFundCode1, string combinationShareType1, double combinationAmount1, double combinationRatio1, string combinationFundCode2, string combinationShareType2, double combinationAmount2, double combinationRatio2, string combinationFundCode3, string combinationShareType3, double combinationAmount3, double combinationRatio3, string combinationFundCode4, string combinationShareType4, double combinationAmount4, double combinationRatio4, string combinationFundCode5, string combinationShareType5, double combinationAmount5, double combinationRatio5)
		{
		  // All five numbered combination slots are copied whatever combinationCount says, and
		  // this method does not compare the count with the slots or check amounts and ratios
		  // against each other. For a two-fund plan, slots 3 to 5 still carry whatever the caller
		  // passed, for example null codes and 0 amounts.
		  ICFundSmartCombinationInvestmentTransferUpdateInput input = new ICFundSmartCombinationInvestmentTransferUpdateInput();
		 input.CustomerNo = customerNo;
		 input.AgreementNo = agreementNo;
		 input.TransactionsAccount = transactionsAccount;
		 // The fund being converted out of is described by the OutFundCode and OutShareType pair.
		 // The target funds are described only by the numbered combination slots below.
		 input.OutFundCode = outFundCode;
		 input.OutShareType = outShareType;
		 input.Amount = amount;
		 input.CycleUnit = cycleUnit;
		 input.CycleValue = cycleValue;
		 // transactionsDate stays a string with no parsing or format check here, while
		 // terminationDate below is already a DateTime; both are copied as given.
		 input.TransactionsDate = transactionsDate;
		 input.SeparatelyCalculateFlag = separatelyCalculateFlag;
		 input.TerminationDate = terminationDate;
		 // combinationCount is stored as a plain int next to the slots rather than derived from
		 // them. Callers must keep it consistent with how many slots they fill, because nothing
		 // here does.
		 input.CombinationCount = combinationCount;
		 input.CombinationFundCode1 = combinationFundCode1;
		 input.CombinationShareType1 = combinationShareType1;
		 input.CombinationAmount1 = combinationAmount1;
		 input.CombinationRatio1 = combinationRatio1;
		 input.CombinationFundCode2 = combinationFundCode2;
		 input.CombinationShareType2 = combinationShareType2;
		 input.CombinationAmount2 = combinationAmount2;
		 input.CombinationRatio2 = combinationRatio2;
		 input.CombinationFundCode3 = combinationFundCode3;
		 input.CombinationShareType3 = combinationShareType3;
		 input.CombinationAmount3 = combinationAmount3;
		 input.CombinationRatio3 = combinationRatio3;
		 input.CombinationFundCode4 = combinationFundCode4;
		 input.CombinationShareType4 = combinationShareType4;
		 input.CombinationAmount4 = combinationAmount4;
		 input.CombinationRatio4 = combinationRatio4;
		 input.CombinationFundCode5 = combinationFundCode5;
		 input.CombinationShareType5 = combinationShareType5;
		 input.CombinationAmount5 = combinationAmount5;
		 input.CombinationRatio5 = combinationRatio5;
		 // Forwards through a virtual call to the overload that takes the finished input. A
		 // subclass overriding that overload therefore also intercepts calls made with flat
		 // arguments. This method returns nothing to its caller.
		 AsynFundSmartCombinationInvestmentTransferUpdate(sender,callBack, input);
		}
		
		
		
		/// <summary>
		/// 收益定投状态修改命令
		/// </summary>
		public virtual ICFundIncomeFixedInvestmentStateUpdateCommand GetFundIncomeFixedInvestmentStateUpdateCommand(object sender,CommandCallBack callBack, ICFundIncomeFixedInvestmentStateUpdateInput input)
		{
			// Only constructs the command: sender becomes Receiver, and callBack and input are
			// stored unchanged. Nothing is submitted, so the caller must pass the returned command
			// to an executor for the state change to happen. A null input or callBack is stored as
			// null without complaint.
			return new ICFundIncomeFixedInvestmentStateUpdateCommand(){Receiver=sender,CallBack=callBack,Input=input};
		}
		
		/// <summary>
		/// 收益定投状态修改
		/// </summary>
		public virtual ICFundIncomeFixedInvestmentStateUpdateCommand GetFundIncomeFixedInvestmentStateUpdateCommand(object sender,CommandCallBack callBack, string customerNo, string agreementNo, string operateType)
		{
		  // The state-update input has just three fields. operateType is a free string passed
		  // through unchecked, so any value, including null or empty, reaches the command as
		  // given.
		  ICFundIncomeFixedInvestmentStateUpdateInput input = new ICFundIncomeFixedInvestmentStateUpdateInput();
		 input.CustomerNo = customerNo;
		 input.AgreementNo = agreementNo;
		 input.OperateType = operateType;
		 // Reuses the input overload by virtual call, so both Get forms yield identically wired
		 // commands, and an override of the input form changes both.
		 return GetFundIncomeFixedInvestmentStateUpdateCommand(sender,callBack, input);
		}

				/// <summary>
		/// 收益定投状态修改
		/// </summary>
		public virtual void AsynFundIncomeFixedInvestmentStateUpdate(object sender, CommandCallBack callBack, ICFundIncomeFixedInvestmentStateUpdateInput input)
		{
		  // Builds the same command as the Get overload but does not call it. A new command
		  // property must therefore be wired in both places, and an override of the Get overload
		  // does not affect this submission path.
		  ICFundIncomeFixedInvestmentStateUpdateCommand command = new ICFundIncomeFixedInvestmentStateUpdateCommand();
			command.Receiver = sender;
			command.CallBack=callBack;
			command.Input = input;
			// Submission goes through the single object returned by
			// BZCommandExecute.getInstance(). This method returns when AsynExecute returns and
			// gives its caller no result or command reference.
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// 收益定投状态修改
		/// </summary>
		public virtual void AsynFundIncomeFixedInvestmentStateUpdate(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string operateType)
		{
		  // Mirrors the Get flat overload field for field. Keep the two in step when the input
		  // type gains or loses a property, or the submit and build paths will send different
		  // data.
		  ICFundIncomeFixedInvestmentStateUpdateInput input = new ICFundIncomeFixedInvestmentStateUpdateInput();
		 input.CustomerNo = customerNo;
		 input.AgreementNo = agreementNo;
		 input.OperateType = operateType;
		 // Delegates by virtual call to the input-taking Asyn overload, which does the actual
		 // command construction and submission.
		 AsynFundIncomeFixedInvestmentStateUpdate(sender,callBack, input);
		}
		
		
		
		/// <summary>
		/// 
		///			收益定投查询命令
		///		
		/// </summary>
		public virtual ICFundIncomeFixedInvestmentTransferQueryCommand GetFundIncomeFixedInvestmentTransferQueryCommand(object sender,CommandCallBack callBack, ICFundIncomeFixedInvestmentTransferQueryInput input)
		{
			// Returns an unexecuted query command. Running it and reading its result are left to
			// the caller and whatever consumes callBack.
			return new ICFundIncomeFixedInvestmentTransferQueryCommand(){Receiver=sender,CallBack=callBack,Input=input};
		}
		
		/// <summary>
		/// 
		///			收益定投查询
		///		
		/// </summary>
		public virtual ICFundIncomeFixedInvestmentTransferQueryCommand GetFundIncomeFixedInvestmentTransferQueryCommand(object sender,CommandCallBack callBack, string customerNo)
		{
		  // The query input carries only the customer number, so this overload cannot narrow the
		  // query to one agreement or plan.
		  ICFundIncomeFixedInvestmentTransferQueryInput input = new ICFundIncomeFixedInvestmentTransferQueryInput();
		 input.CustomerNo = customerNo;
		 // Forwards to the input overload, so the returned command is wired exactly as if the
		 // caller had built the input itself.
		 return GetFundIncomeFixedInvestmentTransferQueryCommand(sender,callBack, input);
		}

				/// <summary>
		/// 
		///			收益定投查询
		///		
		/// </summary>
		public virtual void AsynFundIncomeFixedInvestmentTransferQuery(object sender, CommandCallBack callBack, ICFundIncomeFixedInvestmentTransferQueryInput input)
		{
		  // Constructed with separate property assignments rather than an initializer. The result
		  // is the same three properties as in the Get overload, but the code is duplicated.
		  ICFundIncomeFixedInvestmentTransferQueryCommand command = new ICFundIncomeFixedInvestmentTransferQueryCommand();
			command.Receiver = sender;
			command.CallBack=callBack;
			command.Input = input;
			// Hands the query to the shared executor. Any query result can only come back through
			// the stored callBack, since this method returns void.
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// 
		///			收益定投查询
		///		
		/// </summary>
		public virtual void AsynFundIncomeFixedInvestmentTransferQuery(object sender, CommandCallBack callBack, string customerNo)
		{
		  // A customer number alone is enough to build and submit the query; a null customerNo is
		  // passed through as null.
		  ICFundIncomeFixedInvestmentTransferQueryInput input = new ICFundIncomeFixedInvestmentTransferQueryInput();
		 input.CustomerNo = customerNo;
		 AsynFundIncomeFixedInvestmentTransferQuery(sender,callBack, input);
		}
		
		
		
		/// <summary>
		/// 
		///			收益定投转换命令
		///		
		/// </summary>
		public virtual ICFundIncomeFixedInvestmentTransferCommand GetFundIncomeFixedInvestmentTransferCommand(object sender,CommandCallBack callBack, ICFundIncomeFixedInvestmentTransferInput input)
		{
			// Returns the transfer command for a new income fixed-investment plan without
			// submitting it.
			return new ICFundIncomeFixedInvestmentTransferCommand(){Receiver=sender,CallBack=callBack,Input=input};
		}
		
		/// <summary>
		/// 
		///			收益定投转换
		///		
		/// </summary>
		public virtual ICFundIncomeFixedInvestmentTransferCommand GetFundIncomeFixedInvestmentTransferCommand(object sender,CommandCallBack callBack, string customerNo, string projectName, string seedFundCode, string seedShareType, string seedTransactionsAccount, double amount, string inFundCode, string inShareType, string inTransactionsAccount, string cycleUnit, string cycleValue, string transactionsDate, string separatelyCalculateFlag, DateTime terminationDate)
		{
		  // The new-plan input names the plan by projectName and has no agreement number. The
		  // update path below uses agreementNo in that place, with the other fields kept the same.
		  ICFundIncomeFixedInvestmentTransferInput input = new ICFundIncomeFixedInvestmentTransferInput();
		 input.CustomerNo = customerNo;
		 input.ProjectName = projectName;
		 // Seed fields identify the source fund, share type and account. The In fields below
		 // identify the target. Because all six are strings in adjacent parameters, a swapped
		 // argument compiles and is copied silently.
		 input.SeedFundCode = seedFundCode;
		 input.SeedShareType = seedShareType;
		 input.SeedTransactionsAccount = seedTransactionsAccount;
		 // amount is a double copied as given; no sign, zero or rounding check is made here.
		 input.Amount = amount;
		 input.InFundCode = inFundCode;
		 input.InShareType = inShareType;
		 input.InTransactionsAccount = inTransactionsAccount;
		 // Cycle unit and cycle value are both kept as strings and are not parsed or checked
		 // against each other.
		 input.CycleUnit = cycleUnit;
		 input.CycleValue = cycleValue;
		 input.TransactionsDate = transactionsDate;
		 input.SeparatelyCalculateFlag = separatelyCalculateFlag;
		 input.TerminationDate = terminationDate;
		 // Forwards by virtual call to the input overload, which only wraps and returns.
		 return GetFundIncomeFixedInvestmentTransferCommand(sender,callBack, input);
		}

				/// <summary>
		/// 
		///			收益定投转换
		///		
		/// </summary>
		public virtual void AsynFundIncomeFixedInvestmentTransfer(object sender, CommandCallBack callBack, ICFundIncomeFixedInvestmentTransferInput input)
		{
		  // Same command wiring as GetFundIncomeFixedInvestmentTransferCommand, but duplicated
		  // here and submitted immediately instead of returned.
		  ICFundIncomeFixedInvestmentTransferCommand command = new ICFundIncomeFixedInvestmentTransferCommand();
			command.Receiver = sender;
			command.CallBack=callBack;
			command.Input = input;
			// Once AsynExecute is called the command leaves this class. The caller holds no
			// reference to it, so it cannot be inspected or resubmitted from here.
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// 
		///			收益定投转换
		///		
		/// </summary>
		public virtual void AsynFundIncomeFixedInvestmentTransfer(object sender, CommandCallBack callBack, string customerNo, string projectName, string seedFundCode, string seedShareType, string seedTransactionsAccount, double amount, string inFundCode, string inShareType, string inTransactionsAccount, string cycleUnit, string cycleValue, string transactionsDate, string separatelyCalculateFlag, DateTime terminationDate)
		{
		  // Field-for-field copy matching the Get flat overload above. The parameter order must
		  // stay identical between the two, since callers may switch between them.
		  ICFundIncomeFixedInvestmentTransferInput input = new ICFundIncomeFixedInvestmentTransferInput();
		 input.CustomerNo = customerNo;
		 input.ProjectName = projectName;
		 input.SeedFundCode = seedFundCode;
		 input.SeedShareType = seedShareType;
		 input.SeedTransactionsAccount = seedTransactionsAccount;
		 input.Amount = amount;
		 input.InFundCode = inFundCode;
		 input.InShareType = inShareType;
		 input.InTransactionsAccount = inTransactionsAccount;
		 input.CycleUnit = cycleUnit;
		 input.CycleValue = cycleValue;
		 input.TransactionsDate = transactionsDate;
		 input.SeparatelyCalculateFlag = separatelyCalculateFlag;
		 input.TerminationDate = terminationDate;
		 // Delegates to the input-taking overload for the actual submission.
		 AsynFundIncomeFixedInvestmentTransfer(sender,callBack, input);
		}
		
		
		
		/// <summary>
		/// 
		///			收益定投转换更新命令
		///		
		/// </summary>
		public virtual ICFundIncomeFixedInvestmentTransferUpdateCommand GetFundIncomeFixedInvestmentTransferUpdateCommand(object sender,CommandCallBack callBack, ICFundIncomeFixedInvestmentTransferUpdateInput input)
		{
			// Returns the update command for an existing income fixed-investment plan without
			// submitting it.
			return new ICFundIncomeFixedInvestmentTransferUpdateCommand(){Receiver=sender,CallBack=callBack,Input=input};
		}
		
		/// <summary>
		/// 
		///			收益定投转换更新
		///		
		/// </summary>
		public virtual ICFundIncomeFixedInvestmentTransferUpdateCommand GetFundIncomeFixedInvestmentTransferUpdateCommand(object sender,CommandCallBack callBack, string customerNo, string agreementNo, string seedFundCode, string seedShareType, string seedTransactionsAccount, double amount, string inFundCode, string inShareType, string inTransactionsAccount, string cycleUnit, string cycleValue, string transactionsDate, string separatelyCalculateFlag, DateTime terminationDate)
		{
		  // The update input matches the new-plan input except that agreementNo replaces
		  // projectName. The plan is selected by agreement rather than named.
		  ICFundIncomeFixedInvestmentTransferUpdateInput input = new ICFundIncomeFixedInvestmentTransferUpdateInput();
		 input.CustomerNo = customerNo;
		 input.AgreementNo = agreementNo;
		 input.SeedFundCode = seedFundCode;
		 input.SeedShareType = seedShareType;
		 input.SeedTransactionsAccount = seedTransactionsAccount;
		 // In this overload amount follows seedTransactionsAccount, the same position as in the
		 // new-plan overload. The smart-trend update further down places it after triggerStyle
		 // instead.
		 input.Amount = amount;
		 input.InFundCode = inFundCode;
		 input.InShareType = inShareType;
		 input.InTransactionsAccount = inTransactionsAccount;
		 input.CycleUnit = cycleUnit;
		 input.CycleValue = cycleValue;
		 input.TransactionsDate = transactionsDate;
		 input.SeparatelyCalculateFlag = separatelyCalculateFlag;
		 input.TerminationDate = terminationDate;
		 // Forwards by virtual call to the input overload.
		 return GetFundIncomeFixedInvestmentTransferUpdateCommand(sender,callBack, input);
		}

				/// <summary>
		/// 
		///			收益定投转换更新
		///		
		/// </summary>
		public virtual void AsynFundIncomeFixedInvestmentTransferUpdate(object sender, CommandCallBack callBack, ICFundIncomeFixedInvestmentTransferUpdateInput input)
		{
		  // Duplicates the Get wiring and submits immediately through the shared executor instead
		  // of returning the command.
		  ICFundIncomeFixedInvestmentTransferUpdateCommand command = new ICFundIncomeFixedInvestmentTransferUpdateCommand();
			command.Receiver = sender;
			command.CallBack=callBack;
			command.Input = input;
			// No result is returned here; completion is observable only through the stored
			// callBack.
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// 
		///			收益定投转换更新
		///		
		/// </summary>
		public virtual void AsynFundIncomeFixedInvestmentTransferUpdate(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string seedFundCode, string seedShareType, string seedTransactionsAccount, double amount, string inFundCode, string inShareType, string inTransactionsAccount, string cycleUnit, string cycleValue, string transactionsDate, string separatelyCalculateFlag, DateTime terminationDate)
		{
		  // Must stay aligned with the Get flat overload of the same name, which takes the same
		  // parameters in the same order.
		  ICFundIncomeFixedInvestmentTransferUpdateInput input = new ICFundIncomeFixedInvestmentTransferUpdateInput();
		 input.CustomerNo = customerNo;
		 input.AgreementNo = agreementNo;
		 input.SeedFundCode = seedFundCode;
		 input.SeedShareType = seedShareType;
		 input.SeedTransactionsAccount = seedTransactionsAccount;
		 input.Amount = amount;
		 input.InFundCode = inFundCode;
		 input.InShareType = inShareType;
		 input.InTransactionsAccount = inTransactionsAccount;
		 input.CycleUnit = cycleUnit;
		 input.CycleValue = cycleValue;
		 input.TransactionsDate = transactionsDate;
		 input.SeparatelyCalculateFlag = separatelyCalculateFlag;
		 input.TerminationDate = terminationDate;
		 // Delegates to the input-taking overload for construction and submission.
		 AsynFundIncomeFixedInvestmentTransferUpdate(sender,callBack, input);
		}
		
		
		
		/// <summary>
		/// 收益智投状态修改命令
		/// </summary>
		public virtual ICFundIncomeSmartTrendInvestmentStateUpdateCommand GetFundIncomeSmartTrendInvestmentStateUpdateCommand(object sender,CommandCallBack callBack, ICFundIncomeSmartTrendInvestmentStateUpdateInput input)
		{
			// Returns the smart-trend state-update command without submitting it; sender is stored
			// as Receiver.
			return new ICFundIncomeSmartTrendInvestmentStateUpdateCommand(){Receiver=sender,CallBack=callBack,Input=input};
		}
		
		/// <summary>
		/// 收益智投状态修改
		/// </summary>
		public virtual ICFundIncomeSmartTrendInvestmentStateUpdateCommand GetFundIncomeSmartTrendInvestmentStateUpdateCommand(object sender,CommandCallBack callBack, string customerNo, string agreementNo, string operateType)
		{
		  // Same three-field shape as the fixed-investment state update, but a different input and
		  // command type. The two are not interchangeable even though the values match.
		  ICFundIncomeSmartTrendInvestmentStateUpdateInput input = new ICFundIncomeSmartTrendInvestmentStateUpdateInput();
		 input.CustomerNo = customerNo;
		 input.AgreementNo = agreementNo;
		 // operateType is passed through as a string; which values the gateway accepts is not
		 // decided here.
		 input.OperateType = operateType;
		 return GetFundIncomeSmartTrendInvestmentStateUpdateCommand(sender,callBack, input);
		}

				/// <summary>
		/// 收益智投状态修改
		/// </summary>
		public virtual void AsynFundIncomeSmartTrendInvestmentStateUpdate(object sender, CommandCallBack callBack, ICFundIncomeSmartTrendInvestmentStateUpdateInput input)
		{
		  // Builds the command directly instead of calling the Get overload, so an override of the
		  // Get overload does not affect this path.
		  ICFundIncomeSmartTrendInvestmentStateUpdateCommand command = new ICFundIncomeSmartTrendInvestmentStateUpdateCommand();
			command.Receiver = sender;
			command.CallBack=callBack;
			command.Input = input;
			// Submits through the same shared executor instance as every other Asyn method in this
			// class.
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// 收益智投状态修改
		/// </summary>
		public virtual void AsynFundIncomeSmartTrendInvestmentStateUpdate(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string operateType)
		{
		  // Flat-argument form of the call above; it adds no defaults or checks.
		  ICFundIncomeSmartTrendInvestmentStateUpdateInput input = new ICFundIncomeSmartTrendInvestmentStateUpdateInput();
		 input.CustomerNo = customerNo;
		 input.AgreementNo = agreementNo;
		 input.OperateType = operateType;
		 AsynFundIncomeSmartTrendInvestmentStateUpdate(sender,callBack, input);
		}
		
		
		
		/// <summary>
		/// 
		///			收益智投查询命令
		///		
		/// </summary>
		public virtual ICFundIncomeSmartTrendInvestmentTransferQueryCommand GetFundIncomeSmartTrendInvestmentTransferQueryCommand(object sender,CommandCallBack callBack, ICFundIncomeSmartTrendInvestmentTransferQueryInput input)
		{
			// Returns the smart-trend query command unexecuted; the caller decides whether and
			// when to run it.
			return new ICFundIncomeSmartTrendInvestmentTransferQueryCommand(){Receiver=sender,CallBack=callBack,Input=input};
		}
		
		/// <summary>
		/// 
		///			收益智投查询
		///		
		/// </summary>
		public virtual ICFundIncomeSmartTrendInvestmentTransferQueryCommand GetFundIncomeSmartTrendInvestmentTransferQueryCommand(object sender,CommandCallBack callBack, string customerNo)
		{
		  // As with the fixed-investment query, only the customer number is sent, so no
		  // per-agreement filter is possible through this overload.
		  ICFundIncomeSmartTrendInvestmentTransferQueryInput input = new ICFundIncomeSmartTrendInvestmentTransferQueryInput();
		 input.CustomerNo = customerNo;
		 return GetFundIncomeSmartTrendInvestmentTransferQueryCommand(sender,callBack, input);
		}

				/// <summary>
		/// 
		///			收益智投查询
		///		
		/// </summary>
		public virtual void AsynFundIncomeSmartTrendInvestmentTransferQuery(object sender, CommandCallBack callBack, ICFundIncomeSmartTrendInvestmentTransferQueryInput input)
		{
		  // Submits the query immediately; any query result must come back through callBack, since
		  // this method returns void.
		  ICFundIncomeSmartTrendInvestmentTransferQueryCommand command = new ICFundIncomeSmartTrendInvestmentTransferQueryCommand();
			command.Receiver = sender;
			command.CallBack=callBack;
			command.Input = input;
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// 
		///			收益智投查询
		///		
		/// </summary>
		public virtual void AsynFundIncomeSmartTrendInvestmentTransferQuery(object sender, CommandCallBack callBack, string customerNo)
		{
		  // Forwards the single customer number to the input overload via virtual dispatch.
		  ICFundIncomeSmartTrendInvestmentTransferQueryInput input = new ICFundIncomeSmartTrendInvestmentTransferQueryInput();
		 input.CustomerNo = customerNo;
		 AsynFundIncomeSmartTrendInvestmentTransferQuery(sender,callBack, input);
		}
		
		
		
		/// <summary>
		/// 
		///			收益智投转换命令
		///		
		/// </summary>
		public virtual ICFundIncomeSmartTrendInvestmentTransferCommand GetFundIncomeSmartTrendInvestmentTransferCommand(object sender,CommandCallBack callBack, ICFundIncomeSmartTrendInvestmentTransferInput input)
		{
			// Returns the command that creates a smart-trend plan, without submitting it.
			return new ICFundIncomeSmartTrendInvestmentTransferCommand(){Receiver=sender,CallBack=callBack,Input=input};
		}
		
		/// <summary>
		/// 
		///			收益智投转换
		///		
		/// </summary>
		public virtual ICFundIncomeSmartTrendInvestmentTransferCommand GetFundIncomeSmartTrendInvestmentTransferCommand(object sender,CommandCallBack callBack, string customerNo, string appointmentName, string seedFundCode, string seedShareType, string seedTransactionsAccount, string highRiskFundCode, string highRiskShareType, string highRiskTransactionsAccount, string lowRiskFundCode, string lowRiskShareType, string lowRiskTransactionsAccount, string cycleUnit, string cycleValue, string transactionsDate, string referenceIndexCode, string shortAverage, string mediumAverage, string longAverage, string triggerStyle, string separatelyCalculateFlag, DateTime terminationDate)
		{
		  // A new smart-trend plan is named by appointmentName and has no amount field. The update
		  // overloads add Amount and replace the name with agreementNo.
		  ICFundIncomeSmartTrendInvestmentTransferInput input = new ICFundIncomeSmartTrendInvestmentTransferInput();
		 input.CustomerNo = customerNo;
		 input.AppointmentName = appointmentName;
		 input.SeedFundCode = seedFundCode;
		 input.SeedShareType = seedShareType;
		 input.SeedTransactionsAccount = seedTransactionsAccount;
		 // The high-risk and low-risk fields each hold a fund code, share type and account triple,
		 // like the seed fields. All nine are strings, so argument-order mistakes are not caught
		 // at compile time.
		 input.HighRiskFundCode = highRiskFundCode;
		 input.HighRiskShareType = highRiskShareType;
		 input.HighRiskTransactionsAccount = highRiskTransactionsAccount;
		 input.LowRiskFundCode = lowRiskFundCode;
		 input.LowRiskShareType = lowRiskShareType;
		 input.LowRiskTransactionsAccount = lowRiskTransactionsAccount;
		 input.CycleUnit = cycleUnit;
		 input.CycleValue = cycleValue;
		 input.TransactionsDate = transactionsDate;
		 // The reference index code and the three averages are strings copied without parsing. A
		 // non-numeric average reaches the command unchanged.
		 input.ReferenceIndexCode = referenceIndexCode;
		 input.ShortAverage = shortAverage;
		 input.MediumAverage = mediumAverage;
		 input.LongAverage = longAverage;
		 // triggerStyle is a free string passed through as given.
		 input.TriggerStyle = triggerStyle;
		 input.SeparatelyCalculateFlag = separatelyCalculateFlag;
		 input.TerminationDate = terminationDate;
		 // Forwards by virtual call to the input overload, which only wraps and returns the
		 // command.
		 return GetFundIncomeSmartTrendInvestmentTransferCommand(sender,callBack, input);
		}

				/// <summary>
		/// 
		///			收益智投转换
		///		
		/// </summary>
		public virtual void AsynFundIncomeSmartTrendInvestmentTransfer(object sender, CommandCallBack callBack, ICFundIncomeSmartTrendInvestmentTransferInput input)
		{
		  // Duplicates the Get wiring and submits immediately through the shared executor.
		  ICFundIncomeSmartTrendInvestmentTransferCommand command = new ICFundIncomeSmartTrendInvestmentTransferCommand();
			command.Receiver = sender;
			command.CallBack=callBack;
			command.Input = input;
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// 
		///			收益智投转换
		///		
		/// </summary>
		public virtual void AsynFundIncomeSmartTrendInvestmentTransfer(object sender, CommandCallBack callBack, string customerNo, string appointmentName, string seedFundCode, string seedShareType, string seedTransactionsAccount, string highRiskFundCode, string highRiskShareType, string highRiskTransactionsAccount, string lowRiskFundCode, string lowRiskShareType, string lowRiskTransactionsAccount, string cycleUnit, string cycleValue, string transactionsDate, string referenceIndexCode, string shortAverage, string mediumAverage, string longAverage, string triggerStyle, string separatelyCalculateFlag, DateTime terminationDate)
		{
		  // The twenty-one flat parameters map one-to-one onto input properties in declaration
		  // order. Keep them matched with the Get flat overload above.
		  ICFundIncomeSmartTrendInvestmentTransferInput input = new ICFundIncomeSmartTrendInvestmentTransferInput();
		 input.CustomerNo = customerNo;
		 input.AppointmentName = appointmentName;
		 input.SeedFundCode = seedFundCode;
		 input.SeedShareType = seedShareType;
		 input.SeedTransactionsAccount = seedTransactionsAccount;
		 input.HighRiskFundCode = highRiskFundCode;
		 input.HighRiskShareType = highRiskShareType;
		 input.HighRiskTransactionsAccount = highRiskTransactionsAccount;
		 input.LowRiskFundCode = lowRiskFundCode;
		 input.LowRiskShareType = lowRiskShareType;
		 input.LowRiskTransactionsAccount = lowRiskTransactionsAccount;
		 input.CycleUnit = cycleUnit;
		 input.CycleValue = cycleValue;
		 input.TransactionsDate = transactionsDate;
		 input.ReferenceIndexCode = referenceIndexCode;
		 input.ShortAverage = shortAverage;
		 input.MediumAverage = mediumAverage;
		 input.LongAverage = longAverage;
		 input.TriggerStyle = triggerStyle;
		 input.SeparatelyCalculateFlag = separatelyCalculateFlag;
		 input.TerminationDate = terminationDate;
		 // Delegates to the input-taking Asyn overload for submission.
		 AsynFundIncomeSmartTrendInvestmentTransfer(sender,callBack, input);
		}
		
		
		
		/// <summary>
		/// 
		///			收益智投转换更新命令
		///		
		/// </summary>
		public virtual ICFundIncomeSmartTrendInvestmentTransferUpdateCommand GetFundIncomeSmartTrendInvestmentTransferUpdateCommand(object sender,CommandCallBack callBack, ICFundIncomeSmartTrendInvestmentTransferUpdateInput input)
		{
			// Returns the smart-trend update command for an existing agreement without submitting
			// it.
			return new ICFundIncomeSmartTrendInvestmentTransferUpdateCommand(){Receiver=sender,CallBack=callBack,Input=input};
		}
		
		/// <summary>
		/// 
		///			收益智投转换更新
		///		
		/// </summary>
		public virtual ICFundIncomeSmartTrendInvestmentTransferUpdateCommand GetFundIncomeSmartTrendInvestmentTransferUpdateCommand(object sender,CommandCallBack callBack, string customerNo, string agreementNo, string seedFundCode, string seedShareType, string seedTransactionsAccount, string highRiskFundCode, string highRiskShareType, string highRiskTransactionsAccount, string lowRiskFundCode, string lowRiskShareType, string lowRiskTransactionsAccount, string cycleUnit, string cycleValue, string transactionsDate, string referenceIndexCode, string shortAverage, string mediumAverage, string longAverage, string triggerStyle, double amount, string separatelyCalculateFlag, DateTime terminationDate)
		{
		  // Same fields as the smart-trend create input, with agreementNo instead of
		  // appointmentName and an added double amount.
		  ICFundIncomeSmartTrendInvestmentTransferUpdateInput input = new ICFundIncomeSmartTrendInvestmentTransferUpdateInput();
		 input.CustomerNo = customerNo;
		 input.AgreementNo = agreementNo;
		 input.SeedFundCode = seedFundCode;
		 input.SeedShareType = seedShareType;
		 input.SeedTransactionsAccount = seedTransactionsAccount;
		 input.HighRiskFundCode = highRiskFundCode;
		 input.HighRiskShareType = highRiskShareType;
		 input.HighRiskTransactionsAccount = highRiskTransactionsAccount;
		 input.LowRiskFundCode = lowRiskFundCode;
		 input.LowRiskShareType = lowRiskShareType;
		 input.LowRiskTransactionsAccount = lowRiskTransactionsAccount;
		 input.CycleUnit = cycleUnit;
		 input.CycleValue = cycleValue;
		 input.TransactionsDate = transactionsDate;
		 input.ReferenceIndexCode = referenceIndexCode;
		 input.ShortAverage = shortAverage;
		 input.MediumAverage = mediumAverage;
		 input.LongAverage = longAverage;
		 input.TriggerStyle = triggerStyle;
		 // amount arrives after triggerStyle in the parameter list. A caller adapting a
		 // fixed-investment call, where amount comes right after the seed account, must reorder
		 // its arguments.
		 input.Amount = amount;
		 input.SeparatelyCalculateFlag = separatelyCalculateFlag;
		 input.TerminationDate = terminationDate;
		 // Forwards by virtual call to the input overload.
		 return GetFundIncomeSmartTrendInvestmentTransferUpdateCommand(sender,callBack, input);
		}

				/// <summary>
		/// 
		///			收益智投转换更新
		///		
		/// </summary>
		public virtual void AsynFundIncomeSmartTrendInvestmentTransferUpdate(object sender, CommandCallBack callBack, ICFundIncomeSmartTrendInvestmentTransferUpdateInput input)
		{
		  // Builds and submits in one step, without reusing the Get overload's construction.
		  ICFundIncomeSmartTrendInvestmentTransferUpdateCommand command = new ICFundIncomeSmartTrendInvestmentTransferUpdateCommand();
			command.Receiver = sender;
			command.CallBack=callBack;
			command.Input = input;
			// After AsynExecute the caller keeps no handle on the command; results flow only
			// through callBack.
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// 
		///			收益智投转换更新
		///		
		/// </summary>
		public virtual void AsynFundIncomeSmartTrendInvestmentTransferUpdate(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string seedFundCode, string seedShareType, string seedTransactionsAccount, string highRiskFundCode, string highRiskShareType, string highRiskTransactionsAccount, string lowRiskFundCode, string lowRiskShareType, string lowRiskTransactionsAccount, string cycleUnit, string cycleValue, string transactionsDate, string referenceIndexCode, string shortAverage, string mediumAverage, string longAverage, string triggerStyle, double amount, string separatelyCalculateFlag, DateTime terminationDate)
		{
		  // Must stay in step with the Get flat overload, which takes the same parameters in the
		  // same order.
		  ICFundIncomeSmartTrendInvestmentTransferUpdateInput input = new ICFundIncomeSmartTrendInvestmentTransferUpdateInput();
		 input.CustomerNo = customerNo;
		 input.AgreementNo = agreementNo;
		 input.SeedFundCode = seedFundCode;
		 input.SeedShareType = seedShareType;
		 input.SeedTransactionsAccount = seedTransactionsAccount;
		 input.HighRiskFundCode = highRiskFundCode;
		 input.HighRiskShareType = highRiskShareType;
		 input.HighRiskTransactionsAccount = highRiskTransactionsAccount;
		 input.LowRiskFundCode = lowRiskFundCode;
		 input.LowRiskShareType = lowRiskShareType;
		 input.LowRiskTransactionsAccount = lowRiskTransactionsAccount;
		 input.CycleUnit = cycleUnit;
		 input.CycleValue = cycleValue;
		 input.TransactionsDate = transactionsDate;
		 input.ReferenceIndexCode = referenceIndexCode;
		 input.ShortAverage = shortAverage;
		 input.MediumAverage = mediumAverage;
		 input.LongAverage = longAverage;
		 input.TriggerStyle = triggerStyle;
		 input.Amount = amount;
		 input.SeparatelyCalculateFlag = separatelyCalculateFlag;
		 input.TerminationDate = terminationDate;
		 // Delegates to the input-taking overload for the actual submission.
		 AsynFundIncomeSmartTrendInvestmentTransferUpdate(sender,callBack, input);
		}
		
		
		
		/// <summary>
		/// 收益充值命令
		/// </summary>
		public virtual ICFundIncomeRechargeCommand GetFundIncomeRechargeCommand(object sender,CommandCallBack callBack, ICFundIncomeRechargeInput input)
		{
			// Constructs the recharge command with sender as Receiver and leaves submission to the
			// caller, like the other Get overloads.
			return new ICFundIncomeRechargeCommand(){Receiver=sender,CallBack=callBack,Input=input};
		}
	}
	
}
