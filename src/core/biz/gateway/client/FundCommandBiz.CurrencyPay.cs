/*
 * Builds gateway commands for fund operations and either returns them to the caller or submits
 * them to run asynchronously. A command is assembled by putting the request fields in a typed
 * input object, then giving the command the caller as Receiver, the CommandCallBack as CallBack
 * and the input as Input. The Get methods only build and return a command, so the caller decides
 * when to run it. The Asyn methods build one and pass it to the instance returned by
 * BZCommandExecute.getInstance(). Overloads that take loose arguments copy them one-to-one into a
 * new input, then delegate to the same-named overload that takes the input object, so the
 * Receiver, CallBack and Input wiring is not repeated.
 */
using System;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz.gateway.client.command;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
	public partial class FundCommandBiz {
		/// <summary>
		/// Copies the fifteen request values into a fresh input and hands it to the input-taking
		/// overload. That call builds the command; nothing is executed here.
		/// </summary>
		public virtual ICSolteTorAppointmentTransactionAutoStopLossCommand GetSolteTorAppointmentTransactionAutoStopLossCommand(Object sender, CommandCallBack callBack, String customerNo, String agreementNo, String projectName, String stopLossFundCode, String transactionsAccount, String referenceIndexCode, String stopLossValue, String fundCodeCondition, String binaryOperation, String expectValueCondition, String appointmentStyle, DateTime endDate, String inFundCode, String transactionAccount2, String stopLossType)
        {
			// A new input per call keeps two commands from sharing request fields. Nothing is
			// validated first, so a null or empty string reaches the input unchanged.
			var  input = new ICSolteTorAppointmentTransactionAutoStopLossInput();
			input.CustomerNo =  customerNo;
			input.AgreementNo =  agreementNo;
			input.ProjectName =  projectName;
			input.StopLossFundCode =  stopLossFundCode;
			input.TransactionsAccount =  transactionsAccount;
			input.ReferenceIndexCode =  referenceIndexCode;
			// StopLossValue, BinaryOperation and ExpectValueCondition are all strings and are not
			// parsed here, so "5" and "5.0" are stored exactly as written and are not treated as
			// equal.
			input.StopLossValue =  stopLossValue;
			input.FundCodeCondition =  fundCodeCondition;
			input.BinaryOperation =  binaryOperation;
			input.ExpectValueCondition =  expectValueCondition;
			input.AppointmentStyle =  appointmentStyle;
			// DateTime is a value type, so EndDate always holds a value. A caller that passes
			// default(DateTime) sends DateTime.MinValue, not an absent date.
			input.EndDate =  endDate;
			input.InFundCode =  inFundCode;
			input.TransactionAccount2 =  transactionAccount2;
			input.StopLossType =  stopLossType;
            // The delegated call gets the same sender and callBack, so the built command carries
            // this caller as its Receiver and CallBack.
            return GetSolteTorAppointmentTransactionAutoStopLossCommand(sender, callBack, input);
        }
    #region ICSolteTorAppointmentTransactionAutoStopLossCommand

		/// <summary>
		/// Uses the same field mapping as the Get overload above but ends in asynchronous
		/// submission. If a field is added to the input type, it must be copied in both flattened
		/// overloads, or one path will send it unset.
		/// </summary>
		public virtual void AsynSolteTorAppointmentTransactionAutoStopLoss(Object sender, CommandCallBack callBack, String customerNo, String agreementNo, String projectName, String stopLossFundCode, String transactionsAccount, String referenceIndexCode, String stopLossValue, String fundCodeCondition, String binaryOperation, String expectValueCondition, String appointmentStyle, DateTime endDate, String inFundCode, String transactionAccount2, String stopLossType)
        {

			var  input = new ICSolteTorAppointmentTransactionAutoStopLossInput();
			input.CustomerNo =  customerNo;
			input.AgreementNo =  agreementNo;
			input.ProjectName =  projectName;
			input.StopLossFundCode =  stopLossFundCode;
			input.TransactionsAccount =  transactionsAccount;
			input.ReferenceIndexCode =  referenceIndexCode;
			input.StopLossValue =  stopLossValue;
			input.FundCodeCondition =  fundCodeCondition;
			input.BinaryOperation =  binaryOperation;
			input.ExpectValueCondition =  expectValueCondition;
			input.AppointmentStyle =  appointmentStyle;
			input.EndDate =  endDate;
			input.InFundCode =  inFundCode;
			input.TransactionAccount2 =  transactionAccount2;
			input.StopLossType =  stopLossType;
            // Routes through the input-taking overload below, so building and submitting the
            // command stay in one method.
            AsynSolteTorAppointmentTransactionAutoStopLoss(sender, callBack,input);
        }

		/// <summary>
		/// Returns void and stores the command nowhere in this class, so after this call the caller
		/// holds no reference to the submitted command.
		/// </summary>
		public virtual void AsynSolteTorAppointmentTransactionAutoStopLoss(Object sender, CommandCallBack callBack, ICSolteTorAppointmentTransactionAutoStopLossInput input)
        {
			
			// These property assignments do the same as the object initializer in the Get methods.
			// All three must be set before AsynExecute, because this method hands the command over
			// only once, at the end.
			var command = new ICSolteTorAppointmentTransactionAutoStopLossCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;			
			// getInstance() is called on each submission, so the command goes to whatever instance
			// it returns at that moment rather than one cached in this class.
			BZCommandExecute.getInstance().AsynExecute(command);
        }

    #endregion

		/// <summary>
		/// Builds the simulation command without running it. The input is not checked, so a null
		/// input gives a command whose Input is null.
		/// </summary>
		public virtual ICSolteTorIncomeInvestmentTradingSimulationCommand GetSolteTorIncomeInvestmentTradingSimulationCommand(Object sender, CommandCallBack callBack, ICSolteTorIncomeInvestmentTradingSimulationInput input)
        {
			return new ICSolteTorIncomeInvestmentTradingSimulationCommand{Receiver = sender, CallBack = callBack, Input = input};
        }

		/// <summary>
		/// Takes nine loose values, two DateTime and seven strings. ShortAverage, MediumAverage and
		/// LongAverage are strings, so a value such as "5" is stored as text, and no ordering
		/// between the three is enforced here.
		/// </summary>
		public virtual ICSolteTorIncomeInvestmentTradingSimulationCommand GetSolteTorIncomeInvestmentTradingSimulationCommand(Object sender, CommandCallBack callBack, DateTime beginDate, DateTime endDate, String fundCode, String isTrendTag, String referenceIndexCode, String trendRule, String shortAverage, String mediumAverage, String longAverage)
        {
			var  input = new ICSolteTorIncomeInvestmentTradingSimulationInput();
			input.BeginDate =  beginDate;
			input.EndDate =  endDate;
			input.FundCode =  fundCode;
			input.IsTrendTag =  isTrendTag;
			input.ReferenceIndexCode =  referenceIndexCode;
			input.TrendRule =  trendRule;
			input.ShortAverage =  shortAverage;
			input.MediumAverage =  mediumAverage;
			input.LongAverage =  longAverage;
            // The command comes from the input-taking overload above, so this method returns it
            // unexecuted.
            return GetSolteTorIncomeInvestmentTradingSimulationCommand(sender, callBack, input);
        }
    #region ICSolteTorIncomeInvestmentTradingSimulationCommand

		/// <summary>
		/// Submission counterpart of the Get methods above. In this region the input-taking
		/// overload comes before the flattened one, the reverse of the stop-loss region; the order
		/// has no effect on which overload a call resolves to.
		/// </summary>
		public virtual void AsynSolteTorIncomeInvestmentTradingSimulation(Object sender, CommandCallBack callBack, ICSolteTorIncomeInvestmentTradingSimulationInput input)
        {
			
			var command = new ICSolteTorIncomeInvestmentTradingSimulationCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;			
			BZCommandExecute.getInstance().AsynExecute(command);
        }

		/// <summary>
		/// Copies the same nine fields as the flattened Get overload. A BeginDate later than
		/// EndDate, for example a begin in June with an end in March, is not rejected here and is
		/// passed on as given.
		/// </summary>
		public virtual void AsynSolteTorIncomeInvestmentTradingSimulation(Object sender, CommandCallBack callBack, DateTime beginDate, DateTime endDate, String fundCode, String isTrendTag, String referenceIndexCode, String trendRule, String shortAverage, String mediumAverage, String longAverage)
        {

			var  input = new ICSolteTorIncomeInvestmentTradingSimulationInput();
			input.BeginDate =  beginDate;
			input.EndDate =  endDate;
			input.FundCode =  fundCode;
			input.IsTrendTag =  isTrendTag;
			input.ReferenceIndexCode =  referenceIndexCode;
			input.TrendRule =  trendRule;
			input.ShortAverage =  shortAverage;
			input.MediumAverage =  mediumAverage;
			input.LongAverage =  longAverage;
            // Delegates so that building and submitting the command happen only in the
            // input-taking overload.
            AsynSolteTorIncomeInvestmentTradingSimulation(sender, callBack,input);
        }

    #endregion

		/// <summary>
		/// Uses whatever input the caller supplies. The overload below supplies one with no fields
		/// set.
		/// </summary>
		public virtual ICQuarelioQueryFundIncomeBeginEndDateCommand GetQuarelioQueryFundIncomeBeginEndDateCommand(Object sender, CommandCallBack callBack, ICQuarelioQueryFundIncomeBeginEndDateInput input)
        {
			return new ICQuarelioQueryFundIncomeBeginEndDateCommand{Receiver = sender, CallBack = callBack, Input = input};
        }

		public virtual ICQuarelioQueryFundIncomeBeginEndDateCommand GetQuarelioQueryFundIncomeBeginEndDateCommand(Object sender, CommandCallBack callBack)
        {
			// No property is assigned, so the request carries only the values the input type's
			// constructor leaves in place.
			var  input = new ICQuarelioQueryFundIncomeBeginEndDateInput();
            return GetQuarelioQueryFundIncomeBeginEndDateCommand(sender, callBack, input);
        }
    #region ICQuarelioQueryFundIncomeBeginEndDateCommand

		public virtual void AsynQuarelioQueryFundIncomeBeginEndDate(Object sender, CommandCallBack callBack, ICQuarelioQueryFundIncomeBeginEndDateInput input)
        {
			
			var command = new ICQuarelioQueryFundIncomeBeginEndDateCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;			
			BZCommandExecute.getInstance().AsynExecute(command);
        }

		/// <summary>
		/// A fresh default input is made on each call, so two submissions never share one input
		/// instance.
		/// </summary>
		public virtual void AsynQuarelioQueryFundIncomeBeginEndDate(Object sender, CommandCallBack callBack)
        {

			var  input = new ICQuarelioQueryFundIncomeBeginEndDateInput();
            AsynQuarelioQueryFundIncomeBeginEndDate(sender, callBack,input);
        }

    #endregion

		/// <summary>
		/// Builds the buy-in command from a caller-prepared input and returns it without submitting
		/// it.
		/// </summary>
		public virtual ICSolteTorAutoBalanceBuyInCommand GetSolteTorAutoBalanceBuyInCommand(Object sender, CommandCallBack callBack, ICSolteTorAutoBalanceBuyInInput input)
        {
			return new ICSolteTorAutoBalanceBuyInCommand{Receiver = sender, CallBack = callBack, Input = input};
        }

		/// <summary>
		/// Takes three separate account strings: TransactionsAccount, InTransactionsAccount and
		/// OutTransactionsAccount. Each is copied to its own property with no cross-check, so
		/// passing the same value for all three goes through unchanged.
		/// </summary>
		public virtual ICSolteTorAutoBalanceBuyInCommand GetSolteTorAutoBalanceBuyInCommand(Object sender, CommandCallBack callBack, String customerNo, String agreementNo, String projectName, String fundCode, String outFundCode, String transactionsAccount, String inTransactionsAccount, String outTransactionsAccount, double amount)
        {
			var  input = new ICSolteTorAutoBalanceBuyInInput();
			input.CustomerNo =  customerNo;
			input.AgreementNo =  agreementNo;
			input.ProjectName =  projectName;
			input.FundCode =  fundCode;
			input.OutFundCode =  outFundCode;
			input.TransactionsAccount =  transactionsAccount;
			input.InTransactionsAccount =  inTransactionsAccount;
			input.OutTransactionsAccount =  outTransactionsAccount;
			// Amount is copied as a double with no range check, so 0 or -5.0 reaches the input as
			// is. A value like 0.1 is held as the nearest binary double, not an exact decimal.
			input.Amount =  amount;
            return GetSolteTorAutoBalanceBuyInCommand(sender, callBack, input);
        }
    #region ICSolteTorAutoBalanceBuyInCommand

		/// <summary>
		/// Submits the buy-in command. The input object is stored as Input exactly as passed.
		/// </summary>
		public virtual void AsynSolteTorAutoBalanceBuyIn(Object sender, CommandCallBack callBack, ICSolteTorAutoBalanceBuyInInput input)
        {
			
			var command = new ICSolteTorAutoBalanceBuyInCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;			
			BZCommandExecute.getInstance().AsynExecute(command);
        }

		/// <summary>
		/// Does the same nine-value copy as the flattened Get overload, then submits through the
		/// input-taking overload.
		/// </summary>
		public virtual void AsynSolteTorAutoBalanceBuyIn(Object sender, CommandCallBack callBack, String customerNo, String agreementNo, String projectName, String fundCode, String outFundCode, String transactionsAccount, String inTransactionsAccount, String outTransactionsAccount, double amount)
        {

			var  input = new ICSolteTorAutoBalanceBuyInInput();
			input.CustomerNo =  customerNo;
			input.AgreementNo =  agreementNo;
			input.ProjectName =  projectName;
			input.FundCode =  fundCode;
			input.OutFundCode =  outFundCode;
			input.TransactionsAccount =  transactionsAccount;
			input.InTransactionsAccount =  inTransactionsAccount;
			input.OutTransactionsAccount =  outTransactionsAccount;
			input.Amount =  amount;
            AsynSolteTorAutoBalanceBuyIn(sender, callBack,input);
        }

    #endregion

		/// <summary>
		/// Builds the pay-state query command around the caller's input without executing it.
		/// </summary>
		public virtual ICQuarelioQueryCurrencyPayStateCommand GetQuarelioQueryCurrencyPayStateCommand(Object sender, CommandCallBack callBack, ICQuarelioQueryCurrencyPayStateInput input)
        {
			return new ICQuarelioQueryCurrencyPayStateCommand{Receiver = sender, CallBack = callBack, Input = input};
        }

		/// <summary>
		/// Only CustomerNo is set. Any other input property keeps its default value.
		/// </summary>
		public virtual ICQuarelioQueryCurrencyPayStateCommand GetQuarelioQueryCurrencyPayStateCommand(Object sender, CommandCallBack callBack, String customerNo)
        {
			var  input = new ICQuarelioQueryCurrencyPayStateInput();
			input.CustomerNo =  customerNo;
            return GetQuarelioQueryCurrencyPayStateCommand(sender, callBack, input);
        }
    #region ICQuarelioQueryCurrencyPayStateCommand

		/// <summary>
		/// Submits the pay-state query. The caller gets no return value.
		/// </summary>
		public virtual void AsynQuarelioQueryCurrencyPayState(Object sender, CommandCallBack callBack, ICQuarelioQueryCurrencyPayStateInput input)
        {
			
			var command = new ICQuarelioQueryCurrencyPayStateCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;			
			BZCommandExecute.getInstance().AsynExecute(command);
        }

		/// <summary>
		/// Wraps a single customerNo in a new input before submitting it.
		/// </summary>
		public virtual void AsynQuarelioQueryCurrencyPayState(Object sender, CommandCallBack callBack, String customerNo)
        {

			var  input = new ICQuarelioQueryCurrencyPayStateInput();
			input.CustomerNo =  customerNo;
            AsynQuarelioQueryCurrencyPayState(sender, callBack,input);
        }

    #endregion

		/// <summary>
		/// Builds the pay-open command from the given input and returns it unexecuted.
		/// </summary>
		public virtual ICQuarelioCurrencyPayOpenCommand GetQuarelioCurrencyPayOpenCommand(Object sender, CommandCallBack callBack, ICQuarelioCurrencyPayOpenInput input)
        {
			return new ICQuarelioCurrencyPayOpenCommand{Receiver = sender, CallBack = callBack, Input = input};
        }

		/// <summary>
		/// Sets only CustomerNo, so the request differs from the pay-state query only in its input
		/// and command types.
		/// </summary>
		public virtual ICQuarelioCurrencyPayOpenCommand GetQuarelioCurrencyPayOpenCommand(Object sender, CommandCallBack callBack, String customerNo)
        {
			var  input = new ICQuarelioCurrencyPayOpenInput();
			input.CustomerNo =  customerNo;
            return GetQuarelioCurrencyPayOpenCommand(sender, callBack, input);
        }
    #region ICQuarelioCurrencyPayOpenCommand

		/// <summary>
		/// Submits the pay-open command through the shared executor instance.
		/// </summary>
		public virtual void AsynQuarelioCurrencyPayOpen(Object sender, CommandCallBack callBack, ICQuarelioCurrencyPayOpenInput input)
        {
			
			var command = new ICQuarelioCurrencyPayOpenCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;			
			BZCommandExecute.getInstance().AsynExecute(command);
        }

		/// <summary>
		/// A fresh input is created per call, even though only one field is filled.
		/// </summary>
		public virtual void AsynQuarelioCurrencyPayOpen(Object sender, CommandCallBack callBack, String customerNo)
        {

			var  input = new ICQuarelioCurrencyPayOpenInput();
			input.CustomerNo =  customerNo;
            AsynQuarelioCurrencyPayOpen(sender, callBack,input);
        }

    #endregion

		/// <summary>
		/// Builds the validate command and returns it for the caller to run.
		/// </summary>
		public virtual ICQuarelioCurrencyPayValidateCommand GetQuarelioCurrencyPayValidateCommand(Object sender, CommandCallBack callBack, ICQuarelioCurrencyPayValidateInput input)
        {
			return new ICQuarelioCurrencyPayValidateCommand{Receiver = sender, CallBack = callBack, Input = input};
        }

		/// <summary>
		/// validSum is a double and is not range-checked, so 0 or a negative sum is stored
		/// unchanged.
		/// </summary>
		public virtual ICQuarelioCurrencyPayValidateCommand GetQuarelioCurrencyPayValidateCommand(Object sender, CommandCallBack callBack, String customerNo, double validSum)
        {
			var  input = new ICQuarelioCurrencyPayValidateInput();
			input.CustomerNo =  customerNo;
			input.ValidSum =  validSum;
            return GetQuarelioCurrencyPayValidateCommand(sender, callBack, input);
        }
    #region ICQuarelioCurrencyPayValidateCommand

		/// <summary>
		/// Submits the validate command built from the supplied input.
		/// </summary>
		public virtual void AsynQuarelioCurrencyPayValidate(Object sender, CommandCallBack callBack, ICQuarelioCurrencyPayValidateInput input)
        {
			
			var command = new ICQuarelioCurrencyPayValidateCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;			
			BZCommandExecute.getInstance().AsynExecute(command);
        }

		/// <summary>
		/// Copies customerNo and validSum, then delegates the submission.
		/// </summary>
		public virtual void AsynQuarelioCurrencyPayValidate(Object sender, CommandCallBack callBack, String customerNo, double validSum)
        {

			var  input = new ICQuarelioCurrencyPayValidateInput();
			input.CustomerNo =  customerNo;
			input.ValidSum =  validSum;
            AsynQuarelioCurrencyPayValidate(sender, callBack,input);
        }

    #endregion

		/// <summary>
		/// Builds the phone-bind command without executing it.
		/// </summary>
		public virtual ICQuarelioCurrencyPayPhoneBindCommand GetQuarelioCurrencyPayPhoneBindCommand(Object sender, CommandCallBack callBack, ICQuarelioCurrencyPayPhoneBindInput input)
        {
			return new ICQuarelioCurrencyPayPhoneBindCommand{Receiver = sender, CallBack = callBack, Input = input};
        }

		/// <summary>
		/// turnManagePassword is copied into the input exactly as passed. This method does no
		/// transformation of it.
		/// </summary>
		public virtual ICQuarelioCurrencyPayPhoneBindCommand GetQuarelioCurrencyPayPhoneBindCommand(Object sender, CommandCallBack callBack, String customerNo, String phoneNo, String turnManagePassword)
        {
			var  input = new ICQuarelioCurrencyPayPhoneBindInput();
			input.CustomerNo =  customerNo;
			input.PhoneNo =  phoneNo;
			// TurnManagePassword is assigned last, but the order of these assignments does not
			// matter because each sets a distinct property.
			input.TurnManagePassword =  turnManagePassword;
            return GetQuarelioCurrencyPayPhoneBindCommand(sender, callBack, input);
        }
    #region ICQuarelioCurrencyPayPhoneBindCommand

		/// <summary>
		/// Submits the phone-bind command through the executor instance.
		/// </summary>
		public virtual void AsynQuarelioCurrencyPayPhoneBind(Object sender, CommandCallBack callBack, ICQuarelioCurrencyPayPhoneBindInput input)
        {
			
			var command = new ICQuarelioCurrencyPayPhoneBindCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;			
			BZCommandExecute.getInstance().AsynExecute(command);
        }

		/// <summary>
		/// Copies the same three values as the Get overload, then submits them.
		/// </summary>
		public virtual void AsynQuarelioCurrencyPayPhoneBind(Object sender, CommandCallBack callBack, String customerNo, String phoneNo, String turnManagePassword)
        {

			var  input = new ICQuarelioCurrencyPayPhoneBindInput();
			input.CustomerNo =  customerNo;
			input.PhoneNo =  phoneNo;
			input.TurnManagePassword =  turnManagePassword;
            AsynQuarelioCurrencyPayPhoneBind(sender, callBack,input);
        }

    #endregion

		/// <summary>
		/// Builds the verification-code send command from the caller's input and returns it.
		/// </summary>
		public virtual ICQuarelioCurrencyPayValidCodeSendCommand GetQuarelioCurrencyPayValidCodeSendCommand(Object sender, CommandCallBack callBack, ICQuarelioCurrencyPayValidCodeSendInput input)
        {
			return new ICQuarelioCurrencyPayValidCodeSendCommand{Receiver = sender, CallBack = callBack, Input = input};
        }

		/// <summary>
		/// Copies six values. CheckWhoSendMsgFlag and FastRedemptionFlag are plain strings, so any
		/// string, including null, is accepted for them here.
		/// </summary>
		public virtual ICQuarelioCurrencyPayValidCodeSendCommand GetQuarelioCurrencyPayValidCodeSendCommand(Object sender, CommandCallBack callBack, String customerNo, String phoneNo, String checkWhoSendMsgFlag, String transactionsAccount, double redemptionAmount, String fastRedemptionFlag)
        {
			var  input = new ICQuarelioCurrencyPayValidCodeSendInput();
			input.CustomerNo =  customerNo;
			input.PhoneNo =  phoneNo;
			input.CheckWhoSendMsgFlag =  checkWhoSendMsgFlag;
			input.TransactionsAccount =  transactionsAccount;
			// RedemptionAmount is a double copied without rounding or a range check. For example,
			// 100.005 is stored as the nearest double.
			input.RedemptionAmount =  redemptionAmount;
			input.FastRedemptionFlag =  fastRedemptionFlag;
            return GetQuarelioCurrencyPayValidCodeSendCommand(sender, callBack, input);
        }
    #region ICQuarelioCurrencyPayValidCodeSendCommand

		/// <summary>
		/// Submits the send command built from the supplied input.
		/// </summary>
		public virtual void AsynQuarelioCurrencyPayValidCodeSend(Object sender, CommandCallBack callBack, ICQuarelioCurrencyPayValidCodeSendInput input)
        {
			
			var command = new ICQuarelioCurrencyPayValidCodeSendCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;			
			BZCommandExecute.getInstance().AsynExecute(command);
        }

		/// <summary>
		/// Does the same six-field copy as the flattened Get overload, then submits.
		/// </summary>
		public virtual void AsynQuarelioCurrencyPayValidCodeSend(Object sender, CommandCallBack callBack, String customerNo, String phoneNo, String checkWhoSendMsgFlag, String transactionsAccount, double redemptionAmount, String fastRedemptionFlag)
        {

			var  input = new ICQuarelioCurrencyPayValidCodeSendInput();
			input.CustomerNo =  customerNo;
			input.PhoneNo =  phoneNo;
			input.CheckWhoSendMsgFlag =  checkWhoSendMsgFlag;
			input.TransactionsAccount =  transactionsAccount;
			input.RedemptionAmount =  redemptionAmount;
			input.FastRedemptionFlag =  fastRedemptionFlag;
            AsynQuarelioCurrencyPayValidCodeSend(sender, callBack,input);
        }

    #endregion

		/// <summary>
		/// Builds the code-check command and leaves execution to the caller.
		/// </summary>
		public virtual ICQuarelioCurrencyPayValidCodeCheckCommand GetQuarelioCurrencyPayValidCodeCheckCommand(Object sender, CommandCallBack callBack, ICQuarelioCurrencyPayValidCodeCheckInput input)
        {
			return new ICQuarelioCurrencyPayValidCodeCheckCommand{Receiver = sender, CallBack = callBack, Input = input};
        }

		/// <summary>
		/// validMessage is copied as text, so leading zeros or surrounding spaces in the code are
		/// kept exactly as passed.
		/// </summary>
		public virtual ICQuarelioCurrencyPayValidCodeCheckCommand GetQuarelioCurrencyPayValidCodeCheckCommand(Object sender, CommandCallBack callBack, String customerNo, String validMessage)
        {
			var  input = new ICQuarelioCurrencyPayValidCodeCheckInput();
			input.CustomerNo =  customerNo;
			input.ValidMessage =  validMessage;
            return GetQuarelioCurrencyPayValidCodeCheckCommand(sender, callBack, input);
        }
    #region ICQuarelioCurrencyPayValidCodeCheckCommand

		/// <summary>
		/// Submits the code-check command through the executor instance.
		/// </summary>
		public virtual void AsynQuarelioCurrencyPayValidCodeCheck(Object sender, CommandCallBack callBack, ICQuarelioCurrencyPayValidCodeCheckInput input)
        {
			
			var command = new ICQuarelioCurrencyPayValidCodeCheckCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;			
			BZCommandExecute.getInstance().AsynExecute(command);
        }

		/// <summary>
		/// Wraps customerNo and validMessage in a new input, then delegates.
		/// </summary>
		public virtual void AsynQuarelioCurrencyPayValidCodeCheck(Object sender, CommandCallBack callBack, String customerNo, String validMessage)
        {

			var  input = new ICQuarelioCurrencyPayValidCodeCheckInput();
			input.CustomerNo =  customerNo;
			input.ValidMessage =  validMessage;
            AsynQuarelioCurrencyPayValidCodeCheck(sender, callBack,input);
        }

    #endregion

		/// <summary>
		/// Builds the password-check command from the caller's input and returns it unexecuted.
		/// </summary>
		public virtual ICQuarelioTurnManagePasswordCheckCommand GetQuarelioTurnManagePasswordCheckCommand(Object sender, CommandCallBack callBack, ICQuarelioTurnManagePasswordCheckInput input)
        {
			return new ICQuarelioTurnManagePasswordCheckCommand{Receiver = sender, CallBack = callBack, Input = input};
        }

		/// <summary>
		/// Password is copied unchanged into the input alongside CustomerNo.
		/// </summary>
		public virtual ICQuarelioTurnManagePasswordCheckCommand GetQuarelioTurnManagePasswordCheckCommand(Object sender, CommandCallBack callBack, String customerNo, String password)
        {
			var  input = new ICQuarelioTurnManagePasswordCheckInput();
			input.CustomerNo =  customerNo;
			input.Password =  password;
            return GetQuarelioTurnManagePasswordCheckCommand(sender, callBack, input);
        }
    #region ICQuarelioTurnManagePasswordCheckCommand

		/// <summary>
		/// Submits the password-check command.
		/// </summary>
		public virtual void AsynQuarelioTurnManagePasswordCheck(Object sender, CommandCallBack callBack, ICQuarelioTurnManagePasswordCheckInput input)
        {
			
			var command = new ICQuarelioTurnManagePasswordCheckCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;			
			BZCommandExecute.getInstance().AsynExecute(command);
        }

		/// <summary>
		/// Copies the two values into a new input before submitting it.
		/// </summary>
		public virtual void AsynQuarelioTurnManagePasswordCheck(Object sender, CommandCallBack callBack, String customerNo, String password)
        {

			var  input = new ICQuarelioTurnManagePasswordCheckInput();
			input.CustomerNo =  customerNo;
			input.Password =  password;
            AsynQuarelioTurnManagePasswordCheck(sender, callBack,input);
        }

    #endregion

		/// <summary>
		/// Builds the password-update command around the supplied input without running it.
		/// </summary>
		public virtual ICTurnManagePasswordUpdateCommand GetTurnManagePasswordUpdateCommand(Object sender, CommandCallBack callBack, ICTurnManagePasswordUpdateInput input)
        {
			return new ICTurnManagePasswordUpdateCommand{Receiver = sender, CallBack = callBack, Input = input};
        }

		/// <summary>
		/// The new password comes before the old one in the parameter list. Both are strings, so
		/// swapping them at a call site compiles and stores them in swapped properties with no
		/// error.
		/// </summary>
		public virtual ICTurnManagePasswordUpdateCommand GetTurnManagePasswordUpdateCommand(Object sender, CommandCallBack callBack, String customerNo, String theNewPassword, String theOldPassword)
        {
			var  input = new ICTurnManagePasswordUpdateInput();
			input.CustomerNo =  customerNo;
			input.TheNewPassword =  theNewPassword;
			input.TheOldPassword =  theOldPassword;
            return GetTurnManagePasswordUpdateCommand(sender, callBack, input);
        }
    #region ICTurnManagePasswordUpdateCommand

		/// <summary>
		/// Submits the password-update command through the executor instance.
		/// </summary>
		public virtual void AsynTurnManagePasswordUpdate(Object sender, CommandCallBack callBack, ICTurnManagePasswordUpdateInput input)
        {
			
			var command = new ICTurnManagePasswordUpdateCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;			
			BZCommandExecute.getInstance().AsynExecute(command);
        }

		/// <summary>
		/// Takes the same order as the Get overload, customerNo, theNewPassword then
		/// theOldPassword. Callers must keep that order.
		/// </summary>
		public virtual void AsynTurnManagePasswordUpdate(Object sender, CommandCallBack callBack, String customerNo, String theNewPassword, String theOldPassword)
        {

			var  input = new ICTurnManagePasswordUpdateInput();
			input.CustomerNo =  customerNo;
			input.TheNewPassword =  theNewPassword;
			input.TheOldPassword =  theOldPassword;
            AsynTurnManagePasswordUpdate(sender, callBack,input);
        }

    #endregion
		/// <summary>
		/// Here the caller prepares ICQuarelioQueryTransactionRecordInput itself and gets back the
		/// command with Receiver, CallBack and Input set.
		/// </summary>
		public virtual ICQuarelioQueryTransactionRecordCommand GetQuarelioQueryTransactionRecordCommand(Object sender, CommandCallBack callBack, ICQuarelioQueryTransactionRecordInput input)
        {
			// The command is returned without being submitted; running it is left to the caller.
			return new ICQuarelioQueryTransactionRecordCommand{Receiver = sender, CallBack = callBack, Input = input};
        }
	}
}
