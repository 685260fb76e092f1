/*
 * Builds command objects for fourteen gateway operations and hands them to a shared executor. Each
 * operation has four virtual members. Two getters only return a configured command. Two Asyn
 * overloads pass a command to whatever BZCommandExecute.getInstance() returns. The overloads that
 * take loose values copy them into a new input object and then call the overload for the same
 * operation that takes that input object, so that overload is the one place an override changes
 * behaviour for both forms. The Asyn overloads that take an input object build their own command
 * instead of calling the matching getter, so overriding a getter leaves dispatch unchanged.
 */
using System;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    public partial class FundCommandBiz
    {
        /// <summary>
        /// Empty parameterless constructor. None of the shown members read or write instance state,
        /// so one instance can serve any number of calls.
        /// </summary>
        public FundCommandBiz()
        {
        }
        /// <summary>
        /// Returns a command without dispatching it, so the caller must run it. Sender becomes
        /// Receiver, and sender, callBack and input are stored as given with no null check. A null
        /// input yields a command whose Input is null.
        /// </summary>
        public virtual ICQueryNewsListByCategoryNameCommand GetQueryNewsListByCategoryNameCommand(object sender, CommandCallBack callBack, ICQueryNewsListByCategoryNameInput input)
        {
            return new ICQueryNewsListByCategoryNameCommand(){Receiver=sender,CallBack=callBack,Input=input};
        }

        /// <summary>
        /// Copies the five values into a fresh input and calls the virtual overload that takes the
        /// input object, so overriding that overload also affects this one. Paging values are not
        /// checked: pageIndex 0 with rowsOfPage 20, or a negative count, are stored unchanged.
        /// </summary>
        public virtual ICQueryNewsListByCategoryNameCommand GetQueryNewsListByCategoryNameCommand(object sender,CommandCallBack callBack,string newsCategoryName,string fundCode,string statType,int pageIndex,int rowsOfPage)
        {
            ICQueryNewsListByCategoryNameInput input=new ICQueryNewsListByCategoryNameInput();
            input.NewsCategoryName = newsCategoryName;
            input.FundCode = fundCode;
            input.StatType = statType;
            input.PageIndex = pageIndex;
            input.RowsOfPage = rowsOfPage;
            return	GetQueryNewsListByCategoryNameCommand(sender,callBack,input);
        }

        /// <summary>
        /// Builds its own command rather than calling GetQueryNewsListByCategoryNameCommand, so a
        /// subclass that changes the getter must also change this method to change what is
        /// dispatched. The four assignments must match the getter's initializer.
        /// </summary>
        public virtual void AsynQueryNewsListByCategoryName(object sender, CommandCallBack callBack,ICQueryNewsListByCategoryNameInput input)
        {
            ICQueryNewsListByCategoryNameCommand command = new ICQueryNewsListByCategoryNameCommand ();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input=input;
            // The executor is fetched through getInstance on every call, not cached here. The
            // method returns nothing, so the callBack stored on the command is the only channel
            // the shown code gives for any result.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Holds the same field copy as the getter overload above. A new input property must be
        /// added in both places, or the two paths will build different inputs from the same
        /// arguments.
        /// </summary>
        public virtual void AsynQueryNewsListByCategoryName(object sender, CommandCallBack callBack,string newsCategoryName,string fundCode,string statType,int pageIndex,int rowsOfPage)
        {
            ICQueryNewsListByCategoryNameInput input=new ICQueryNewsListByCategoryNameInput();
            input.NewsCategoryName = newsCategoryName;
            input.FundCode = fundCode;
            input.StatType = statType;
            input.PageIndex = pageIndex;
            input.RowsOfPage = rowsOfPage;
            AsynQueryNewsListByCategoryName(sender,callBack,input);
        }

        /// <summary>
        /// Same shape as the other getters: a command carrying sender as Receiver, the callback and
        /// the input, with no dispatch and no null checks.
        /// </summary>
        public virtual ICQueryWorkDayCommand GetQueryWorkDayCommand(object sender, CommandCallBack callBack, ICQueryWorkDayInput input)
        {
            return new ICQueryWorkDayCommand(){Receiver=sender,CallBack=callBack,Input=input};
        }

        /// <summary>
        /// The parameter IntervalDays keeps its capitalised name and is stored as given. A negative
        /// value such as -3, or zero, is not rejected. queryWorkDay is stored with whatever time
        /// part and Kind the caller supplied.
        /// </summary>
        public virtual ICQueryWorkDayCommand GetQueryWorkDayCommand(object sender,CommandCallBack callBack,DateTime queryWorkDay,int IntervalDays)
        {
            ICQueryWorkDayInput input=new ICQueryWorkDayInput();
            input.QueryWorkDay = queryWorkDay;
            input.IntervalDays = IntervalDays;
            return	GetQueryWorkDayCommand(sender,callBack,input);
        }

        /// <summary>
        /// Builds and dispatches its own work-day command instead of reusing
        /// GetQueryWorkDayCommand, so the two paths are changed separately.
        /// </summary>
        public virtual void AsynQueryWorkDay(object sender, CommandCallBack callBack,ICQueryWorkDayInput input)
        {
            ICQueryWorkDayCommand command = new ICQueryWorkDayCommand ();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input=input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Wraps the date and interval in a new input and delegates to the input overload, which
        /// performs the dispatch.
        /// </summary>
        public virtual void AsynQueryWorkDay(object sender, CommandCallBack callBack,DateTime queryWorkDay,int IntervalDays)
        {
            ICQueryWorkDayInput input=new ICQueryWorkDayInput();
            input.QueryWorkDay = queryWorkDay;
            input.IntervalDays = IntervalDays;
            AsynQueryWorkDay(sender,callBack,input);
        }

        /// <summary>
        /// Returns the exam-query command unsent. The caller decides when, or whether, it reaches
        /// the executor.
        /// </summary>
        public virtual ICQueryRiskEvaluationExamCommand GetQueryRiskEvaluationExamCommand(object sender, CommandCallBack callBack, ICQueryRiskEvaluationExamInput input)
        {
            return new ICQueryRiskEvaluationExamCommand(){Receiver=sender,CallBack=callBack,Input=input};
        }

        /// <summary>
        /// Only queryContent is set. Every other member the input type may have keeps its default
        /// from the parameterless constructor.
        /// </summary>
        public virtual ICQueryRiskEvaluationExamCommand GetQueryRiskEvaluationExamCommand(object sender,CommandCallBack callBack,string queryContent)
        {
            ICQueryRiskEvaluationExamInput input=new ICQueryRiskEvaluationExamInput();
            input.QueryContent = queryContent;
            return	GetQueryRiskEvaluationExamCommand(sender,callBack,input);
        }

        /// <summary>
        /// Dispatch path for the exam query. Like every Asyn method here, it constructs the command
        /// inline and then passes it to the shared executor.
        /// </summary>
        public virtual void AsynQueryRiskEvaluationExam(object sender, CommandCallBack callBack,ICQueryRiskEvaluationExamInput input)
        {
            ICQueryRiskEvaluationExamCommand command = new ICQueryRiskEvaluationExamCommand ();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input=input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Single-value convenience form. A null or empty queryContent is passed through without
        /// checks.
        /// </summary>
        public virtual void AsynQueryRiskEvaluationExam(object sender, CommandCallBack callBack,string queryContent)
        {
            ICQueryRiskEvaluationExamInput input=new ICQueryRiskEvaluationExamInput();
            input.QueryContent = queryContent;
            AsynQueryRiskEvaluationExam(sender,callBack,input);
        }

        /// <summary>
        /// Builds the evaluation-submission command without sending it. The input object is
        /// attached as given.
        /// </summary>
        public virtual ICRiskEvaluationCommand GetRiskEvaluationCommand(object sender, CommandCallBack callBack, ICRiskEvaluationInput input)
        {
            return new ICRiskEvaluationCommand(){Receiver=sender,CallBack=callBack,Input=input};
        }

        /// <summary>
        /// questionList and answerList are separate strings, and nothing here checks that they line
        /// up with each other or with customerNo. Swapping the two string arguments still compiles,
        /// because all three parameters are strings.
        /// </summary>
        public virtual ICRiskEvaluationCommand GetRiskEvaluationCommand(object sender,CommandCallBack callBack,string customerNo,string questionList,string answerList)
        {
            ICRiskEvaluationInput input=new ICRiskEvaluationInput();
            input.CustomerNo = customerNo;
            input.QuestionList = questionList;
            input.AnswerList = answerList;
            return	GetRiskEvaluationCommand(sender,callBack,input);
        }

        /// <summary>
        /// Sends the evaluation command through the shared executor. The callback on the command is
        /// the only return path the shown code provides.
        /// </summary>
        public virtual void AsynRiskEvaluation(object sender, CommandCallBack callBack,ICRiskEvaluationInput input)
        {
            ICRiskEvaluationCommand command = new ICRiskEvaluationCommand ();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input=input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Copies customerNo, questionList and answerList in the same order as the getter overload
        /// above, then delegates to the input overload.
        /// </summary>
        public virtual void AsynRiskEvaluation(object sender, CommandCallBack callBack,string customerNo,string questionList,string answerList)
        {
            ICRiskEvaluationInput input=new ICRiskEvaluationInput();
            input.CustomerNo = customerNo;
            input.QuestionList = questionList;
            input.AnswerList = answerList;
            AsynRiskEvaluation(sender,callBack,input);
        }

        /// <summary>
        /// Returns the risk-level query command unsent, with no validation of its parts.
        /// </summary>
        public virtual ICQueryCustomerRiskLevelCommand GetQueryCustomerRiskLevelCommand(object sender, CommandCallBack callBack, ICQueryCustomerRiskLevelInput input)
        {
            return new ICQueryCustomerRiskLevelCommand(){Receiver=sender,CallBack=callBack,Input=input};
        }

        /// <summary>
        /// Both parameters are strings, so the caller's argument order is the only thing that keeps
        /// customerNo and queryContent from swapping.
        /// </summary>
        public virtual ICQueryCustomerRiskLevelCommand GetQueryCustomerRiskLevelCommand(object sender,CommandCallBack callBack,string customerNo,string queryContent)
        {
            ICQueryCustomerRiskLevelInput input=new ICQueryCustomerRiskLevelInput();
            input.CustomerNo = customerNo;
            input.QueryContent = queryContent;
            return	GetQueryCustomerRiskLevelCommand(sender,callBack,input);
        }

        /// <summary>
        /// Constructs and dispatches the risk-level query. Changes made to the matching getter do
        /// not reach this path.
        /// </summary>
        public virtual void AsynQueryCustomerRiskLevel(object sender, CommandCallBack callBack,ICQueryCustomerRiskLevelInput input)
        {
            ICQueryCustomerRiskLevelCommand command = new ICQueryCustomerRiskLevelCommand ();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input=input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Delegates to the input overload after filling a fresh input, so an override of that
        /// overload covers this form too.
        /// </summary>
        public virtual void AsynQueryCustomerRiskLevel(object sender, CommandCallBack callBack,string customerNo,string queryContent)
        {
            ICQueryCustomerRiskLevelInput input=new ICQueryCustomerRiskLevelInput();
            input.CustomerNo = customerNo;
            input.QueryContent = queryContent;
            AsynQueryCustomerRiskLevel(sender,callBack,input);
        }

        /// <summary>
        /// Returns the account-opening command unsent. The caller owns the input object and its
        /// sensitive values, such as Password and ValidCode, until the command is run.
        /// </summary>
        public virtual ICFastOpenAccountCommand GetFastOpenAccountCommand(object sender, CommandCallBack callBack, ICFastOpenAccountInput input)
        {
            return new ICFastOpenAccountCommand(){Receiver=sender,CallBack=callBack,Input=input};
        }

        /// <summary>
        /// All fifteen parameters are strings, so a misordered call still compiles and silently
        /// puts values into the wrong properties. Every value, including password and validCode, is
        /// copied unchanged. Nothing here trims, checks or transforms them.
        /// </summary>
        public virtual ICFastOpenAccountCommand GetFastOpenAccountCommand(object sender,CommandCallBack callBack,string paySeatNo,string bankNo,string idType,string idNo,string customerName,string bankAccount,string mobilePhone,string idValidateDate,string vocationcode,string password,string validCode,string urlEncodeCharset,string channel,string referralCode,string promotionFlag)
        {
            ICFastOpenAccountInput input=new ICFastOpenAccountInput();
            input.PaySeatNo = paySeatNo;
            input.BankNo = bankNo;
            input.IdType = idType;
            input.IdNo = idNo;
            input.CustomerName = customerName;
            input.BankAccount = bankAccount;
            input.MobilePhone = mobilePhone;
            input.IdValidateDate = idValidateDate;
            input.Vocationcode = vocationcode;
            input.Password = password;
            input.ValidCode = validCode;
            input.UrlEncodeCharset = urlEncodeCharset;
            input.Channel = channel;
            input.ReferralCode = referralCode;
            input.PromotionFlag = promotionFlag;
            return	GetFastOpenAccountCommand(sender,callBack,input);
        }

        /// <summary>
        /// Dispatches the account-opening command directly. Any property added to the input must
        /// also be filled by both loose-value overloads, or they will send it at its default.
        /// </summary>
        public virtual void AsynFastOpenAccount(object sender, CommandCallBack callBack,ICFastOpenAccountInput input)
        {
            ICFastOpenAccountCommand command = new ICFastOpenAccountCommand ();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input=input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Same fifteen-way copy as the getter overload. The assignment lists must stay identical,
        /// or the same arguments will build different requests on the two paths.
        /// </summary>
        public virtual void AsynFastOpenAccount(object sender, CommandCallBack callBack,string paySeatNo,string bankNo,string idType,string idNo,string customerName,string bankAccount,string mobilePhone,string idValidateDate,string vocationcode,string password,string validCode,string urlEncodeCharset,string channel,string referralCode,string promotionFlag)
        {
            ICFastOpenAccountInput input=new ICFastOpenAccountInput();
            input.PaySeatNo = paySeatNo;
            input.BankNo = bankNo;
            input.IdType = idType;
            input.IdNo = idNo;
            input.CustomerName = customerName;
            input.BankAccount = bankAccount;
            input.MobilePhone = mobilePhone;
            input.IdValidateDate = idValidateDate;
            input.Vocationcode = vocationcode;
            input.Password = password;
            input.ValidCode = validCode;
            input.UrlEncodeCharset = urlEncodeCharset;
            input.Channel = channel;
            input.ReferralCode = referralCode;
            input.PromotionFlag = promotionFlag;
            AsynFastOpenAccount(sender,callBack,input);
        }

        /// <summary>
        /// Builds the condition-query command only. Running it is left to the caller.
        /// </summary>
        public virtual ICFastOpenAccountConditionQueryCommand GetFastOpenAccountConditionQueryCommand(object sender, CommandCallBack callBack, ICFastOpenAccountConditionQueryInput input)
        {
            return new ICFastOpenAccountConditionQueryCommand(){Receiver=sender,CallBack=callBack,Input=input};
        }

        /// <summary>
        /// Takes queryType plus six of the account-opening values, all as strings. A null
        /// promotionFlag or any other null is stored as is, and argument order alone separates
        /// idType, idNo and customerName.
        /// </summary>
        public virtual ICFastOpenAccountConditionQueryCommand GetFastOpenAccountConditionQueryCommand(object sender,CommandCallBack callBack,string queryType,string paySeatNo,string bankNo,string idType,string idNo,string customerName,string promotionFlag)
        {
            ICFastOpenAccountConditionQueryInput input=new ICFastOpenAccountConditionQueryInput();
            input.QueryType = queryType;
            input.PaySeatNo = paySeatNo;
            input.BankNo = bankNo;
            input.IdType = idType;
            input.IdNo = idNo;
            input.CustomerName = customerName;
            input.PromotionFlag = promotionFlag;
            return	GetFastOpenAccountConditionQueryCommand(sender,callBack,input);
        }

        /// <summary>
        /// Sends the condition-query command through the shared executor, with no checks on the
        /// input first.
        /// </summary>
        public virtual void AsynFastOpenAccountConditionQuery(object sender, CommandCallBack callBack,ICFastOpenAccountConditionQueryInput input)
        {
            ICFastOpenAccountConditionQueryCommand command = new ICFastOpenAccountConditionQueryCommand ();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input=input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Mirrors the getter's copy of the seven strings, then delegates to the input overload.
        /// </summary>
        public virtual void AsynFastOpenAccountConditionQuery(object sender, CommandCallBack callBack,string queryType,string paySeatNo,string bankNo,string idType,string idNo,string customerName,string promotionFlag)
        {
            ICFastOpenAccountConditionQueryInput input=new ICFastOpenAccountConditionQueryInput();
            input.QueryType = queryType;
            input.PaySeatNo = paySeatNo;
            input.BankNo = bankNo;
            input.IdType = idType;
            input.IdNo = idNo;
            input.CustomerName = customerName;
            input.PromotionFlag = promotionFlag;
            AsynFastOpenAccountConditionQuery(sender,callBack,input);
        }

        /// <summary>
        /// Returns the processing-day command without sending it.
        /// </summary>
        public virtual ICQueryTransactionsProcessDayCommand GetQueryTransactionsProcessDayCommand(object sender, CommandCallBack callBack, ICQueryTransactionsProcessDayInput input)
        {
            return new ICQueryTransactionsProcessDayCommand(){Receiver=sender,CallBack=callBack,Input=input};
        }

        /// <summary>
        /// transactionsDate is a DateTime and is stored as passed, time part included. fundCode and
        /// transactionsCode are strings with no format checks.
        /// </summary>
        public virtual ICQueryTransactionsProcessDayCommand GetQueryTransactionsProcessDayCommand(object sender,CommandCallBack callBack,string fundCode,string transactionsCode,DateTime transactionsDate)
        {
            ICQueryTransactionsProcessDayInput input=new ICQueryTransactionsProcessDayInput();
            input.FundCode = fundCode;
            input.TransactionsCode = transactionsCode;
            input.TransactionsDate = transactionsDate;
            return	GetQueryTransactionsProcessDayCommand(sender,callBack,input);
        }

        /// <summary>
        /// Builds the processing-day command inline and dispatches it. The getter above is not
        /// involved.
        /// </summary>
        public virtual void AsynQueryTransactionsProcessDay(object sender, CommandCallBack callBack,ICQueryTransactionsProcessDayInput input)
        {
            ICQueryTransactionsProcessDayCommand command = new ICQueryTransactionsProcessDayCommand ();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input=input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Fills a fresh input with the three values and hands it to the input overload.
        /// </summary>
        public virtual void AsynQueryTransactionsProcessDay(object sender, CommandCallBack callBack,string fundCode,string transactionsCode,DateTime transactionsDate)
        {
            ICQueryTransactionsProcessDayInput input=new ICQueryTransactionsProcessDayInput();
            input.FundCode = fundCode;
            input.TransactionsCode = transactionsCode;
            input.TransactionsDate = transactionsDate;
            AsynQueryTransactionsProcessDay(sender,callBack,input);
        }

        /// <summary>
        /// Returns the bank-list query command unsent.
        /// </summary>
        public virtual ICQuerySupportOpenAccountBankListCommand GetQuerySupportOpenAccountBankListCommand(object sender, CommandCallBack callBack, ICQuerySupportOpenAccountBankListInput input)
        {
            return new ICQuerySupportOpenAccountBankListCommand(){Receiver=sender,CallBack=callBack,Input=input};
        }

        /// <summary>
        /// Only promotionFlag is set. Every other member the input type may have keeps its default.
        /// </summary>
        public virtual ICQuerySupportOpenAccountBankListCommand GetQuerySupportOpenAccountBankListCommand(object sender,CommandCallBack callBack,string promotionFlag)
        {
            ICQuerySupportOpenAccountBankListInput input=new ICQuerySupportOpenAccountBankListInput();
            input.PromotionFlag = promotionFlag;
            return	GetQuerySupportOpenAccountBankListCommand(sender,callBack,input);
        }

        /// <summary>
        /// Sends the bank-list query through the shared executor. Results reach the caller only
        /// through the stored callback.
        /// </summary>
        public virtual void AsynQuerySupportOpenAccountBankList(object sender, CommandCallBack callBack,ICQuerySupportOpenAccountBankListInput input)
        {
            ICQuerySupportOpenAccountBankListCommand command = new ICQuerySupportOpenAccountBankListCommand ();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input=input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// One-argument form that wraps promotionFlag and delegates to the dispatching overload.
        /// </summary>
        public virtual void AsynQuerySupportOpenAccountBankList(object sender, CommandCallBack callBack,string promotionFlag)
        {
            ICQuerySupportOpenAccountBankListInput input=new ICQuerySupportOpenAccountBankListInput();
            input.PromotionFlag = promotionFlag;
            AsynQuerySupportOpenAccountBankList(sender,callBack,input);
        }

        /// <summary>
        /// Returns the news-by-name command without dispatching it.
        /// </summary>
        public virtual ICQueryNewsByNewsNameCommand GetQueryNewsByNewsNameCommand(object sender, CommandCallBack callBack, ICQueryNewsByNewsNameInput input)
        {
            return new ICQueryNewsByNewsNameCommand(){Receiver=sender,CallBack=callBack,Input=input};
        }

        /// <summary>
        /// newsName is copied without trimming or a null check, so an empty string is sent as is.
        /// </summary>
        public virtual ICQueryNewsByNewsNameCommand GetQueryNewsByNewsNameCommand(object sender,CommandCallBack callBack,string newsName)
        {
            ICQueryNewsByNewsNameInput input=new ICQueryNewsByNewsNameInput();
            input.NewsName = newsName;
            return	GetQueryNewsByNewsNameCommand(sender,callBack,input);
        }

        /// <summary>
        /// Constructs and dispatches the news-by-name command directly, independent of the getter.
        /// </summary>
        public virtual void AsynQueryNewsByNewsName(object sender, CommandCallBack callBack,ICQueryNewsByNewsNameInput input)
        {
            ICQueryNewsByNewsNameCommand command = new ICQueryNewsByNewsNameCommand ();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input=input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Wraps newsName in a fresh input and delegates to the input overload.
        /// </summary>
        public virtual void AsynQueryNewsByNewsName(object sender, CommandCallBack callBack,string newsName)
        {
            ICQueryNewsByNewsNameInput input=new ICQueryNewsByNewsNameInput();
            input.NewsName = newsName;
            AsynQueryNewsByNewsName(sender,callBack,input);
        }

        /// <summary>
        /// Returns the password-set command unsent. The caller holds both password values in the
        /// input until it is run.
        /// </summary>
        public virtual ICCustomerPasswordSetCommand GetCustomerPasswordSetCommand(object sender, CommandCallBack callBack, ICCustomerPasswordSetInput input)
        {
            return new ICCustomerPasswordSetCommand(){Receiver=sender,CallBack=callBack,Input=input};
        }

        /// <summary>
        /// password and customerPassword are different parameters copied to different properties,
        /// and all five parameters are strings. Swapping any two still compiles. Both password
        /// values are stored unchanged.
        /// </summary>
        public virtual ICCustomerPasswordSetCommand GetCustomerPasswordSetCommand(object sender,CommandCallBack callBack,string loginAccountType,string loginAccount,string password,string customerPasswordType,string customerPassword)
        {
            ICCustomerPasswordSetInput input=new ICCustomerPasswordSetInput();
            input.LoginAccountType = loginAccountType;
            input.LoginAccount = loginAccount;
            input.Password = password;
            input.CustomerPasswordType = customerPasswordType;
            input.CustomerPassword = customerPassword;
            return	GetCustomerPasswordSetCommand(sender,callBack,input);
        }

        /// <summary>
        /// Dispatches the password-set command through the shared executor, with no checks on the
        /// input.
        /// </summary>
        public virtual void AsynCustomerPasswordSet(object sender, CommandCallBack callBack,ICCustomerPasswordSetInput input)
        {
            ICCustomerPasswordSetCommand command = new ICCustomerPasswordSetCommand ();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input=input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Repeats the getter's five assignments in the same order, then delegates. A new input
        /// field must be added here and in the getter overload.
        /// </summary>
        public virtual void AsynCustomerPasswordSet(object sender, CommandCallBack callBack,string loginAccountType,string loginAccount,string password,string customerPasswordType,string customerPassword)
        {
            ICCustomerPasswordSetInput input=new ICCustomerPasswordSetInput();
            input.LoginAccountType = loginAccountType;
            input.LoginAccount = loginAccount;
            input.Password = password;
            input.CustomerPasswordType = customerPasswordType;
            input.CustomerPassword = customerPassword;
            AsynCustomerPasswordSet(sender,callBack,input);
        }

        /// <summary>
        /// Returns the supported-password query command unsent.
        /// </summary>
        public virtual ICCustomerSupportPasswordQueryCommand GetCustomerSupportPasswordQueryCommand(object sender, CommandCallBack callBack, ICCustomerSupportPasswordQueryInput input)
        {
            return new ICCustomerSupportPasswordQueryCommand(){Receiver=sender,CallBack=callBack,Input=input};
        }

        /// <summary>
        /// loginAccountType and loginAccount are both strings stored as given, so their order at
        /// the call site is not checked.
        /// </summary>
        public virtual ICCustomerSupportPasswordQueryCommand GetCustomerSupportPasswordQueryCommand(object sender,CommandCallBack callBack,string loginAccountType,string loginAccount)
        {
            ICCustomerSupportPasswordQueryInput input=new ICCustomerSupportPasswordQueryInput();
            input.LoginAccountType = loginAccountType;
            input.LoginAccount = loginAccount;
            return	GetCustomerSupportPasswordQueryCommand(sender,callBack,input);
        }

        /// <summary>
        /// Builds and dispatches the supported-password query inline.
        /// </summary>
        public virtual void AsynCustomerSupportPasswordQuery(object sender, CommandCallBack callBack,ICCustomerSupportPasswordQueryInput input)
        {
            ICCustomerSupportPasswordQueryCommand command = new ICCustomerSupportPasswordQueryCommand ();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input=input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Fills a fresh input with the two login values and delegates to the dispatching overload.
        /// </summary>
        public virtual void AsynCustomerSupportPasswordQuery(object sender, CommandCallBack callBack,string loginAccountType,string loginAccount)
        {
            ICCustomerSupportPasswordQueryInput input=new ICCustomerSupportPasswordQueryInput();
            input.LoginAccountType = loginAccountType;
            input.LoginAccount = loginAccount;
            AsynCustomerSupportPasswordQuery(sender,callBack,input);
        }

        /// <summary>
        /// Returns the bank-seat query command unsent, carrying whatever input object the caller
        /// provides.
        /// </summary>
        public virtual ICBankSeatQueryCommand GetBankSeatQueryCommand(object sender, CommandCallBack callBack, ICBankSeatQueryInput input)
        {
            return new ICBankSeatQueryCommand(){Receiver=sender,CallBack=callBack,Input=input};
        }

        /// <summary>
        /// Takes no query values. The input comes from the parameterless constructor with nothing
        /// set, yet a non-null input is still attached rather than null.
        /// </summary>
        public virtual ICBankSeatQueryCommand GetBankSeatQueryCommand(object sender,CommandCallBack callBack)
        {
            ICBankSeatQueryInput input=new ICBankSeatQueryInput();
            return	GetBankSeatQueryCommand(sender,callBack,input);
        }

        /// <summary>
        /// Dispatches the bank-seat query command through the shared executor.
        /// </summary>
        public virtual void AsynBankSeatQuery(object sender, CommandCallBack callBack,ICBankSeatQueryInput input)
        {
            ICBankSeatQueryCommand command = new ICBankSeatQueryCommand ();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input=input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Creates the default input and delegates, so the dispatched command always carries an
        /// input object.
        /// </summary>
        public virtual void AsynBankSeatQuery(object sender, CommandCallBack callBack)
        {
            ICBankSeatQueryInput input=new ICBankSeatQueryInput();
            AsynBankSeatQuery(sender,callBack,input);
        }

        /// <summary>
        /// Returns the historical-value command without dispatching it.
        /// </summary>
        public virtual ICCurrencyHisValueCommand GetCurrencyHisValueCommand(object sender, CommandCallBack callBack, ICCurrencyHisValueInput input)
        {
            return new ICCurrencyHisValueCommand(){Receiver=sender,CallBack=callBack,Input=input};
        }

        /// <summary>
        /// beginDate and endDate are not compared, so a begin date after the end date is stored as
        /// is. order is a free string. pageIndex and rowsOfPage, for example 1 and 10, are copied
        /// without bounds checks.
        /// </summary>
        public virtual ICCurrencyHisValueCommand GetCurrencyHisValueCommand(object sender,CommandCallBack callBack,string statType,DateTime beginDate,DateTime endDate,string order,int pageIndex,int rowsOfPage)
        {
            ICCurrencyHisValueInput input=new ICCurrencyHisValueInput();
            input.StatType = statType;
            input.BeginDate = beginDate;
            input.EndDate = endDate;
            input.Order = order;
            input.PageIndex = pageIndex;
            input.RowsOfPage = rowsOfPage;
            return	GetCurrencyHisValueCommand(sender,callBack,input);
        }

        /// <summary>
        /// Sends the historical-value command inline. Like each Asyn method here, it does not go
        /// through the matching getter.
        /// </summary>
        public virtual void AsynCurrencyHisValue(object sender, CommandCallBack callBack,ICCurrencyHisValueInput input)
        {
            ICCurrencyHisValueCommand command = new ICCurrencyHisValueCommand ();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input=input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Copies the six values in the getter's order into a fresh input and hands it to the input
        /// overload for dispatch.
        /// </summary>
        public virtual void AsynCurrencyHisValue(object sender, CommandCallBack callBack,string statType,DateTime beginDate,DateTime endDate,string order,int pageIndex,int rowsOfPage)
        {
            ICCurrencyHisValueInput input=new ICCurrencyHisValueInput();
            input.StatType = statType;
            input.BeginDate = beginDate;
            input.EndDate = endDate;
            input.Order = order;
            input.PageIndex = pageIndex;
            input.RowsOfPage = rowsOfPage;
            AsynCurrencyHisValue(sender,callBack,input);
        }
    }
}
