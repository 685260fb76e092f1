/*
 * Builds command objects for a set of fund operations and either returns them unsent or submits
 * them to a shared executor. Most operations come as an input-object overload plus a
 * flat-parameter overload that copies each argument into a new input and then delegates to the
 * input overload, so the command setup lives in one place per operation. Get methods create a
 * fresh command carrying the sender as Receiver, the callback and the input, and return it without
 * running it. Asyn methods build the same command and pass it to
 * BZCommandExecute.getInstance().AsynExecute, returning nothing. No state is kept between calls in
 * this code, and no argument is checked, parsed or converted on the way through.
 */
using System;


using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway.def;



namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    public partial class FundCommandBiz
    {

	/// <summary>
	/// Creates a new command on every call and fills it with sender as Receiver, callBack as
	/// CallBack and the given input. There are no null checks, so a null sender, callback or input
	/// reaches the executor unchanged. This method returns nothing, so it gives the caller no
	/// result of its own.
	/// </summary>
	public virtual void AsynSolteTorWisdomInvestmentPurchaseQuery(object sender, CommandCallBack callBack, ICSolteTorWisdomInvestmentPurchaseQueryInput input)
	{

		ICSolteTorWisdomInvestmentPurchaseQueryCommand cmd = new ICSolteTorWisdomInvestmentPurchaseQueryCommand();
		cmd.Receiver = sender;
		cmd.CallBack = callBack;
		cmd.Input = input;
		// getInstance() is called on each submission rather than held in a field, so each Asyn
		// method uses whatever executor that accessor returns at the moment of the call.
		BZCommandExecute.getInstance().AsynExecute(cmd);
	}

	/// <summary>
	/// Convenience overload for when only a customer number is needed. It delegates to the input
	/// overload instead of repeating the command setup. Because both overloads are virtual, an
	/// override of the input overload also changes what this one does.
	/// </summary>
	public virtual void AsynSolteTorWisdomInvestmentPurchaseQuery(object sender, CommandCallBack callBack, string customerNo)
	{
		ICSolteTorWisdomInvestmentPurchaseQueryInput input = new ICSolteTorWisdomInvestmentPurchaseQueryInput();
		
		// Only CustomerNo is set, so every other property of the input keeps the value its
		// constructor gives it.
		input.CustomerNo = customerNo;
		AsynSolteTorWisdomInvestmentPurchaseQuery(sender, callBack, input);
	}

	/// <summary>
	/// Returns the command without executing it, so the caller decides when and where it runs and
	/// can adjust it first. The object initializer sets the same three properties that the Asyn
	/// methods set one statement at a time.
	/// </summary>
	public virtual ICSolteTorWisdomInvestmentTransQueryCommand GetSolteTorWisdomInvestmentTransQueryCommand(object sender, CommandCallBack callBack, ICSolteTorWisdomInvestmentTransQueryInput input)
	{

		  return new ICSolteTorWisdomInvestmentTransQueryCommand(){Receiver = sender,CallBack = callBack,Input = input}; 
	}

	
	/// <summary>
	/// Wraps customerNo in a new input and hands it to the input overload, so a subclass overriding
	/// that overload controls both Get paths.
	/// </summary>
	public virtual ICSolteTorWisdomInvestmentTransQueryCommand GetSolteTorWisdomInvestmentTransQueryCommand(object sender, CommandCallBack callBack, string customerNo)
	{
		ICSolteTorWisdomInvestmentTransQueryInput input = new ICSolteTorWisdomInvestmentTransQueryInput();
		
		input.CustomerNo = customerNo;
		return GetSolteTorWisdomInvestmentTransQueryCommand(sender, callBack, input);
	}
	


	/// <summary>
	/// Runs the same build-and-submit sequence as the purchase query, using the trans query command
	/// type. A caller that needs the command object before submission uses
	/// GetSolteTorWisdomInvestmentTransQueryCommand instead.
	/// </summary>
	public virtual void AsynSolteTorWisdomInvestmentTransQuery(object sender, CommandCallBack callBack, ICSolteTorWisdomInvestmentTransQueryInput input)
	{

		ICSolteTorWisdomInvestmentTransQueryCommand cmd = new ICSolteTorWisdomInvestmentTransQueryCommand();
		cmd.Receiver = sender;
		cmd.CallBack = callBack;
		cmd.Input = input;
		BZCommandExecute.getInstance().AsynExecute(cmd);
	}

	/// <summary>
	/// Sets only CustomerNo and then delegates, so the command built here matches one built from an
	/// input holding just that value.
	/// </summary>
	public virtual void AsynSolteTorWisdomInvestmentTransQuery(object sender, CommandCallBack callBack, string customerNo)
	{
		ICSolteTorWisdomInvestmentTransQueryInput input = new ICSolteTorWisdomInvestmentTransQueryInput();
		
		input.CustomerNo = customerNo;
		AsynSolteTorWisdomInvestmentTransQuery(sender, callBack, input);
	}

	/// <summary>
	/// Returns an unsent purchase command. Nothing is sent until the caller passes it on.
	/// </summary>
	public virtual ICSolteTorWisdomInvestmentPurchaseCommand GetSolteTorWisdomInvestmentPurchaseCommand(object sender, CommandCallBack callBack, ICSolteTorWisdomInvestmentPurchaseInput input)
	{

		  return new ICSolteTorWisdomInvestmentPurchaseCommand(){Receiver = sender,CallBack = callBack,Input = input}; 
	}

	
	/// <summary>
	/// Maps seventeen arguments one-to-one onto the input's properties. Thresholds, rates, cycle
	/// values and the transaction date stay strings, and amount stays a double. Nothing is parsed,
	/// range-checked or validated here, so for example an amount of -5.0 or a stopWinRate of "abc"
	/// is passed on unchanged.
	/// </summary>
	public virtual ICSolteTorWisdomInvestmentPurchaseCommand GetSolteTorWisdomInvestmentPurchaseCommand(object sender, CommandCallBack callBack, string customerNo, string projectName, string transactionsAccount, string purchaseFundCode, string stopWinModel, string stopWinRate, string addThresholdIsOn, string firstAddThresholdValue, string secondAddThresholdValue, string thirdAddThresholdValue, string firstAddQuotiety, string secondAddQuotiety, string thirdAddQuotiety, string cycleUnit, string cycleValue, string transactionsDate, double amount)
	{
		ICSolteTorWisdomInvestmentPurchaseInput input = new ICSolteTorWisdomInvestmentPurchaseInput();
		
		input.CustomerNo = customerNo;
		input.ProjectName = projectName;
		input.TransactionsAccount = transactionsAccount;
		input.PurchaseFundCode = purchaseFundCode;
		input.StopWinModel = stopWinModel;
		input.StopWinRate = stopWinRate;
		// AddThresholdIsOn is carried as a string rather than a bool, and this code neither checks
		// nor normalises its value.
		input.AddThresholdIsOn = addThresholdIsOn;
		input.FirstAddThresholdValue = firstAddThresholdValue;
		input.SecondAddThresholdValue = secondAddThresholdValue;
		input.ThirdAddThresholdValue = thirdAddThresholdValue;
		input.FirstAddQuotiety = firstAddQuotiety;
		input.SecondAddQuotiety = secondAddQuotiety;
		input.ThirdAddQuotiety = thirdAddQuotiety;
		input.CycleUnit = cycleUnit;
		input.CycleValue = cycleValue;
		input.TransactionsDate = transactionsDate;
		// Amount is the only numeric argument in this call. A double cannot hold every decimal
		// exactly; 0.1, for instance, is stored as the nearest binary value. No rounding to any
		// currency precision happens here.
		input.Amount = amount;
		return GetSolteTorWisdomInvestmentPurchaseCommand(sender, callBack, input);
	}
	


	/// <summary>
	/// Submits a fresh purchase command. This overload and the flat one below differ only in who
	/// builds the input.
	/// </summary>
	public virtual void AsynSolteTorWisdomInvestmentPurchase(object sender, CommandCallBack callBack, ICSolteTorWisdomInvestmentPurchaseInput input)
	{

		ICSolteTorWisdomInvestmentPurchaseCommand cmd = new ICSolteTorWisdomInvestmentPurchaseCommand();
		cmd.Receiver = sender;
		cmd.CallBack = callBack;
		cmd.Input = input;
		BZCommandExecute.getInstance().AsynExecute(cmd);
	}

	/// <summary>
	/// Fills the input exactly as the flat GetSolteTorWisdomInvestmentPurchaseCommand overload
	/// does, then submits it instead of returning it. The two copies of the property mapping have
	/// to be kept in step. A property added to one and not the other would make the Get and Asyn
	/// paths send different inputs for the same arguments.
	/// </summary>
	public virtual void AsynSolteTorWisdomInvestmentPurchase(object sender, CommandCallBack callBack, string customerNo, string projectName, string transactionsAccount, string purchaseFundCode, string stopWinModel, string stopWinRate, string addThresholdIsOn, string firstAddThresholdValue, string secondAddThresholdValue, string thirdAddThresholdValue, string firstAddQuotiety, string secondAddQuotiety, string thirdAddQuotiety, string cycleUnit, string cycleValue, string transactionsDate, double amount)
	{
		ICSolteTorWisdomInvestmentPurchaseInput input = new ICSolteTorWisdomInvestmentPurchaseInput();
		
		input.CustomerNo = customerNo;
		input.ProjectName = projectName;
		input.TransactionsAccount = transactionsAccount;
		input.PurchaseFundCode = purchaseFundCode;
		input.StopWinModel = stopWinModel;
		input.StopWinRate = stopWinRate;
		input.AddThresholdIsOn = addThresholdIsOn;
		input.FirstAddThresholdValue = firstAddThresholdValue;
		input.SecondAddThresholdValue = secondAddThresholdValue;
		input.ThirdAddThresholdValue = thirdAddThresholdValue;
		input.FirstAddQuotiety = firstAddQuotiety;
		input.SecondAddQuotiety = secondAddQuotiety;
		input.ThirdAddQuotiety = thirdAddQuotiety;
		input.CycleUnit = cycleUnit;
		input.CycleValue = cycleValue;
		input.TransactionsDate = transactionsDate;
		input.Amount = amount;
		AsynSolteTorWisdomInvestmentPurchase(sender, callBack, input);
	}

	/// <summary>
	/// Returns an unsent transform command holding sender, callback and input. The caller is
	/// responsible for submitting it.
	/// </summary>
	public virtual ICSolteTorWisdomInvestmentTransformCommand GetSolteTorWisdomInvestmentTransformCommand(object sender, CommandCallBack callBack, ICSolteTorWisdomInvestmentTransformInput input)
	{

		  return new ICSolteTorWisdomInvestmentTransformCommand(){Receiver = sender,CallBack = callBack,Input = input}; 
	}

	
	/// <summary>
	/// Takes both an inFundCode and an outFundCode in place of a single purchase fund code, in that
	/// order: in before out. Both are strings, so swapping them at a call site compiles without
	/// error and sends the reversed pair. All other fields are mapped as in the purchase overloads.
	/// </summary>
	public virtual ICSolteTorWisdomInvestmentTransformCommand GetSolteTorWisdomInvestmentTransformCommand(object sender, CommandCallBack callBack, string customerNo, string projectName, string transactionsAccount, string inFundCode, string outFundCode, string stopWinModel, string stopWinRate, string addThresholdIsOn, string firstAddThresholdValue, string secondAddThresholdValue, string thirdAddThresholdValue, string firstAddQuotiety, string secondAddQuotiety, string thirdAddQuotiety, string cycleUnit, string cycleValue, string transactionsDate, double amount)
	{
		ICSolteTorWisdomInvestmentTransformInput input = new ICSolteTorWisdomInvestmentTransformInput();
		
		input.CustomerNo = customerNo;
		input.ProjectName = projectName;
		input.TransactionsAccount = transactionsAccount;
		input.InFundCode = inFundCode;
		input.OutFundCode = outFundCode;
		input.StopWinModel = stopWinModel;
		input.StopWinRate = stopWinRate;
		input.AddThresholdIsOn = addThresholdIsOn;
		input.FirstAddThresholdValue = firstAddThresholdValue;
		input.SecondAddThresholdValue = secondAddThresholdValue;
		input.ThirdAddThresholdValue = thirdAddThresholdValue;
		input.FirstAddQuotiety = firstAddQuotiety;
		input.SecondAddQuotiety = secondAddQuotiety;
		input.ThirdAddQuotiety = thirdAddQuotiety;
		input.CycleUnit = cycleUnit;
		input.CycleValue = cycleValue;
		input.TransactionsDate = transactionsDate;
		input.Amount = amount;
		return GetSolteTorWisdomInvestmentTransformCommand(sender, callBack, input);
	}
	


	/// <summary>
	/// Builds and submits a transform command in the same way the other Asyn methods do for their
	/// own command types.
	/// </summary>
	public virtual void AsynSolteTorWisdomInvestmentTransform(object sender, CommandCallBack callBack, ICSolteTorWisdomInvestmentTransformInput input)
	{

		ICSolteTorWisdomInvestmentTransformCommand cmd = new ICSolteTorWisdomInvestmentTransformCommand();
		cmd.Receiver = sender;
		cmd.CallBack = callBack;
		cmd.Input = input;
		BZCommandExecute.getInstance().AsynExecute(cmd);
	}

	/// <summary>
	/// Mirrors the flat Get overload for transform, including the in-before-out order of the fund
	/// codes, and then submits instead of returning. Changes to the property list need to be made
	/// in both places.
	/// </summary>
	public virtual void AsynSolteTorWisdomInvestmentTransform(object sender, CommandCallBack callBack, string customerNo, string projectName, string transactionsAccount, string inFundCode, string outFundCode, string stopWinModel, string stopWinRate, string addThresholdIsOn, string firstAddThresholdValue, string secondAddThresholdValue, string thirdAddThresholdValue, string firstAddQuotiety, string secondAddQuotiety, string thirdAddQuotiety, string cycleUnit, string cycleValue, string transactionsDate, double amount)
	{
		ICSolteTorWisdomInvestmentTransformInput input = new ICSolteTorWisdomInvestmentTransformInput();
		input.CustomerNo = customerNo;
		input.ProjectName = projectName;
		input.TransactionsAccount = transactionsAccount;
		input.InFundCode = inFundCode;
		input.OutFundCode = outFundCode;
		input.StopWinModel = stopWinModel;
		input.StopWinRate = stopWinRate;
		input.AddThresholdIsOn = addThresholdIsOn;
		input.FirstAddThresholdValue = firstAddThresholdValue;
		input.SecondAddThresholdValue = secondAddThresholdValue;
		input.ThirdAddThresholdValue = thirdAddThresholdValue;
		input.FirstAddQuotiety = firstAddQuotiety;
		input.SecondAddQuotiety = secondAddQuotiety;
		input.ThirdAddQuotiety = thirdAddQuotiety;
		input.CycleUnit = cycleUnit;
		input.CycleValue = cycleValue;
		input.TransactionsDate = transactionsDate;
		input.Amount = amount;
		AsynSolteTorWisdomInvestmentTransform(sender, callBack, input);
	}

	/// <summary>
	/// Returns an unsent purchase-modify command. Nothing is sent until the caller passes it on.
	/// </summary>
	public virtual ICSolteTorWisdomInvestmentPurchaseModifyCommand GetSolteTorWisdomInvestmentPurchaseModifyCommand(object sender, CommandCallBack callBack, ICSolteTorWisdomInvestmentPurchaseModifyInput input)
	{

		  return new ICSolteTorWisdomInvestmentPurchaseModifyCommand(){Receiver = sender,CallBack = callBack,Input = input}; 
	}

	
	/// <summary>
	/// Adds AgreementNo, OpenDate, LastTransactionDate and AvailableValue to the purchase fields.
	/// This overload takes no addThresholdIsOn argument and sets no such property, so the new input
	/// keeps whatever its constructor gives for any property not assigned below.
	/// </summary>
	public virtual ICSolteTorWisdomInvestmentPurchaseModifyCommand GetSolteTorWisdomInvestmentPurchaseModifyCommand(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string projectName, string transactionsAccount, string purchaseFundCode, DateTime openDate, DateTime lastTransactionDate, string stopWinModel, string stopWinRate, string firstAddThresholdValue, string secondAddThresholdValue, string thirdAddThresholdValue, string firstAddQuotiety, string secondAddQuotiety, string thirdAddQuotiety, string cycleUnit, string cycleValue, string transactionsDate, double amount, double availableValue)
	{
		ICSolteTorWisdomInvestmentPurchaseModifyInput input = new ICSolteTorWisdomInvestmentPurchaseModifyInput();
		
		input.CustomerNo = customerNo;
		input.AgreementNo = agreementNo;
		input.ProjectName = projectName;
		input.TransactionsAccount = transactionsAccount;
		input.PurchaseFundCode = purchaseFundCode;
		// openDate and lastTransactionDate are DateTime values, while transactionsDate stays a
		// string. The DateTime values are stored as passed, Kind included, and a default(DateTime)
		// argument is sent as is.
		input.OpenDate = openDate;
		input.LastTransactionDate = lastTransactionDate;
		input.StopWinModel = stopWinModel;
		input.StopWinRate = stopWinRate;
		input.FirstAddThresholdValue = firstAddThresholdValue;
		input.SecondAddThresholdValue = secondAddThresholdValue;
		input.ThirdAddThresholdValue = thirdAddThresholdValue;
		input.FirstAddQuotiety = firstAddQuotiety;
		input.SecondAddQuotiety = secondAddQuotiety;
		input.ThirdAddQuotiety = thirdAddQuotiety;
		input.CycleUnit = cycleUnit;
		input.CycleValue = cycleValue;
		input.TransactionsDate = transactionsDate;
		input.Amount = amount;
		// availableValue comes right after amount, and both are doubles. Swapping them at a call
		// site compiles and sends the two values reversed.
		input.AvailableValue = availableValue;
		return GetSolteTorWisdomInvestmentPurchaseModifyCommand(sender, callBack, input);
	}
	


	/// <summary>
	/// Submits a fresh purchase-modify command built from the caller's input, with no checks on the
	/// input's contents.
	/// </summary>
	public virtual void AsynSolteTorWisdomInvestmentPurchaseModify(object sender, CommandCallBack callBack, ICSolteTorWisdomInvestmentPurchaseModifyInput input)
	{

		ICSolteTorWisdomInvestmentPurchaseModifyCommand cmd = new ICSolteTorWisdomInvestmentPurchaseModifyCommand();
		cmd.Receiver = sender;
		cmd.CallBack = callBack;
		cmd.Input = input;
		BZCommandExecute.getInstance().AsynExecute(cmd);
	}

	/// <summary>
	/// Same twenty-argument mapping as the flat purchase-modify Get overload, followed by
	/// submission. Keep the two mappings identical when either changes.
	/// </summary>
	public virtual void AsynSolteTorWisdomInvestmentPurchaseModify(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string projectName, string transactionsAccount, string purchaseFundCode, DateTime openDate, DateTime lastTransactionDate, string stopWinModel, string stopWinRate, string firstAddThresholdValue, string secondAddThresholdValue, string thirdAddThresholdValue, string firstAddQuotiety, string secondAddQuotiety, string thirdAddQuotiety, string cycleUnit, string cycleValue, string transactionsDate, double amount, double availableValue)
	{
		ICSolteTorWisdomInvestmentPurchaseModifyInput input = new ICSolteTorWisdomInvestmentPurchaseModifyInput();
		input.CustomerNo = customerNo;
		input.AgreementNo = agreementNo;
		input.ProjectName = projectName;
		input.TransactionsAccount = transactionsAccount;
		input.PurchaseFundCode = purchaseFundCode;
		input.OpenDate = openDate;
		input.LastTransactionDate = lastTransactionDate;
		input.StopWinModel = stopWinModel;
		input.StopWinRate = stopWinRate;
		input.FirstAddThresholdValue = firstAddThresholdValue;
		input.SecondAddThresholdValue = secondAddThresholdValue;
		input.ThirdAddThresholdValue = thirdAddThresholdValue;
		input.FirstAddQuotiety = firstAddQuotiety;
		input.SecondAddQuotiety = secondAddQuotiety;
		input.ThirdAddQuotiety = thirdAddQuotiety;
		input.CycleUnit = cycleUnit;
		input.CycleValue = cycleValue;
		input.TransactionsDate = transactionsDate;
		input.Amount = amount;
		input.AvailableValue = availableValue;
		AsynSolteTorWisdomInvestmentPurchaseModify(sender, callBack, input);
	}

	/// <summary>
	/// Returns an unsent transform-modify command. Nothing is sent until the caller passes it on.
	/// </summary>
	public virtual ICSolteTorWisdomInvestmentTransformModifyCommand GetSolteTorWisdomInvestmentTransformModifyCommand(object sender, CommandCallBack callBack, ICSolteTorWisdomInvestmentTransformModifyInput input)
	{

		  return new ICSolteTorWisdomInvestmentTransformModifyCommand(){Receiver = sender,CallBack = callBack,Input = input}; 
	}

	
	/// <summary>
	/// The argument order here is outFundCode then inFundCode, the reverse of the transform create
	/// overloads. Since both are strings, the compiler cannot catch a call that follows the other
	/// method's order; named arguments avoid the mix-up.
	/// </summary>
	public virtual ICSolteTorWisdomInvestmentTransformModifyCommand GetSolteTorWisdomInvestmentTransformModifyCommand(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string projectName, string transactionsAccount, string outFundCode, string inFundCode, DateTime openDate, DateTime lastTransactionDate, string stopWinModel, string stopWinRate, string firstAddThresholdValue, string secondAddThresholdValue, string thirdAddThresholdValue, string firstAddQuotiety, string secondAddQuotiety, string thirdAddQuotiety, string cycleUnit, string cycleValue, string transactionsDate, double amount, double availableValue)
	{
		ICSolteTorWisdomInvestmentTransformModifyInput input = new ICSolteTorWisdomInvestmentTransformModifyInput();
		
		input.CustomerNo = customerNo;
		input.AgreementNo = agreementNo;
		input.ProjectName = projectName;
		input.TransactionsAccount = transactionsAccount;
		input.OutFundCode = outFundCode;
		input.InFundCode = inFundCode;
		input.OpenDate = openDate;
		input.LastTransactionDate = lastTransactionDate;
		input.StopWinModel = stopWinModel;
		input.StopWinRate = stopWinRate;
		input.FirstAddThresholdValue = firstAddThresholdValue;
		input.SecondAddThresholdValue = secondAddThresholdValue;
		input.ThirdAddThresholdValue = thirdAddThresholdValue;
		input.FirstAddQuotiety = firstAddQuotiety;
		input.SecondAddQuotiety = secondAddQuotiety;
		input.ThirdAddQuotiety = thirdAddQuotiety;
		input.CycleUnit = cycleUnit;
		input.CycleValue = cycleValue;
		input.TransactionsDate = transactionsDate;
		input.Amount = amount;
		input.AvailableValue = availableValue;
		return GetSolteTorWisdomInvestmentTransformModifyCommand(sender, callBack, input);
	}
	


	/// <summary>
	/// Submits a fresh transform-modify command built from the caller's input.
	/// </summary>
	public virtual void AsynSolteTorWisdomInvestmentTransformModify(object sender, CommandCallBack callBack, ICSolteTorWisdomInvestmentTransformModifyInput input)
	{

		ICSolteTorWisdomInvestmentTransformModifyCommand cmd = new ICSolteTorWisdomInvestmentTransformModifyCommand();
		cmd.Receiver = sender;
		cmd.CallBack = callBack;
		cmd.Input = input;
		BZCommandExecute.getInstance().AsynExecute(cmd);
	}

	/// <summary>
	/// Repeats the out-before-in fund code order of the flat Get overload above, so calls written
	/// for one of the two overloads line up with the other.
	/// </summary>
	public virtual void AsynSolteTorWisdomInvestmentTransformModify(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string projectName, string transactionsAccount, string outFundCode, string inFundCode, DateTime openDate, DateTime lastTransactionDate, string stopWinModel, string stopWinRate, string firstAddThresholdValue, string secondAddThresholdValue, string thirdAddThresholdValue, string firstAddQuotiety, string secondAddQuotiety, string thirdAddQuotiety, string cycleUnit, string cycleValue, string transactionsDate, double amount, double availableValue)
	{
		ICSolteTorWisdomInvestmentTransformModifyInput input = new ICSolteTorWisdomInvestmentTransformModifyInput();
		input.CustomerNo = customerNo;
		input.AgreementNo = agreementNo;
		input.ProjectName = projectName;
		input.TransactionsAccount = transactionsAccount;
		input.OutFundCode = outFundCode;
		input.InFundCode = inFundCode;
		input.OpenDate = openDate;
		input.LastTransactionDate = lastTransactionDate;
		input.StopWinModel = stopWinModel;
		input.StopWinRate = stopWinRate;
		input.FirstAddThresholdValue = firstAddThresholdValue;
		input.SecondAddThresholdValue = secondAddThresholdValue;
		input.ThirdAddThresholdValue = thirdAddThresholdValue;
		input.FirstAddQuotiety = firstAddQuotiety;
		input.SecondAddQuotiety = secondAddQuotiety;
		input.ThirdAddQuotiety = thirdAddQuotiety;
		input.CycleUnit = cycleUnit;
		input.CycleValue = cycleValue;
		input.TransactionsDate = transactionsDate;
		input.Amount = amount;
		input.AvailableValue = availableValue;
		AsynSolteTorWisdomInvestmentTransformModify(sender, callBack, input);
	}

	/// <summary>
	/// Returns an unsent state-update command holding sender, callback and input.
	/// </summary>
	public virtual ICSolteTorWisdomInvestmentStateUpdateCommand GetSolteTorWisdomInvestmentStateUpdateCommand(object sender, CommandCallBack callBack, ICSolteTorWisdomInvestmentStateUpdateInput input)
	{

		  return new ICSolteTorWisdomInvestmentStateUpdateCommand(){Receiver = sender,CallBack = callBack,Input = input}; 
	}

	
	/// <summary>
	/// A state update needs only the customer, the agreement and an operateType string. Which
	/// operateType values are accepted is not checked here.
	/// </summary>
	public virtual ICSolteTorWisdomInvestmentStateUpdateCommand GetSolteTorWisdomInvestmentStateUpdateCommand(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string operateType)
	{
		ICSolteTorWisdomInvestmentStateUpdateInput input = new ICSolteTorWisdomInvestmentStateUpdateInput();
		
		input.CustomerNo = customerNo;
		input.AgreementNo = agreementNo;
		input.OperateType = operateType;
		return GetSolteTorWisdomInvestmentStateUpdateCommand(sender, callBack, input);
	}
	


	/// <summary>
	/// Submits a fresh state-update command built from the caller's input.
	/// </summary>
	public virtual void AsynSolteTorWisdomInvestmentStateUpdate(object sender, CommandCallBack callBack, ICSolteTorWisdomInvestmentStateUpdateInput input)
	{

		ICSolteTorWisdomInvestmentStateUpdateCommand cmd = new ICSolteTorWisdomInvestmentStateUpdateCommand();
		cmd.Receiver = sender;
		cmd.CallBack = callBack;
		cmd.Input = input;
		BZCommandExecute.getInstance().AsynExecute(cmd);
	}

	/// <summary>
	/// Copies the three arguments into a new input and delegates, so the flat and input paths
	/// submit the same command shape.
	/// </summary>
	public virtual void AsynSolteTorWisdomInvestmentStateUpdate(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string operateType)
	{
		ICSolteTorWisdomInvestmentStateUpdateInput input = new ICSolteTorWisdomInvestmentStateUpdateInput();
		input.CustomerNo = customerNo;
		input.AgreementNo = agreementNo;
		input.OperateType = operateType;
		AsynSolteTorWisdomInvestmentStateUpdate(sender, callBack, input);
	}

	/// <summary>
	/// Returns an unsent history auto stop-loss command. Nothing is sent until the caller passes it
	/// on.
	/// </summary>
	public virtual ICSolteTorHistoryTransactionAutoStopLossCommand GetSolteTorHistoryTransactionAutoStopLossCommand(object sender, CommandCallBack callBack, ICSolteTorHistoryTransactionAutoStopLossInput input)
	{

		  return new ICSolteTorHistoryTransactionAutoStopLossCommand(){Receiver = sender,CallBack = callBack,Input = input}; 
	}

	
	/// <summary>
	/// Maps sixteen arguments onto the stop-loss input. The condition arrives as three separate
	/// strings (fundCodeCondition, binaryOperation and expectValueCondition), which are stored
	/// verbatim; nothing here combines or evaluates them. The transaction amount is held in
	/// TransactionAmount, a double, rather than in an Amount property.
	/// </summary>
	public virtual ICSolteTorHistoryTransactionAutoStopLossCommand GetSolteTorHistoryTransactionAutoStopLossCommand(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string projectName, string stopLossFundCode, string transactionsAccount, double transactionAmount, string referenceIndexCode, string stopLossValue, string fundCodeCondition, string binaryOperation, string expectValueCondition, string appointmentStyle, DateTime endDate, string inFundCode, string transactionAccount2, string stopLossType)
	{
		ICSolteTorHistoryTransactionAutoStopLossInput input = new ICSolteTorHistoryTransactionAutoStopLossInput();
		
		input.CustomerNo = customerNo;
		input.AgreementNo = agreementNo;
		input.ProjectName = projectName;
		input.StopLossFundCode = stopLossFundCode;
		input.TransactionsAccount = transactionsAccount;
		input.TransactionAmount = transactionAmount;
		input.ReferenceIndexCode = referenceIndexCode;
		input.StopLossValue = stopLossValue;
		input.FundCodeCondition = fundCodeCondition;
		input.BinaryOperation = binaryOperation;
		input.ExpectValueCondition = expectValueCondition;
		input.AppointmentStyle = appointmentStyle;
		input.EndDate = endDate;
		input.InFundCode = inFundCode;
		// TransactionAccount2 is a separate property from TransactionsAccount, and each receives
		// its own argument. This code neither requires nor prevents the two from holding the same
		// account.
		input.TransactionAccount2 = transactionAccount2;
		input.StopLossType = stopLossType;
		return GetSolteTorHistoryTransactionAutoStopLossCommand(sender, callBack, input);
	}
	


	/// <summary>
	/// Submits a fresh history stop-loss command built from the caller's input.
	/// </summary>
	public virtual void AsynSolteTorHistoryTransactionAutoStopLoss(object sender, CommandCallBack callBack, ICSolteTorHistoryTransactionAutoStopLossInput input)
	{

		ICSolteTorHistoryTransactionAutoStopLossCommand cmd = new ICSolteTorHistoryTransactionAutoStopLossCommand();
		cmd.Receiver = sender;
		cmd.CallBack = callBack;
		cmd.Input = input;
		BZCommandExecute.getInstance().AsynExecute(cmd);
	}

	/// <summary>
	/// Same sixteen-argument mapping as the flat Get overload above, including endDate as a
	/// DateTime stored unchanged, followed by submission.
	/// </summary>
	public virtual void AsynSolteTorHistoryTransactionAutoStopLoss(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string projectName, string stopLossFundCode, string transactionsAccount, double transactionAmount, string referenceIndexCode, string stopLossValue, string fundCodeCondition, string binaryOperation, string expectValueCondition, string appointmentStyle, DateTime endDate, string inFundCode, string transactionAccount2, string stopLossType)
	{
		ICSolteTorHistoryTransactionAutoStopLossInput input = new ICSolteTorHistoryTransactionAutoStopLossInput();
		input.CustomerNo = customerNo;
		input.AgreementNo = agreementNo;
		input.ProjectName = projectName;
		input.StopLossFundCode = stopLossFundCode;
		input.TransactionsAccount = transactionsAccount;
		input.TransactionAmount = transactionAmount;
		input.ReferenceIndexCode = referenceIndexCode;
		input.StopLossValue = stopLossValue;
		input.FundCodeCondition = fundCodeCondition;
		input.BinaryOperation = binaryOperation;
		input.ExpectValueCondition = expectValueCondition;
		input.AppointmentStyle = appointmentStyle;
		input.EndDate = endDate;
		input.InFundCode = inFundCode;
		input.TransactionAccount2 = transactionAccount2;
		input.StopLossType = stopLossType;
		AsynSolteTorHistoryTransactionAutoStopLoss(sender, callBack, input);
	}

	/// <summary>
	/// Returns an unsent appointment auto stop-loss command carrying sender, callback and input.
	/// The caller must pass it on for anything to be sent.
	/// </summary>
	public virtual ICSolteTorAppointmentTransactionAutoStopLossCommand GetSolteTorAppointmentTransactionAutoStopLossCommand(object sender, CommandCallBack callBack, ICSolteTorAppointmentTransactionAutoStopLossInput input)
	{

		  return new ICSolteTorAppointmentTransactionAutoStopLossCommand(){Receiver = sender,CallBack = callBack,Input = input}; 
	}
    }
}
