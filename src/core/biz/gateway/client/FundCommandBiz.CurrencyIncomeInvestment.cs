/*
 * Builds and dispatches gateway commands for currency and income fund fixed investment, fixed
 * redemption, trend smart investment and security question operations. Each operation has the same
 * shape. A Get method wraps a sender, a CommandCallBack and a typed input object into a command
 * and returns it without running it. An Asyn method builds the same kind of command and passes it
 * to the BZCommandExecute instance through AsynExecute. Overloads that take flat parameters copy
 * them into a new input object and call the input-taking overload, so each operation's
 * construction passes through one virtual method. These methods read and write no fields, and
 * nothing is validated or defaulted before a command is built or queued.
 */
using System;
using System.Runtime;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.entity.gateway.def;

using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.biz.gateway.client
{ 
	public partial class FundCommandBiz
	{
		/// <summary>
		/// 获取：货币型与收益型基金定投开通的ICommand
		/// </summary>
		/// <returns>ICommand：货币型与收益型基金定投开通的ICommand</returns>
		public virtual ICCurrencyIncomeFixedInvestmentOpenCommand GetCurrencyIncomeFixedInvestmentOpenCommand(Object sender ,CommandCallBack callBack ,ICCurrencyIncomeFixedInvestmentOpenInput input )
		{
			// The sender becomes the command's Receiver, and callBack and input are stored exactly
			// as passed, with no null checks. A null input therefore reaches the command
			// unchanged. Nothing is executed here, so the caller must run or queue the returned
			// command itself.
			return new ICCurrencyIncomeFixedInvestmentOpenCommand {Receiver = sender, CallBack = callBack,Input=input};
		}


		/// <summary>
		/// 获取：货币型与收益型基金定投开通的ICommand
		/// </summary>
		/// <returns>ICommand：货币型与收益型基金定投开通的ICommand</returns>
		public virtual ICCurrencyIncomeFixedInvestmentOpenCommand GetCurrencyIncomeFixedInvestmentOpenCommand(Object sender ,CommandCallBack callBack, 
			string projectName
			,string fundCode
			,string separatelyCalculateFlag
			,string scale
			,string transactionsDate
			 )
		{
// Each flat parameter is copied into a fresh input with no trimming or validation. For example,
// projectName "P", fundCode "F" and scale "10" give an input whose ProjectName, FundCode and Scale
// hold exactly those strings. Scale stays text rather than a number.
ICCurrencyIncomeFixedInvestmentOpenInput input = new ICCurrencyIncomeFixedInvestmentOpenInput();
input.ProjectName = projectName;
input.FundCode = fundCode;
input.SeparatelyCalculateFlag = separatelyCalculateFlag;
input.Scale = scale;
input.TransactionsDate = transactionsDate;
			// Delegating to the input overload keeps a single construction path. That overload is
			// virtual, so a subclass override of it also applies to calls made through this flat
			// overload.
			return GetCurrencyIncomeFixedInvestmentOpenCommand(sender ,callBack ,input );
		}

		/// <summary>
		///异步调用:货币型与收益型基金定投开通
		/// </summary>
		public virtual void AsynCurrencyIncomeFixedInvestmentOpen(Object sender,CommandCallBack callBack ,ICCurrencyIncomeFixedInvestmentOpenInput input )
		{
			// The command is built here with separate property sets instead of calling the Get
			// overload. An override of GetCurrencyIncomeFixedInvestmentOpenCommand therefore does
			// not change what this method queues.
			ICCurrencyIncomeFixedInvestmentOpenCommand currencyIncomeFixedInvestmentOpenCommand = new ICCurrencyIncomeFixedInvestmentOpenCommand();
			currencyIncomeFixedInvestmentOpenCommand.Receiver = sender;
			currencyIncomeFixedInvestmentOpenCommand.CallBack = callBack;
			currencyIncomeFixedInvestmentOpenCommand.Input = input;
			// Dispatch goes through the object returned by BZCommandExecute.getInstance(). This
			// method returns nothing, so the caller gets no handle on the queued command, and the
			// callBack stored on it is the only link passed along.
			BZCommandExecute.getInstance().AsynExecute(currencyIncomeFixedInvestmentOpenCommand);
		}	

		/// <summary>
		///异步调用:货币型与收益型基金定投开通
		/// </summary>
		public virtual void AsynCurrencyIncomeFixedInvestmentOpen(Object sender,CommandCallBack callBack
			,string projectName
			,string fundCode
			,string separatelyCalculateFlag
			,string scale
			,string transactionsDate
			 )
		{
			// The fields are copied exactly as in the flat Get overload. A parameter added to one
			// of these overloads has to be added to the other, or the two paths will build
			// different inputs.
			ICCurrencyIncomeFixedInvestmentOpenInput input = new ICCurrencyIncomeFixedInvestmentOpenInput();
			input.ProjectName = projectName;
			input.FundCode = fundCode;
			input.SeparatelyCalculateFlag = separatelyCalculateFlag;
			input.Scale = scale;
			input.TransactionsDate = transactionsDate;
			// The call goes through this, so an override of the input-taking Asyn overload also
			// applies to calls made with flat parameters.
			this.AsynCurrencyIncomeFixedInvestmentOpen(sender,callBack ,input );
		}		


		/// <summary>
		/// 获取：货币型基金定期定额赎回ICommand
		/// </summary>
		/// <returns>ICommand：货币型基金定期定额赎回ICommand</returns>
		public virtual ICCurrencyFixedRedeemOpenCommand GetCurrencyFixedRedeemOpenCommand(Object sender ,CommandCallBack callBack ,ICCurrencyFixedRedeemOpenInput input )
		{
			// A new command object is created on every call. Two calls with the same input
			// therefore give two distinct commands that share that input.
			return new ICCurrencyFixedRedeemOpenCommand {Receiver = sender, CallBack = callBack,Input=input};
		}


		/// <summary>
		/// 获取：货币型基金定期定额赎回ICommand
		/// </summary>
		/// <returns>ICommand：货币型基金定期定额赎回ICommand</returns>
		public virtual ICCurrencyFixedRedeemOpenCommand GetCurrencyFixedRedeemOpenCommand(Object sender ,CommandCallBack callBack, 
			string transactionsAccount
			,double amount
			,string projectName
			,string transactionsDate
			 )
		{
// Amount is the only numeric parameter here and is a double; the account, project name and date
// stay strings. For example, amount 100.5 is stored as 100.5. This method applies no rounding or
// range check, so zero or negative amounts pass through untouched.
ICCurrencyFixedRedeemOpenInput input = new ICCurrencyFixedRedeemOpenInput();
input.TransactionsAccount = transactionsAccount;
input.Amount = amount;
input.ProjectName = projectName;
input.TransactionsDate = transactionsDate;
			// Routes through the input overload, so any override of that overload sees redemption
			// commands built from flat arguments too.
			return GetCurrencyFixedRedeemOpenCommand(sender ,callBack ,input );
		}

		/// <summary>
		///异步调用:货币型基金定期定额赎回
		/// </summary>
		public virtual void AsynCurrencyFixedRedeemOpen(Object sender,CommandCallBack callBack ,ICCurrencyFixedRedeemOpenInput input )
		{
			// Builds the command directly rather than through GetCurrencyFixedRedeemOpenCommand,
			// which keeps the queued path independent of overrides of the Get method.
			ICCurrencyFixedRedeemOpenCommand currencyFixedRedeemOpenCommand = new ICCurrencyFixedRedeemOpenCommand();
			currencyFixedRedeemOpenCommand.Receiver = sender;
			currencyFixedRedeemOpenCommand.CallBack = callBack;
			currencyFixedRedeemOpenCommand.Input = input;
			// The queued command holds the caller's input. Whatever Amount and TransactionsAccount
			// that input carries at this point is what the executor receives.
			BZCommandExecute.getInstance().AsynExecute(currencyFixedRedeemOpenCommand);
		}	

		/// <summary>
		///异步调用:货币型基金定期定额赎回
		/// </summary>
		public virtual void AsynCurrencyFixedRedeemOpen(Object sender,CommandCallBack callBack
			,string transactionsAccount
			,double amount
			,string projectName
			,string transactionsDate
			 )
		{
			// Parameter order matches the flat Get overload: account, amount, project name, then
			// date. Positional callers of both overloads build identical inputs.
			ICCurrencyFixedRedeemOpenInput input = new ICCurrencyFixedRedeemOpenInput();
			input.TransactionsAccount = transactionsAccount;
			input.Amount = amount;
			input.ProjectName = projectName;
			input.TransactionsDate = transactionsDate;
			// Hands the filled input to the input-taking Asyn overload, which performs the actual
			// queuing.
			this.AsynCurrencyFixedRedeemOpen(sender,callBack ,input );
		}		


		/// <summary>
		/// 获取：货币型与收益型基金趋势智投开通ICommand
		/// </summary>
		/// <returns>ICommand：货币型与收益型基金趋势智投开通ICommand</returns>
		public virtual ICCurrencyIncomeSmartInvestmentOpenCommand GetCurrencyIncomeSmartInvestmentOpenCommand(Object sender ,CommandCallBack callBack ,ICCurrencyIncomeSmartInvestmentOpenInput input )
		{
			// Wraps the smart investment open request without sending it. Receiver, CallBack and
			// Input are set in one object initializer.
			return new ICCurrencyIncomeSmartInvestmentOpenCommand {Receiver = sender, CallBack = callBack,Input=input};
		}


		/// <summary>
		/// 获取：货币型与收益型基金趋势智投开通ICommand
		/// </summary>
		/// <returns>ICommand：货币型与收益型基金趋势智投开通ICommand</returns>
		public virtual ICCurrencyIncomeSmartInvestmentOpenCommand GetCurrencyIncomeSmartInvestmentOpenCommand(Object sender ,CommandCallBack callBack, 
			string projectName
			,string outFundCode
			,string transactionsDate
			,string referenceIndexCode
			,string shortTermMA
			,string mediumTermMA
			,string longTermMA
			,string triggerMode
			,string inFundCode
			,string scale
			 )
		{
// Ten string parameters, including two fund codes and three moving-average values, are assigned in
// signature order. Because every one is a string, a positional call with arguments in the wrong
// order compiles and silently swaps fields such as shortTermMA and longTermMA, or outFundCode and
// inFundCode.
ICCurrencyIncomeSmartInvestmentOpenInput input = new ICCurrencyIncomeSmartInvestmentOpenInput();
input.ProjectName = projectName;
input.OutFundCode = outFundCode;
input.TransactionsDate = transactionsDate;
input.ReferenceIndexCode = referenceIndexCode;
input.ShortTermMA = shortTermMA;
input.MediumTermMA = mediumTermMA;
input.LongTermMA = longTermMA;
input.TriggerMode = triggerMode;
input.InFundCode = inFundCode;
input.Scale = scale;
			// Delegates so that all smart investment open commands built by Get go through the one
			// virtual input overload.
			return GetCurrencyIncomeSmartInvestmentOpenCommand(sender ,callBack ,input );
		}

		/// <summary>
		///异步调用:货币型与收益型基金趋势智投开通
		/// </summary>
		public virtual void AsynCurrencyIncomeSmartInvestmentOpen(Object sender,CommandCallBack callBack ,ICCurrencyIncomeSmartInvestmentOpenInput input )
		{
			// Creates a fresh command for each asynchronous request, so requests queued one after
			// another do not share a command object.
			ICCurrencyIncomeSmartInvestmentOpenCommand currencyIncomeSmartInvestmentOpenCommand = new ICCurrencyIncomeSmartInvestmentOpenCommand();
			currencyIncomeSmartInvestmentOpenCommand.Receiver = sender;
			currencyIncomeSmartInvestmentOpenCommand.CallBack = callBack;
			currencyIncomeSmartInvestmentOpenCommand.Input = input;
			// The command goes to AsynExecute as soon as its three properties are set. The call
			// does not wait for any result.
			BZCommandExecute.getInstance().AsynExecute(currencyIncomeSmartInvestmentOpenCommand);
		}	

		/// <summary>
		///异步调用:货币型与收益型基金趋势智投开通
		/// </summary>
		public virtual void AsynCurrencyIncomeSmartInvestmentOpen(Object sender,CommandCallBack callBack
			,string projectName
			,string outFundCode
			,string transactionsDate
			,string referenceIndexCode
			,string shortTermMA
			,string mediumTermMA
			,string longTermMA
			,string triggerMode
			,string inFundCode
			,string scale
			 )
		{
			// The assignment order mirrors the flat Get overload exactly. Keep the two in step
			// when fields change, or the synchronous and asynchronous paths will diverge.
			ICCurrencyIncomeSmartInvestmentOpenInput input = new ICCurrencyIncomeSmartInvestmentOpenInput();
			input.ProjectName = projectName;
			input.OutFundCode = outFundCode;
			input.TransactionsDate = transactionsDate;
			input.ReferenceIndexCode = referenceIndexCode;
			input.ShortTermMA = shortTermMA;
			input.MediumTermMA = mediumTermMA;
			input.LongTermMA = longTermMA;
			input.TriggerMode = triggerMode;
			input.InFundCode = inFundCode;
			input.Scale = scale;
			// Calls through this to reach the virtual input overload, which queues the command.
			this.AsynCurrencyIncomeSmartInvestmentOpen(sender,callBack ,input );
		}		


		/// <summary>
		/// 获取：查询个人资料安全问题ICommand
		/// </summary>
		/// <returns>ICommand：查询个人资料安全问题ICommand</returns>
		public virtual ICQuerySecurityQuestionCommand GetQuerySecurityQuestionCommand(Object sender ,CommandCallBack callBack ,ICQuerySecurityQuestionInput input )
		{
			// Wraps a security question query with the caller's input and returns it unexecuted.
			return new ICQuerySecurityQuestionCommand {Receiver = sender, CallBack = callBack,Input=input};
		}


		/// <summary>
		/// 获取：查询个人资料安全问题ICommand
		/// </summary>
		/// <returns>ICommand：查询个人资料安全问题ICommand</returns>
		public virtual ICQuerySecurityQuestionCommand GetQuerySecurityQuestionCommand(Object sender ,CommandCallBack callBack)
		{
// This overload takes no request fields. It sends a newly constructed input holding only whatever
// its constructor sets, so the query carries nothing supplied by the caller.
ICQuerySecurityQuestionInput input = new ICQuerySecurityQuestionInput();
			// Funnels into the input overload, so both ways of building this query produce the
			// same command type.
			return GetQuerySecurityQuestionCommand(sender ,callBack ,input );
		}

		/// <summary>
		///异步调用:查询个人资料安全问题
		/// </summary>
		public virtual void AsynQuerySecurityQuestion(Object sender,CommandCallBack callBack ,ICQuerySecurityQuestionInput input )
		{
			// Builds the query command property by property, independent of the Get overloads.
			ICQuerySecurityQuestionCommand querySecurityQuestionCommand = new ICQuerySecurityQuestionCommand();
			querySecurityQuestionCommand.Receiver = sender;
			querySecurityQuestionCommand.CallBack = callBack;
			querySecurityQuestionCommand.Input = input;
			// Queued through the same executor instance as every other Asyn method here.
			BZCommandExecute.getInstance().AsynExecute(querySecurityQuestionCommand);
		}	

		/// <summary>
		///异步调用:查询个人资料安全问题
		/// </summary>
		public virtual void AsynQuerySecurityQuestion(Object sender,CommandCallBack callBack)
		{
// A fresh empty input is created for each call, so concurrent queries never share an input object.
ICQuerySecurityQuestionInput input = new ICQuerySecurityQuestionInput();
			// Delegates to the input overload, which does the queuing.
			this.AsynQuerySecurityQuestion(sender,callBack ,input );
		}		


		/// <summary>
		/// 获取：个人资料安全问题设置ICommand
		/// </summary>
		/// <returns>ICommand：个人资料安全问题设置ICommand</returns>
		public virtual ICSetSecurityQuestionCommand GetSetSecurityQuestionCommand(Object sender ,CommandCallBack callBack ,ICSetSecurityQuestionInput input )
		{
			// Wraps a security question setting request without running it.
			return new ICSetSecurityQuestionCommand {Receiver = sender, CallBack = callBack,Input=input};
		}


		/// <summary>
		/// 获取：个人资料安全问题设置ICommand
		/// </summary>
		/// <returns>ICommand：个人资料安全问题设置ICommand</returns>
		public virtual ICSetSecurityQuestionCommand GetSetSecurityQuestionCommand(Object sender ,CommandCallBack callBack, 
			string sn1
			,string sn2
			,string sn3
			,string answer1
			,string answer2
			,string answer3
			 )
		{
// Sn1 to Sn3 pair positionally with Answer1 to Answer3. The method does not check that all three
// pairs are filled or that the sn values differ, so duplicates and empty strings go into the input
// as given.
ICSetSecurityQuestionInput input = new ICSetSecurityQuestionInput();
input.Sn1 = sn1;
input.Sn2 = sn2;
input.Sn3 = sn3;
input.Answer1 = answer1;
input.Answer2 = answer2;
input.Answer3 = answer3;
			// Delegates to the input overload, so overrides there also cover commands built from
			// the six separate strings.
			return GetSetSecurityQuestionCommand(sender ,callBack ,input );
		}

		/// <summary>
		///异步调用:个人资料安全问题设置
		/// </summary>
		public virtual void AsynSetSecurityQuestion(Object sender,CommandCallBack callBack ,ICSetSecurityQuestionInput input )
		{
			// Builds the setting command directly with the caller's input, which carries the
			// answers as plain strings.
			ICSetSecurityQuestionCommand setSecurityQuestionCommand = new ICSetSecurityQuestionCommand();
			setSecurityQuestionCommand.Receiver = sender;
			setSecurityQuestionCommand.CallBack = callBack;
			setSecurityQuestionCommand.Input = input;
			// Queues the command and returns immediately. Nothing in this method reports whether
			// the setting succeeded.
			BZCommandExecute.getInstance().AsynExecute(setSecurityQuestionCommand);
		}	

		/// <summary>
		///异步调用:个人资料安全问题设置
		/// </summary>
		public virtual void AsynSetSecurityQuestion(Object sender,CommandCallBack callBack
			,string sn1
			,string sn2
			,string sn3
			,string answer1
			,string answer2
			,string answer3
			 )
		{
			// Same six assignments as the Get overload, in the same order, keeping each sn next to
			// its answer.
			ICSetSecurityQuestionInput input = new ICSetSecurityQuestionInput();
			input.Sn1 = sn1;
			input.Sn2 = sn2;
			input.Sn3 = sn3;
			input.Answer1 = answer1;
			input.Answer2 = answer2;
			input.Answer3 = answer3;
			// Forwards to the input overload for queuing.
			this.AsynSetSecurityQuestion(sender,callBack ,input );
		}		


		/// <summary>
		/// 获取：货币型基金定期定额赎回状态修改ICommand
		/// </summary>
		/// <returns>ICommand：货币型基金定期定额赎回状态修改ICommand</returns>
		public virtual ICCurrencyFixedRedeemStateUpdateCommand GetCurrencyFixedRedeemStateUpdateCommand(Object sender ,CommandCallBack callBack ,ICCurrencyFixedRedeemStateUpdateInput input )
		{
			// Wraps a state change for an existing fixed redemption plan and returns it
			// unexecuted.
			return new ICCurrencyFixedRedeemStateUpdateCommand {Receiver = sender, CallBack = callBack,Input=input};
		}


		/// <summary>
		/// 获取：货币型基金定期定额赎回状态修改ICommand
		/// </summary>
		/// <returns>ICommand：货币型基金定期定额赎回状态修改ICommand</returns>
		public virtual ICCurrencyFixedRedeemStateUpdateCommand GetCurrencyFixedRedeemStateUpdateCommand(Object sender ,CommandCallBack callBack, 
			string agreementNo
			,string operateType
			 )
		{
// Only an agreement number and an operation type are carried, both strings taken as is. For
// example, agreementNo "A1" with operateType "X" gives AgreementNo "A1" and OperateType "X", and
// no allowed set of operation types is enforced here.
ICCurrencyFixedRedeemStateUpdateInput input = new ICCurrencyFixedRedeemStateUpdateInput();
input.AgreementNo = agreementNo;
input.OperateType = operateType;
			// Delegates to the input overload, keeping one construction path.
			return GetCurrencyFixedRedeemStateUpdateCommand(sender ,callBack ,input );
		}

		/// <summary>
		///异步调用:货币型基金定期定额赎回状态修改
		/// </summary>
		public virtual void AsynCurrencyFixedRedeemStateUpdate(Object sender,CommandCallBack callBack ,ICCurrencyFixedRedeemStateUpdateInput input )
		{
			// Built directly, so the queued command does not depend on overrides of the Get
			// overload.
			ICCurrencyFixedRedeemStateUpdateCommand currencyFixedRedeemStateUpdateCommand = new ICCurrencyFixedRedeemStateUpdateCommand();
			currencyFixedRedeemStateUpdateCommand.Receiver = sender;
			currencyFixedRedeemStateUpdateCommand.CallBack = callBack;
			currencyFixedRedeemStateUpdateCommand.Input = input;
			// Dispatched through the executor instance; the method gives back nothing.
			BZCommandExecute.getInstance().AsynExecute(currencyFixedRedeemStateUpdateCommand);
		}	

		/// <summary>
		///异步调用:货币型基金定期定额赎回状态修改
		/// </summary>
		public virtual void AsynCurrencyFixedRedeemStateUpdate(Object sender,CommandCallBack callBack
			,string agreementNo
			,string operateType
			 )
		{
			// Copies the two strings into a new input exactly as the Get overload does.
			ICCurrencyFixedRedeemStateUpdateInput input = new ICCurrencyFixedRedeemStateUpdateInput();
			input.AgreementNo = agreementNo;
			input.OperateType = operateType;
			// Forwards to the input-taking Asyn overload.
			this.AsynCurrencyFixedRedeemStateUpdate(sender,callBack ,input );
		}		


		/// <summary>
		/// 获取：货币型与收益型基金趋势智投状态修改ICommand
		/// </summary>
		/// <returns>ICommand：货币型与收益型基金趋势智投状态修改ICommand</returns>
		public virtual ICCurrencyIncomeSmartInvestmentStateUpdateCommand GetCurrencyIncomeSmartInvestmentStateUpdateCommand(Object sender ,CommandCallBack callBack ,ICCurrencyIncomeSmartInvestmentStateUpdateInput input )
		{
			// Wraps a smart investment state change. The input type is distinct from the fixed
			// redemption one even though both flat overloads take the same two strings.
			return new ICCurrencyIncomeSmartInvestmentStateUpdateCommand {Receiver = sender, CallBack = callBack,Input=input};
		}


		/// <summary>
		/// 获取：货币型与收益型基金趋势智投状态修改ICommand
		/// </summary>
		/// <returns>ICommand：货币型与收益型基金趋势智投状态修改ICommand</returns>
		public virtual ICCurrencyIncomeSmartInvestmentStateUpdateCommand GetCurrencyIncomeSmartInvestmentStateUpdateCommand(Object sender ,CommandCallBack callBack, 
			string agreementNo
			,string operateType
			 )
		{
// agreementNo and operateType are copied without checks. The same pair of strings passed here and
// to the fixed redemption state update builds different command types.
ICCurrencyIncomeSmartInvestmentStateUpdateInput input = new ICCurrencyIncomeSmartInvestmentStateUpdateInput();
input.AgreementNo = agreementNo;
input.OperateType = operateType;
			// Delegates to the virtual input overload.
			return GetCurrencyIncomeSmartInvestmentStateUpdateCommand(sender ,callBack ,input );
		}

		/// <summary>
		///异步调用:货币型与收益型基金趋势智投状态修改
		/// </summary>
		public virtual void AsynCurrencyIncomeSmartInvestmentStateUpdate(Object sender,CommandCallBack callBack ,ICCurrencyIncomeSmartInvestmentStateUpdateInput input )
		{
			// Creates a new command per request with the caller's input.
			ICCurrencyIncomeSmartInvestmentStateUpdateCommand currencyIncomeSmartInvestmentStateUpdateCommand = new ICCurrencyIncomeSmartInvestmentStateUpdateCommand();
			currencyIncomeSmartInvestmentStateUpdateCommand.Receiver = sender;
			currencyIncomeSmartInvestmentStateUpdateCommand.CallBack = callBack;
			currencyIncomeSmartInvestmentStateUpdateCommand.Input = input;
			// Queued asynchronously; no result is returned to the caller.
			BZCommandExecute.getInstance().AsynExecute(currencyIncomeSmartInvestmentStateUpdateCommand);
		}	

		/// <summary>
		///异步调用:货币型与收益型基金趋势智投状态修改
		/// </summary>
		public virtual void AsynCurrencyIncomeSmartInvestmentStateUpdate(Object sender,CommandCallBack callBack
			,string agreementNo
			,string operateType
			 )
		{
			// Builds the input exactly as the Get overload does.
			ICCurrencyIncomeSmartInvestmentStateUpdateInput input = new ICCurrencyIncomeSmartInvestmentStateUpdateInput();
			input.AgreementNo = agreementNo;
			input.OperateType = operateType;
			// Hands the input to the overload that queues it.
			this.AsynCurrencyIncomeSmartInvestmentStateUpdate(sender,callBack ,input );
		}		


		/// <summary>
		/// 获取：货币型与收益型基金定投状态修改ICommand
		/// </summary>
		/// <returns>ICommand：货币型与收益型基金定投状态修改ICommand</returns>
		public virtual ICCurrencyIncomeFixedInvestmentStateUpdateCommand GetCurrencyIncomeFixedInvestmentStateUpdateCommand(Object sender ,CommandCallBack callBack ,ICCurrencyIncomeFixedInvestmentStateUpdateInput input )
		{
			// Wraps a fixed investment state change and returns it unexecuted.
			return new ICCurrencyIncomeFixedInvestmentStateUpdateCommand {Receiver = sender, CallBack = callBack,Input=input};
		}


		/// <summary>
		/// 获取：货币型与收益型基金定投状态修改ICommand
		/// </summary>
		/// <returns>ICommand：货币型与收益型基金定投状态修改ICommand</returns>
		public virtual ICCurrencyIncomeFixedInvestmentStateUpdateCommand GetCurrencyIncomeFixedInvestmentStateUpdateCommand(Object sender ,CommandCallBack callBack, 
			string agreementNo
			,string operateType
			 )
		{
// A third state update taking the same two strings. Only the input and command types tell it apart
// from the other two, so calling the wrong method still compiles.
ICCurrencyIncomeFixedInvestmentStateUpdateInput input = new ICCurrencyIncomeFixedInvestmentStateUpdateInput();
input.AgreementNo = agreementNo;
input.OperateType = operateType;
			// Delegates to the input overload.
			return GetCurrencyIncomeFixedInvestmentStateUpdateCommand(sender ,callBack ,input );
		}


		/// <summary>
		///异步调用:货币型与收益型基金定投状态修改
		/// </summary>
		public virtual void AsynCurrencyIncomeFixedInvestmentStateUpdate(Object sender,CommandCallBack callBack ,ICCurrencyIncomeFixedInvestmentStateUpdateInput input )
		{
			// Built directly, not via the Get overloads.
			ICCurrencyIncomeFixedInvestmentStateUpdateCommand currencyIncomeFixedInvestmentStateUpdateCommand = new ICCurrencyIncomeFixedInvestmentStateUpdateCommand();
			currencyIncomeFixedInvestmentStateUpdateCommand.Receiver = sender;
			currencyIncomeFixedInvestmentStateUpdateCommand.CallBack = callBack;
			currencyIncomeFixedInvestmentStateUpdateCommand.Input = input;
			// Passed to AsynExecute on the shared executor instance.
			BZCommandExecute.getInstance().AsynExecute(currencyIncomeFixedInvestmentStateUpdateCommand);
		}	

		/// <summary>
		///异步调用:货币型与收益型基金定投状态修改
		/// </summary>
		public virtual void AsynCurrencyIncomeFixedInvestmentStateUpdate(Object sender,CommandCallBack callBack
			,string agreementNo
			,string operateType
			 )
		{
			// Same two assignments as the Get overload.
			ICCurrencyIncomeFixedInvestmentStateUpdateInput input = new ICCurrencyIncomeFixedInvestmentStateUpdateInput();
			input.AgreementNo = agreementNo;
			input.OperateType = operateType;
			// Forwards to the queuing overload.
			this.AsynCurrencyIncomeFixedInvestmentStateUpdate(sender,callBack ,input );
		}		


		/// <summary>
		/// 获取：货币型与收益型基金定投修改ICommand
		/// </summary>
		/// <returns>ICommand：货币型与收益型基金定投修改ICommand</returns>
		public virtual ICCurrencyIncomeFixedInvestmentUpdateCommand GetCurrencyIncomeFixedInvestmentUpdateCommand(Object sender ,CommandCallBack callBack ,ICCurrencyIncomeFixedInvestmentUpdateInput input )
		{
			// Wraps a change to an existing fixed investment plan without running it.
			return new ICCurrencyIncomeFixedInvestmentUpdateCommand {Receiver = sender, CallBack = callBack,Input=input};
		}


		/// <summary>
		/// 获取：货币型与收益型基金定投修改ICommand
		/// </summary>
		/// <returns>ICommand：货币型与收益型基金定投修改ICommand</returns>
		public virtual ICCurrencyIncomeFixedInvestmentUpdateCommand GetCurrencyIncomeFixedInvestmentUpdateCommand(Object sender ,CommandCallBack callBack, 
			string agreementNo
			,string scale
			,string separatelyCalculateFlag
			,string transactionsDate
			,string projectName
			 )
		{
// The parameter order differs from the open overloads: agreementNo comes first, then scale before
// separatelyCalculateFlag, with projectName last. A positional call copied from the open method
// would put values in the wrong fields, and since all are strings it still compiles.
ICCurrencyIncomeFixedInvestmentUpdateInput input = new ICCurrencyIncomeFixedInvestmentUpdateInput();
input.AgreementNo = agreementNo;
input.Scale = scale;
input.SeparatelyCalculateFlag = separatelyCalculateFlag;
input.TransactionsDate = transactionsDate;
input.ProjectName = projectName;
			// Delegates to the input overload.
			return GetCurrencyIncomeFixedInvestmentUpdateCommand(sender ,callBack ,input );
		}


		/// <summary>
		///异步调用:货币型与收益型基金定投修改
		/// </summary>
		public virtual void AsynCurrencyIncomeFixedInvestmentUpdate(Object sender,CommandCallBack callBack ,ICCurrencyIncomeFixedInvestmentUpdateInput input )
		{
			// Built directly with the caller's input.
			ICCurrencyIncomeFixedInvestmentUpdateCommand currencyIncomeFixedInvestmentUpdateCommand = new ICCurrencyIncomeFixedInvestmentUpdateCommand();
			currencyIncomeFixedInvestmentUpdateCommand.Receiver = sender;
			currencyIncomeFixedInvestmentUpdateCommand.CallBack = callBack;
			currencyIncomeFixedInvestmentUpdateCommand.Input = input;
			// Queued and not awaited.
			BZCommandExecute.getInstance().AsynExecute(currencyIncomeFixedInvestmentUpdateCommand);
		}	

		/// <summary>
		///异步调用:货币型与收益型基金定投修改
		/// </summary>
		public virtual void AsynCurrencyIncomeFixedInvestmentUpdate(Object sender,CommandCallBack callBack
			,string agreementNo
			,string scale
			,string separatelyCalculateFlag
			,string transactionsDate
			,string projectName
			 )
		{
			// Mirrors the Get overload's order, agreementNo first and projectName last.
			ICCurrencyIncomeFixedInvestmentUpdateInput input = new ICCurrencyIncomeFixedInvestmentUpdateInput();
			input.AgreementNo = agreementNo;
			input.Scale = scale;
			input.SeparatelyCalculateFlag = separatelyCalculateFlag;
			input.TransactionsDate = transactionsDate;
			input.ProjectName = projectName;
			// Forwards to the input-taking overload.
			this.AsynCurrencyIncomeFixedInvestmentUpdate(sender,callBack ,input );
		}		


		/// <summary>
		/// 获取：货币型基金定期定额赎回修改ICommand
		/// </summary>
		/// <returns>ICommand：货币型基金定期定额赎回修改ICommand</returns>
		public virtual ICCurrencyFixedRedeemUpdateCommand GetCurrencyFixedRedeemUpdateCommand(Object sender ,CommandCallBack callBack ,ICCurrencyFixedRedeemUpdateInput input )
		{
			// Wraps a change to an existing fixed redemption plan without executing it.
			return new ICCurrencyFixedRedeemUpdateCommand {Receiver = sender, CallBack = callBack,Input=input};
		}


		/// <summary>
		/// 获取：货币型基金定期定额赎回修改ICommand
		/// </summary>
		/// <returns>ICommand：货币型基金定期定额赎回修改ICommand</returns>
		public virtual ICCurrencyFixedRedeemUpdateCommand GetCurrencyFixedRedeemUpdateCommand(Object sender ,CommandCallBack callBack, 
			string agreementNo
			,string transactionsAccount
			,double amount
			,string transactionsDate
			,string projectName
			 )
		{
// Compared with the redemption open overloads, agreementNo is added first and transactionsDate now
// comes before projectName. Amount remains the only double, so a misplaced numeric argument is
// caught by the compiler, but swapped strings are not.
ICCurrencyFixedRedeemUpdateInput input = new ICCurrencyFixedRedeemUpdateInput();
input.AgreementNo = agreementNo;
input.TransactionsAccount = transactionsAccount;
input.Amount = amount;
input.TransactionsDate = transactionsDate;
input.ProjectName = projectName;
			// Delegates to the input overload.
			return GetCurrencyFixedRedeemUpdateCommand(sender ,callBack ,input );
		}


		/// <summary>
		///异步调用:货币型基金定期定额赎回修改
		/// </summary>
		public virtual void AsynCurrencyFixedRedeemUpdate(Object sender,CommandCallBack callBack ,ICCurrencyFixedRedeemUpdateInput input )
		{
			// Built directly, independent of the Get overloads.
			ICCurrencyFixedRedeemUpdateCommand currencyFixedRedeemUpdateCommand = new ICCurrencyFixedRedeemUpdateCommand();
			currencyFixedRedeemUpdateCommand.Receiver = sender;
			currencyFixedRedeemUpdateCommand.CallBack = callBack;
			currencyFixedRedeemUpdateCommand.Input = input;
			// Queued through the executor, with no return value.
			BZCommandExecute.getInstance().AsynExecute(currencyFixedRedeemUpdateCommand);
		}	

		/// <summary>
		///异步调用:货币型基金定期定额赎回修改
		/// </summary>
		public virtual void AsynCurrencyFixedRedeemUpdate(Object sender,CommandCallBack callBack
			,string agreementNo
			,string transactionsAccount
			,double amount
			,string transactionsDate
			,string projectName
			 )
		{
			// Same assignments and order as the Get overload.
			ICCurrencyFixedRedeemUpdateInput input = new ICCurrencyFixedRedeemUpdateInput();
			input.AgreementNo = agreementNo;
			input.TransactionsAccount = transactionsAccount;
			input.Amount = amount;
			input.TransactionsDate = transactionsDate;
			input.ProjectName = projectName;
			// Forwards for queuing.
			this.AsynCurrencyFixedRedeemUpdate(sender,callBack ,input );
		}		


		/// <summary>
		/// 获取：货币型与收益型基金趋势智投修改ICommand
		/// </summary>
		/// <returns>ICommand：货币型与收益型基金趋势智投修改ICommand</returns>
		public virtual ICCurrencyIncomeSmartInvestmentUpdateCommand GetCurrencyIncomeSmartInvestmentUpdateCommand(Object sender ,CommandCallBack callBack ,ICCurrencyIncomeSmartInvestmentUpdateInput input )
		{
			// Wraps a change to an existing smart investment plan and returns it unexecuted.
			return new ICCurrencyIncomeSmartInvestmentUpdateCommand {Receiver = sender, CallBack = callBack,Input=input};
		}


		/// <summary>
		/// 获取：货币型与收益型基金趋势智投修改ICommand
		/// </summary>
		/// <returns>ICommand：货币型与收益型基金趋势智投修改ICommand</returns>
		public virtual ICCurrencyIncomeSmartInvestmentUpdateCommand GetCurrencyIncomeSmartInvestmentUpdateCommand(Object sender ,CommandCallBack callBack, 
			string agreementNo
			,string transactionsDate
			,string referenceIndexCode
			,string shortTermMA
			,string mediumTermMA
			,string longTermMA
			,string triggerMode
			,string scale
			,string separatelyCalculateFlag
			,string projectName
			 )
		{
// Unlike the open overloads, this input has no fund codes and adds agreementNo and
// separatelyCalculateFlag. All ten values are strings assigned in signature order, so the ordering
// caution for moving averages applies here too.
ICCurrencyIncomeSmartInvestmentUpdateInput input = new ICCurrencyIncomeSmartInvestmentUpdateInput();
input.AgreementNo = agreementNo;
input.TransactionsDate = transactionsDate;
input.ReferenceIndexCode = referenceIndexCode;
input.ShortTermMA = shortTermMA;
input.MediumTermMA = mediumTermMA;
input.LongTermMA = longTermMA;
input.TriggerMode = triggerMode;
input.Scale = scale;
input.SeparatelyCalculateFlag = separatelyCalculateFlag;
input.ProjectName = projectName;
			// Delegates to the input overload.
			return GetCurrencyIncomeSmartInvestmentUpdateCommand(sender ,callBack ,input );
		}


		/// <summary>
		///异步调用:货币型与收益型基金趋势智投修改
		/// </summary>
		public virtual void AsynCurrencyIncomeSmartInvestmentUpdate(Object sender,CommandCallBack callBack ,ICCurrencyIncomeSmartInvestmentUpdateInput input )
		{
			// Builds a fresh command carrying the caller's input.
			ICCurrencyIncomeSmartInvestmentUpdateCommand currencyIncomeSmartInvestmentUpdateCommand = new ICCurrencyIncomeSmartInvestmentUpdateCommand();
			currencyIncomeSmartInvestmentUpdateCommand.Receiver = sender;
			currencyIncomeSmartInvestmentUpdateCommand.CallBack = callBack;
			currencyIncomeSmartInvestmentUpdateCommand.Input = input;
			// Queued without waiting for completion.
			BZCommandExecute.getInstance().AsynExecute(currencyIncomeSmartInvestmentUpdateCommand);
		}	

		/// <summary>
		///异步调用:货币型与收益型基金趋势智投修改
		/// </summary>
		public virtual void AsynCurrencyIncomeSmartInvestmentUpdate(Object sender,CommandCallBack callBack
			,string agreementNo
			,string transactionsDate
			,string referenceIndexCode
			,string shortTermMA
			,string mediumTermMA
			,string longTermMA
			,string triggerMode
			,string scale
			,string separatelyCalculateFlag
			,string projectName
			 )
		{
			// Copies the same ten fields as the Get overload, in the same order.
			ICCurrencyIncomeSmartInvestmentUpdateInput input = new ICCurrencyIncomeSmartInvestmentUpdateInput();
			input.AgreementNo = agreementNo;
			input.TransactionsDate = transactionsDate;
			input.ReferenceIndexCode = referenceIndexCode;
			input.ShortTermMA = shortTermMA;
			input.MediumTermMA = mediumTermMA;
			input.LongTermMA = longTermMA;
			input.TriggerMode = triggerMode;
			input.Scale = scale;
			input.SeparatelyCalculateFlag = separatelyCalculateFlag;
			input.ProjectName = projectName;
			// Forwards to the input-taking Asyn overload.
			this.AsynCurrencyIncomeSmartInvestmentUpdate(sender,callBack ,input );
		}		


		/// <summary>
		/// 获取：查询货币型与收益型基金定投ICommand
		/// </summary>
		/// <returns>ICommand：查询货币型与收益型基金定投ICommand</returns>
		public virtual ICCurrencyIncomeFixedInvestmentQueryCommand GetCurrencyIncomeFixedInvestmentQueryCommand(Object sender ,CommandCallBack callBack ,ICCurrencyIncomeFixedInvestmentQueryInput input )
		{
			// Wraps a fixed investment query and returns it unexecuted.
			return new ICCurrencyIncomeFixedInvestmentQueryCommand {Receiver = sender, CallBack = callBack,Input=input};
		}


		/// <summary>
		/// 获取：查询货币型与收益型基金定投ICommand
		/// </summary>
		/// <returns>ICommand：查询货币型与收益型基金定投ICommand</returns>
		public virtual ICCurrencyIncomeFixedInvestmentQueryCommand GetCurrencyIncomeFixedInvestmentQueryCommand(Object sender ,CommandCallBack callBack)
		{
// Like the security question query, this overload sends a newly constructed input with no
// caller-supplied fields.
ICCurrencyIncomeFixedInvestmentQueryInput input = new ICCurrencyIncomeFixedInvestmentQueryInput();
			// Delegates so both query overloads produce the same command type.
			return GetCurrencyIncomeFixedInvestmentQueryCommand(sender ,callBack ,input );
		}

		/// <summary>
		///异步调用:查询货币型与收益型基金定投
		/// </summary>
		public virtual void AsynCurrencyIncomeFixedInvestmentQuery(Object sender,CommandCallBack callBack ,ICCurrencyIncomeFixedInvestmentQueryInput input )
		{
			// Builds the query command directly with the given input.
			ICCurrencyIncomeFixedInvestmentQueryCommand currencyIncomeFixedInvestmentQueryCommand = new ICCurrencyIncomeFixedInvestmentQueryCommand();
			currencyIncomeFixedInvestmentQueryCommand.Receiver = sender;
			currencyIncomeFixedInvestmentQueryCommand.CallBack = callBack;
			currencyIncomeFixedInvestmentQueryCommand.Input = input;
			// Queued on the shared executor; results are not returned by this method.
			BZCommandExecute.getInstance().AsynExecute(currencyIncomeFixedInvestmentQueryCommand);
		}	

		/// <summary>
		///异步调用:查询货币型与收益型基金定投
		/// </summary>
		public virtual void AsynCurrencyIncomeFixedInvestmentQuery(Object sender,CommandCallBack callBack)
		{
// A new empty input is created for every call.
ICCurrencyIncomeFixedInvestmentQueryInput input = new ICCurrencyIncomeFixedInvestmentQueryInput();
			// Forwards to the overload that queues the query.
			this.AsynCurrencyIncomeFixedInvestmentQuery(sender,callBack ,input );
		}		


		/// <summary>
		/// 获取：货币型基金定期定额赎回查询ICommand
		/// </summary>
		/// <returns>ICommand：货币型基金定期定额赎回查询ICommand</returns>
		public virtual ICCurrencyFixedRedeemQueryCommand GetCurrencyFixedRedeemQueryCommand(Object sender ,CommandCallBack callBack ,ICCurrencyFixedRedeemQueryInput input )
		{
			// Wraps a fixed redemption query around a caller-prepared
			// ICCurrencyFixedRedeemQueryInput, which the caller must create and fill before
			// calling.
			return new ICCurrencyFixedRedeemQueryCommand {Receiver = sender, CallBack = callBack,Input=input};
		}

	}
}
