/*
 * Builds request commands for fund recharge, history and today's transaction lists, automatic
 * stop-loss orders, and web login, registration and validation, and either returns them or hands
 * them to a shared executor. Each request has up to four entry points: a Get overload taking a
 * ready input object, a Get overload taking loose values, and a matching pair of Asyn methods.
 * Loose-value overloads copy every argument onto a fresh input and forward to the input overload,
 * so each request's paths meet in one place. Get methods stop after setting Receiver, CallBack and
 * Input; Asyn methods set the same three and pass the command to
 * BZCommandExecute.getInstance().AsynExecute.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz.gateway.client.command;


namespace weldavan.quarelio.fund.core.biz.gateway.client {
    public partial class FundCommandBiz {

		#region Command::ICFundIncomeRechargeCommand
		/// <summary>
		/// Copies the five values onto a new input without checking them, so a null fund code or a
		/// zero or negative amount reaches the command as given; for example amount 250.5 becomes
		/// input.Amount 250.5. Because it ends by calling the virtual input-taking overload, a
		/// subclass that overrides that overload also changes what this one returns.
		/// </summary>
		public virtual ICFundIncomeRechargeCommand GetFundIncomeRechargeCommand(object sender, CommandCallBack callBack
			,string customerNo,
			string transactionsAccount,
			string rechargeType,
			string fundCode,
			double amount){
			ICFundIncomeRechargeInput input=new ICFundIncomeRechargeInput();
			input.CustomerNo=customerNo;
			input.TransactionsAccount=transactionsAccount;
			input.RechargeType=rechargeType;
			input.FundCode=fundCode;
			input.Amount=amount;
			// Forwarding instead of filling the command here keeps Receiver, CallBack and Input
			// assignment in one method per request.
			return GetFundIncomeRechargeCommand(sender,callBack,input);
		}
		
		/// <summary>
		/// Builds a new command on every call, attaches the caller's input as given and submits it.
		/// Nothing is returned, so the caller can only learn the outcome through what the command
		/// carries, such as the callBack set here. It does not call the Get method, so a change to
		/// how commands are filled has to be made in both places.
		/// </summary>
		public virtual void AsynFundIncomeRecharge(object sender, CommandCallBack callBack
			,ICFundIncomeRechargeInput input){
			ICFundIncomeRechargeCommand command=new ICFundIncomeRechargeCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;
			// Submission comes after Receiver, CallBack and Input are set; moving this call
			// earlier would hand the command over before those fields are filled.
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// Same copying as the Get counterpart, but the built input goes to the virtual Asyn
		/// overload, so an override there also catches calls made with loose values.
		/// </summary>
		public virtual void AsynFundIncomeRecharge(object sender, CommandCallBack callBack
			,string customerNo,
			string transactionsAccount,
			string rechargeType,
			string fundCode,
			double amount){

			ICFundIncomeRechargeInput input=new ICFundIncomeRechargeInput();
			input.CustomerNo=customerNo;
			input.TransactionsAccount=transactionsAccount;
			input.RechargeType=rechargeType;
			input.FundCode=fundCode;
			input.Amount=amount;
			AsynFundIncomeRecharge(sender,callBack,input);
		}
		#endregion
		#region Command::ICQuarelioQueryHistoryTransactionsApplicationListCommand
		/// <summary>
		/// Returns the command without running it, leaving the caller to decide when and how to
		/// execute it. Each call yields a distinct instance, so two calls never share Receiver or
		/// CallBack even when given the same sender.
		/// </summary>
		public virtual ICQuarelioQueryHistoryTransactionsApplicationListCommand GetQuarelioQueryHistoryTransactionsApplicationListCommand(object sender, CommandCallBack callBack
			,ICQuarelioQueryHistoryTransactionsApplicationListInput input){
			ICQuarelioQueryHistoryTransactionsApplicationListCommand command=new ICQuarelioQueryHistoryTransactionsApplicationListCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;

			return command;
		}
		/// <summary>
		/// pageIndex and rowsOfPage pass through untouched: no range check happens here, so 0, a
		/// negative value or a very large row count reaches the input as given, and a beginDate
		/// later than endDate is not rejected either. For example pageIndex 2 with rowsOfPage 20
		/// gives input.PageIndex 2 and input.RowsOfPage 20; no row offset is computed here.
		/// </summary>
		public virtual ICQuarelioQueryHistoryTransactionsApplicationListCommand GetQuarelioQueryHistoryTransactionsApplicationListCommand(object sender, CommandCallBack callBack
			,string statType,
			int pageIndex,
			int rowsOfPage,
			string customerNo,
			System.DateTime beginDate,
			System.DateTime endDate,
			string transactionsType,
			string queryContentType,
			string fundCode,
			string excludeTransactionsType){
			ICQuarelioQueryHistoryTransactionsApplicationListInput input=new ICQuarelioQueryHistoryTransactionsApplicationListInput();
			input.StatType=statType;
			input.PageIndex=pageIndex;
			input.RowsOfPage=rowsOfPage;
			input.CustomerNo=customerNo;
			input.BeginDate=beginDate;
			input.EndDate=endDate;
			// Several neighbouring parameters are plain strings, so swapping two of them at a call
			// site still compiles and silently fills the wrong input fields; the order here is the
			// only guide.
			input.TransactionsType=transactionsType;
			input.QueryContentType=queryContentType;
			input.FundCode=fundCode;
			input.ExcludeTransactionsType=excludeTransactionsType;
			return GetQuarelioQueryHistoryTransactionsApplicationListCommand(sender,callBack,input);
		}
		
		/// <summary>
		/// Unlike the Get method, this gives the caller no handle on the command; whatever it needs
		/// from the run has to arrive through callBack.
		/// </summary>
		public virtual void AsynQuarelioQueryHistoryTransactionsApplicationList(object sender, CommandCallBack callBack
			,ICQuarelioQueryHistoryTransactionsApplicationListInput input){
			ICQuarelioQueryHistoryTransactionsApplicationListCommand command=new ICQuarelioQueryHistoryTransactionsApplicationListCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// Ten values are copied one for one onto the input and then submitted through the input
		/// overload, so paging and date rules are the same as for the Get form.
		/// </summary>
		public virtual void AsynQuarelioQueryHistoryTransactionsApplicationList(object sender, CommandCallBack callBack
			,string statType,
			int pageIndex,
			int rowsOfPage,
			string customerNo,
			System.DateTime beginDate,
			System.DateTime endDate,
			string transactionsType,
			string queryContentType,
			string fundCode,
			string excludeTransactionsType){

			ICQuarelioQueryHistoryTransactionsApplicationListInput input=new ICQuarelioQueryHistoryTransactionsApplicationListInput();
			input.StatType=statType;
			input.PageIndex=pageIndex;
			input.RowsOfPage=rowsOfPage;
			input.CustomerNo=customerNo;
			input.BeginDate=beginDate;
			input.EndDate=endDate;
			input.TransactionsType=transactionsType;
			input.QueryContentType=queryContentType;
			input.FundCode=fundCode;
			input.ExcludeTransactionsType=excludeTransactionsType;
			AsynQuarelioQueryHistoryTransactionsApplicationList(sender,callBack,input);
		}
		#endregion
		#region Command::ICFundAutomaticStopLossPurchaseCommand
		/// <summary>
		/// Hands back an unsubmitted purchase command; sender, callBack and input are stored
		/// without null checks.
		/// </summary>
		public virtual ICFundAutomaticStopLossPurchaseCommand GetFundAutomaticStopLossPurchaseCommand(object sender, CommandCallBack callBack
			,ICFundAutomaticStopLossPurchaseInput input){
			ICFundAutomaticStopLossPurchaseCommand command=new ICFundAutomaticStopLossPurchaseCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;

			return command;
		}
		/// <summary>
		/// The trigger is described by four strings, indexCodeCondition, fundCodeCondition,
		/// binaryOperation and expectValueCondition, which are copied verbatim; nothing here parses
		/// them, checks that binaryOperation is an operator, or that expectValueCondition holds a
		/// number.
		/// </summary>
		public virtual ICFundAutomaticStopLossPurchaseCommand GetFundAutomaticStopLossPurchaseCommand(object sender, CommandCallBack callBack
			,string customerNo,
			string appointmentName,
			string transactionsAccount,
			string fundCode,
			string shareType,
			double amount,
			string appointmentStyle,
			string indexCodeCondition,
			string fundCodeCondition,
			string binaryOperation,
			string expectValueCondition,
			System.DateTime appointmentTerminationDate){
			ICFundAutomaticStopLossPurchaseInput input=new ICFundAutomaticStopLossPurchaseInput();
			input.CustomerNo=customerNo;
			input.AppointmentName=appointmentName;
			input.TransactionsAccount=transactionsAccount;
			input.FundCode=fundCode;
			input.ShareType=shareType;
			// amount is a double and is stored as given, so a value such as 0.1 keeps its binary
			// rounding and any rounding to currency units happens elsewhere if at all.
			input.Amount=amount;
			input.AppointmentStyle=appointmentStyle;
			input.IndexCodeCondition=indexCodeCondition;
			input.FundCodeCondition=fundCodeCondition;
			input.BinaryOperation=binaryOperation;
			input.ExpectValueCondition=expectValueCondition;
			// Being a DateTime, the termination date cannot be null; a caller with no end date
			// must still pass some value, and whatever it is, DateTime.MinValue included, is
			// stored unchanged.
			input.AppointmentTerminationDate=appointmentTerminationDate;
			return GetFundAutomaticStopLossPurchaseCommand(sender,callBack,input);
		}
		
		/// <summary>
		/// Same build-then-submit steps as the other Asyn methods, applied to a purchase command;
		/// the input object is attached as given.
		/// </summary>
		public virtual void AsynFundAutomaticStopLossPurchase(object sender, CommandCallBack callBack
			,ICFundAutomaticStopLossPurchaseInput input){
			ICFundAutomaticStopLossPurchaseCommand command=new ICFundAutomaticStopLossPurchaseCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// Takes the same twelve values in the same order as the Get overload, so a call can be
		/// switched between returning and submitting by changing only the method name.
		/// </summary>
		public virtual void AsynFundAutomaticStopLossPurchase(object sender, CommandCallBack callBack
			,string customerNo,
			string appointmentName,
			string transactionsAccount,
			string fundCode,
			string shareType,
			double amount,
			string appointmentStyle,
			string indexCodeCondition,
			string fundCodeCondition,
			string binaryOperation,
			string expectValueCondition,
			System.DateTime appointmentTerminationDate){

			ICFundAutomaticStopLossPurchaseInput input=new ICFundAutomaticStopLossPurchaseInput();
			input.CustomerNo=customerNo;
			input.AppointmentName=appointmentName;
			input.TransactionsAccount=transactionsAccount;
			input.FundCode=fundCode;
			input.ShareType=shareType;
			input.Amount=amount;
			input.AppointmentStyle=appointmentStyle;
			input.IndexCodeCondition=indexCodeCondition;
			input.FundCodeCondition=fundCodeCondition;
			input.BinaryOperation=binaryOperation;
			input.ExpectValueCondition=expectValueCondition;
			input.AppointmentTerminationDate=appointmentTerminationDate;
			AsynFundAutomaticStopLossPurchase(sender,callBack,input);
		}
		#endregion
		#region Command::ICFundAutomaticStopLossUpdateCommand
		/// <summary>
		/// Returns the update command unsubmitted, with the caller's input attached as given.
		/// </summary>
		public virtual ICFundAutomaticStopLossUpdateCommand GetFundAutomaticStopLossUpdateCommand(object sender, CommandCallBack callBack
			,ICFundAutomaticStopLossUpdateInput input){
			ICFundAutomaticStopLossUpdateCommand command=new ICFundAutomaticStopLossUpdateCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;

			return command;
		}
		/// <summary>
		/// Carries agreementNo in place of the name, account, fund, share type and amount of the
		/// purchase request, so only the condition fields and termination date can be supplied
		/// through this overload; whether agreementNo matches any existing record is not checked
		/// here.
		/// </summary>
		public virtual ICFundAutomaticStopLossUpdateCommand GetFundAutomaticStopLossUpdateCommand(object sender, CommandCallBack callBack
			,string customerNo,
			string agreementNo,
			string appointmentStyle,
			string indexCodeCondition,
			string fundCodeCondition,
			string binaryOperation,
			string expectValueCondition,
			System.DateTime appointmentTerminationDate){
			ICFundAutomaticStopLossUpdateInput input=new ICFundAutomaticStopLossUpdateInput();
			input.CustomerNo=customerNo;
			input.AgreementNo=agreementNo;
			input.AppointmentStyle=appointmentStyle;
			input.IndexCodeCondition=indexCodeCondition;
			input.FundCodeCondition=fundCodeCondition;
			input.BinaryOperation=binaryOperation;
			input.ExpectValueCondition=expectValueCondition;
			input.AppointmentTerminationDate=appointmentTerminationDate;
			return GetFundAutomaticStopLossUpdateCommand(sender,callBack,input);
		}
		
		/// <summary>
		/// Submits a freshly built update command; like the others it keeps no reference to the
		/// command after handing it over.
		/// </summary>
		public virtual void AsynFundAutomaticStopLossUpdate(object sender, CommandCallBack callBack
			,ICFundAutomaticStopLossUpdateInput input){
			ICFundAutomaticStopLossUpdateCommand command=new ICFundAutomaticStopLossUpdateCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// Eight values are copied onto the input, then the input overload builds and submits the
		/// command.
		/// </summary>
		public virtual void AsynFundAutomaticStopLossUpdate(object sender, CommandCallBack callBack
			,string customerNo,
			string agreementNo,
			string appointmentStyle,
			string indexCodeCondition,
			string fundCodeCondition,
			string binaryOperation,
			string expectValueCondition,
			System.DateTime appointmentTerminationDate){

			ICFundAutomaticStopLossUpdateInput input=new ICFundAutomaticStopLossUpdateInput();
			input.CustomerNo=customerNo;
			input.AgreementNo=agreementNo;
			input.AppointmentStyle=appointmentStyle;
			input.IndexCodeCondition=indexCodeCondition;
			input.FundCodeCondition=fundCodeCondition;
			input.BinaryOperation=binaryOperation;
			input.ExpectValueCondition=expectValueCondition;
			input.AppointmentTerminationDate=appointmentTerminationDate;
			AsynFundAutomaticStopLossUpdate(sender,callBack,input);
		}
		#endregion
		#region Command::ICFundAutomaticStopLossQueryCommand
		/// <summary>
		/// Returns the query command unsubmitted; the input is attached as given.
		/// </summary>
		public virtual ICFundAutomaticStopLossQueryCommand GetFundAutomaticStopLossQueryCommand(object sender, CommandCallBack callBack
			,ICFundAutomaticStopLossQueryInput input){
			ICFundAutomaticStopLossQueryCommand command=new ICFundAutomaticStopLossQueryCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;

			return command;
		}
		/// <summary>
		/// Only customerNo is set; every other member of the new input keeps whatever value its
		/// type starts with.
		/// </summary>
		public virtual ICFundAutomaticStopLossQueryCommand GetFundAutomaticStopLossQueryCommand(object sender, CommandCallBack callBack
			,string customerNo){
			ICFundAutomaticStopLossQueryInput input=new ICFundAutomaticStopLossQueryInput();
			input.CustomerNo=customerNo;
			return GetFundAutomaticStopLossQueryCommand(sender,callBack,input);
		}
		
		/// <summary>
		/// Builds and submits a query command for the given input; a null input is attached as is.
		/// </summary>
		public virtual void AsynFundAutomaticStopLossQuery(object sender, CommandCallBack callBack
			,ICFundAutomaticStopLossQueryInput input){
			ICFundAutomaticStopLossQueryCommand command=new ICFundAutomaticStopLossQueryCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// Wraps a single customerNo in a new input and forwards it, so calls with the same number
		/// still produce separate commands.
		/// </summary>
		public virtual void AsynFundAutomaticStopLossQuery(object sender, CommandCallBack callBack
			,string customerNo){

			ICFundAutomaticStopLossQueryInput input=new ICFundAutomaticStopLossQueryInput();
			input.CustomerNo=customerNo;
			AsynFundAutomaticStopLossQuery(sender,callBack,input);
		}
		#endregion
		#region Command::ICFundAutomaticStopLossTransferCommand
		/// <summary>
		/// Returns the transfer command unsubmitted, with Receiver, CallBack and Input set.
		/// </summary>
		public virtual ICFundAutomaticStopLossTransferCommand GetFundAutomaticStopLossTransferCommand(object sender, CommandCallBack callBack
			,ICFundAutomaticStopLossTransferInput input){
			ICFundAutomaticStopLossTransferCommand command=new ICFundAutomaticStopLossTransferCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;

			return command;
		}
		/// <summary>
		/// The out and in triples of fund code, share type and account are set independently;
		/// nothing compares them, so identical out and in values are stored as given. Fifteen
		/// values are copied, all strings except amount and the date, which makes argument order
		/// the main thing a caller can get wrong.
		/// </summary>
		public virtual ICFundAutomaticStopLossTransferCommand GetFundAutomaticStopLossTransferCommand(object sender, CommandCallBack callBack
			,string customerNo,
			string appointmentName,
			string outFundCode,
			string outShareType,
			string outTransactionsAccount,
			double amount,
			string inFundCode,
			string inShareType,
			string inTransactionsAccount,
			string appointmentStyle,
			string indexCodeCondition,
			string fundCodeCondition,
			string binaryOperation,
			string expectValueCondition,
			System.DateTime appointmentTerminationDate){
			ICFundAutomaticStopLossTransferInput input=new ICFundAutomaticStopLossTransferInput();
			input.CustomerNo=customerNo;
			input.AppointmentName=appointmentName;
			input.OutFundCode=outFundCode;
			input.OutShareType=outShareType;
			input.OutTransactionsAccount=outTransactionsAccount;
			// A single amount serves the whole transfer; no separate in amount is computed here.
			input.Amount=amount;
			input.InFundCode=inFundCode;
			input.InShareType=inShareType;
			input.InTransactionsAccount=inTransactionsAccount;
			input.AppointmentStyle=appointmentStyle;
			input.IndexCodeCondition=indexCodeCondition;
			input.FundCodeCondition=fundCodeCondition;
			input.BinaryOperation=binaryOperation;
			input.ExpectValueCondition=expectValueCondition;
			input.AppointmentTerminationDate=appointmentTerminationDate;
			return GetFundAutomaticStopLossTransferCommand(sender,callBack,input);
		}
		
		/// <summary>
		/// Submits a freshly built transfer command for the given input.
		/// </summary>
		public virtual void AsynFundAutomaticStopLossTransfer(object sender, CommandCallBack callBack
			,ICFundAutomaticStopLossTransferInput input){
			ICFundAutomaticStopLossTransferCommand command=new ICFundAutomaticStopLossTransferCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// Same fifteen values in the same order as the Get overload, copied onto a new input and
		/// passed to the input overload.
		/// </summary>
		public virtual void AsynFundAutomaticStopLossTransfer(object sender, CommandCallBack callBack
			,string customerNo,
			string appointmentName,
			string outFundCode,
			string outShareType,
			string outTransactionsAccount,
			double amount,
			string inFundCode,
			string inShareType,
			string inTransactionsAccount,
			string appointmentStyle,
			string indexCodeCondition,
			string fundCodeCondition,
			string binaryOperation,
			string expectValueCondition,
			System.DateTime appointmentTerminationDate){

			ICFundAutomaticStopLossTransferInput input=new ICFundAutomaticStopLossTransferInput();
			input.CustomerNo=customerNo;
			input.AppointmentName=appointmentName;
			input.OutFundCode=outFundCode;
			input.OutShareType=outShareType;
			input.OutTransactionsAccount=outTransactionsAccount;
			input.Amount=amount;
			input.InFundCode=inFundCode;
			input.InShareType=inShareType;
			input.InTransactionsAccount=inTransactionsAccount;
			input.AppointmentStyle=appointmentStyle;
			input.IndexCodeCondition=indexCodeCondition;
			input.FundCodeCondition=fundCodeCondition;
			input.BinaryOperation=binaryOperation;
			input.ExpectValueCondition=expectValueCondition;
			input.AppointmentTerminationDate=appointmentTerminationDate;
			AsynFundAutomaticStopLossTransfer(sender,callBack,input);
		}
		#endregion
		#region Command::ICQuarelioQueryHistoryTransactionsSuccessListCommand
		/// <summary>
		/// Returns the success-list command unsubmitted.
		/// </summary>
		public virtual ICQuarelioQueryHistoryTransactionsSuccessListCommand GetQuarelioQueryHistoryTransactionsSuccessListCommand(object sender, CommandCallBack callBack
			,ICQuarelioQueryHistoryTransactionsSuccessListInput input){
			ICQuarelioQueryHistoryTransactionsSuccessListCommand command=new ICQuarelioQueryHistoryTransactionsSuccessListCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;

			return command;
		}
		/// <summary>
		/// Shares the paging and date fields of the application-list request but takes paySeatNo
		/// and bankNo in place of queryContentType and excludeTransactionsType; again ten values
		/// are copied one for one with no checks.
		/// </summary>
		public virtual ICQuarelioQueryHistoryTransactionsSuccessListCommand GetQuarelioQueryHistoryTransactionsSuccessListCommand(object sender, CommandCallBack callBack
			,string statType,
			int pageIndex,
			int rowsOfPage,
			string customerNo,
			System.DateTime beginDate,
			System.DateTime endDate,
			string transactionsType,
			string fundCode,
			string paySeatNo,
			string bankNo){
			ICQuarelioQueryHistoryTransactionsSuccessListInput input=new ICQuarelioQueryHistoryTransactionsSuccessListInput();
			input.StatType=statType;
			input.PageIndex=pageIndex;
			input.RowsOfPage=rowsOfPage;
			input.CustomerNo=customerNo;
			input.BeginDate=beginDate;
			input.EndDate=endDate;
			input.TransactionsType=transactionsType;
			input.FundCode=fundCode;
			input.PaySeatNo=paySeatNo;
			input.BankNo=bankNo;
			return GetQuarelioQueryHistoryTransactionsSuccessListCommand(sender,callBack,input);
		}
		
		/// <summary>
		/// Builds and submits a success-list command for the given input.
		/// </summary>
		public virtual void AsynQuarelioQueryHistoryTransactionsSuccessList(object sender, CommandCallBack callBack
			,ICQuarelioQueryHistoryTransactionsSuccessListInput input){
			ICQuarelioQueryHistoryTransactionsSuccessListCommand command=new ICQuarelioQueryHistoryTransactionsSuccessListCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// Copies the ten values and forwards to the input overload; paging values and dates are
		/// not validated on this path either.
		/// </summary>
		public virtual void AsynQuarelioQueryHistoryTransactionsSuccessList(object sender, CommandCallBack callBack
			,string statType,
			int pageIndex,
			int rowsOfPage,
			string customerNo,
			System.DateTime beginDate,
			System.DateTime endDate,
			string transactionsType,
			string fundCode,
			string paySeatNo,
			string bankNo){

			ICQuarelioQueryHistoryTransactionsSuccessListInput input=new ICQuarelioQueryHistoryTransactionsSuccessListInput();
			input.StatType=statType;
			input.PageIndex=pageIndex;
			input.RowsOfPage=rowsOfPage;
			input.CustomerNo=customerNo;
			input.BeginDate=beginDate;
			input.EndDate=endDate;
			input.TransactionsType=transactionsType;
			input.FundCode=fundCode;
			input.PaySeatNo=paySeatNo;
			input.BankNo=bankNo;
			AsynQuarelioQueryHistoryTransactionsSuccessList(sender,callBack,input);
		}
		#endregion
		#region Command::ICQuarelioQueryTodayTransactionsApplicationListCommand
		/// <summary>
		/// Returns the today-list command unsubmitted.
		/// </summary>
		public virtual ICQuarelioQueryTodayTransactionsApplicationListCommand GetQuarelioQueryTodayTransactionsApplicationListCommand(object sender, CommandCallBack callBack
			,ICQuarelioQueryTodayTransactionsApplicationListInput input){
			ICQuarelioQueryTodayTransactionsApplicationListCommand command=new ICQuarelioQueryTodayTransactionsApplicationListCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;

			return command;
		}
		/// <summary>
		/// Has no beginDate or endDate; the remaining seven values, paging included, are copied as
		/// given, so a pageIndex of 0 or less is not caught here.
		/// </summary>
		public virtual ICQuarelioQueryTodayTransactionsApplicationListCommand GetQuarelioQueryTodayTransactionsApplicationListCommand(object sender, CommandCallBack callBack
			,string statType,
			int pageIndex,
			int rowsOfPage,
			string customerNo,
			string transactionsType,
			string queryContentType,
			string fundCode){
			ICQuarelioQueryTodayTransactionsApplicationListInput input=new ICQuarelioQueryTodayTransactionsApplicationListInput();
			input.StatType=statType;
			input.PageIndex=pageIndex;
			input.RowsOfPage=rowsOfPage;
			input.CustomerNo=customerNo;
			input.TransactionsType=transactionsType;
			input.QueryContentType=queryContentType;
			input.FundCode=fundCode;
			return GetQuarelioQueryTodayTransactionsApplicationListCommand(sender,callBack,input);
		}
		
		/// <summary>
		/// Builds and submits a today-list command for the given input.
		/// </summary>
		public virtual void AsynQuarelioQueryTodayTransactionsApplicationList(object sender, CommandCallBack callBack
			,ICQuarelioQueryTodayTransactionsApplicationListInput input){
			ICQuarelioQueryTodayTransactionsApplicationListCommand command=new ICQuarelioQueryTodayTransactionsApplicationListCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// Copies the seven values onto a new input and forwards to the input overload.
		/// </summary>
		public virtual void AsynQuarelioQueryTodayTransactionsApplicationList(object sender, CommandCallBack callBack
			,string statType,
			int pageIndex,
			int rowsOfPage,
			string customerNo,
			string transactionsType,
			string queryContentType,
			string fundCode){

			ICQuarelioQueryTodayTransactionsApplicationListInput input=new ICQuarelioQueryTodayTransactionsApplicationListInput();
			input.StatType=statType;
			input.PageIndex=pageIndex;
			input.RowsOfPage=rowsOfPage;
			input.CustomerNo=customerNo;
			input.TransactionsType=transactionsType;
			input.QueryContentType=queryContentType;
			input.FundCode=fundCode;
			AsynQuarelioQueryTodayTransactionsApplicationList(sender,callBack,input);
		}
		#endregion
		#region Command::ICQuarelioWebLoginCommand
		/// <summary>
		/// Returns the login command unsubmitted; the caller owns running it.
		/// </summary>
		public virtual ICQuarelioWebLoginCommand GetQuarelioWebLoginCommand(object sender, CommandCallBack callBack
			,ICQuarelioWebLoginInput input){
			ICQuarelioWebLoginCommand command=new ICQuarelioWebLoginCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;

			return command;
		}
		/// <summary>
		/// loginType, loginAccount and loginPassword are stored as passed, with no trimming or
		/// hashing here, and the password remains on the input object for as long as that object is
		/// held.
		/// </summary>
		public virtual ICQuarelioWebLoginCommand GetQuarelioWebLoginCommand(object sender, CommandCallBack callBack
			,string loginType,
			string loginAccount,
			string loginPassword){
			ICQuarelioWebLoginInput input=new ICQuarelioWebLoginInput();
			input.LoginType=loginType;
			input.LoginAccount=loginAccount;
			input.LoginPassword=loginPassword;
			return GetQuarelioWebLoginCommand(sender,callBack,input);
		}
		
		/// <summary>
		/// Builds and submits a login command for the given input.
		/// </summary>
		public virtual void AsynQuarelioWebLogin(object sender, CommandCallBack callBack
			,ICQuarelioWebLoginInput input){
			ICQuarelioWebLoginCommand command=new ICQuarelioWebLoginCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// Copies the three login values onto a new input and forwards to the input overload.
		/// </summary>
		public virtual void AsynQuarelioWebLogin(object sender, CommandCallBack callBack
			,string loginType,
			string loginAccount,
			string loginPassword){

			ICQuarelioWebLoginInput input=new ICQuarelioWebLoginInput();
			input.LoginType=loginType;
			input.LoginAccount=loginAccount;
			input.LoginPassword=loginPassword;
			AsynQuarelioWebLogin(sender,callBack,input);
		}
		#endregion
		#region Command::ICQuarelioWebRegistCommand
		/// <summary>
		/// Returns the registration command unsubmitted.
		/// </summary>
		public virtual ICQuarelioWebRegistCommand GetQuarelioWebRegistCommand(object sender, CommandCallBack callBack
			,ICQuarelioWebRegistInput input){
			ICQuarelioWebRegistCommand command=new ICQuarelioWebRegistCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;

			return command;
		}
		/// <summary>
		/// nickName, loginPassword, email and mobile are copied as given; no format check of email
		/// or mobile happens here, so empty or null values reach the input.
		/// </summary>
		public virtual ICQuarelioWebRegistCommand GetQuarelioWebRegistCommand(object sender, CommandCallBack callBack
			,string nickName,
			string loginPassword,
			string email,
			string mobile){
			ICQuarelioWebRegistInput input=new ICQuarelioWebRegistInput();
			input.NickName=nickName;
			input.LoginPassword=loginPassword;
			input.Email=email;
			input.Mobile=mobile;
			return GetQuarelioWebRegistCommand(sender,callBack,input);
		}
		
		/// <summary>
		/// Builds and submits a registration command for the given input.
		/// </summary>
		public virtual void AsynQuarelioWebRegist(object sender, CommandCallBack callBack
			,ICQuarelioWebRegistInput input){
			ICQuarelioWebRegistCommand command=new ICQuarelioWebRegistCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// Copies the four registration values onto a new input and forwards to the input overload.
		/// </summary>
		public virtual void AsynQuarelioWebRegist(object sender, CommandCallBack callBack
			,string nickName,
			string loginPassword,
			string email,
			string mobile){

			ICQuarelioWebRegistInput input=new ICQuarelioWebRegistInput();
			input.NickName=nickName;
			input.LoginPassword=loginPassword;
			input.Email=email;
			input.Mobile=mobile;
			AsynQuarelioWebRegist(sender,callBack,input);
		}
		#endregion
		#region Command::ICQuarelioWebRegistValidateCommand
		/// <summary>
		/// Returns the validation command unsubmitted.
		/// </summary>
		public virtual ICQuarelioWebRegistValidateCommand GetQuarelioWebRegistValidateCommand(object sender, CommandCallBack callBack
			,ICQuarelioWebRegistValidateInput input){
			ICQuarelioWebRegistValidateCommand command=new ICQuarelioWebRegistValidateCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;

			return command;
		}
		/// <summary>
		/// Copies nickName, validateType and status without checking them against any known set of
		/// values.
		/// </summary>
		public virtual ICQuarelioWebRegistValidateCommand GetQuarelioWebRegistValidateCommand(object sender, CommandCallBack callBack
			,string nickName,
			string validateType,
			string status){
			ICQuarelioWebRegistValidateInput input=new ICQuarelioWebRegistValidateInput();
			input.NickName=nickName;
			input.ValidateType=validateType;
			input.Status=status;
			return GetQuarelioWebRegistValidateCommand(sender,callBack,input);
		}
		
		/// <summary>
		/// Builds and submits a validation command for the given input.
		/// </summary>
		public virtual void AsynQuarelioWebRegistValidate(object sender, CommandCallBack callBack
			,ICQuarelioWebRegistValidateInput input){
			ICQuarelioWebRegistValidateCommand command=new ICQuarelioWebRegistValidateCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;
			BZCommandExecute.getInstance().AsynExecute(command);
		}
		
		/// <summary>
		/// Copies the three values onto a new input and forwards to the input overload.
		/// </summary>
		public virtual void AsynQuarelioWebRegistValidate(object sender, CommandCallBack callBack
			,string nickName,
			string validateType,
			string status){

			ICQuarelioWebRegistValidateInput input=new ICQuarelioWebRegistValidateInput();
			input.NickName=nickName;
			input.ValidateType=validateType;
			input.Status=status;
			AsynQuarelioWebRegistValidate(sender,callBack,input);
		}
		#endregion

		#region Command::ICQuarelioQueryPerformanceCompareCommand
		/// <summary>
		/// This request has just this one entry point here: the caller fills the input, and the
		/// command comes back unsubmitted, so running it is up to the caller.
		/// </summary>
		public virtual ICQuarelioQueryPerformanceCompareCommand GetQuarelioQueryPerformanceCompareCommand(object sender, CommandCallBack callBack, ICQuarelioQueryPerformanceCompareInput input)
        {
			ICQuarelioQueryPerformanceCompareCommand command=new ICQuarelioQueryPerformanceCompareCommand();
			command.Receiver=sender;
			command.CallBack=callBack;
			command.Input=input;

			return command;
		}
		#endregion
    }
}
