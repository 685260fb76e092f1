/*
 * Turns caller arguments into typed input objects, wraps each input in a matching command together
 * with the caller's sender and callback, and then either returns that command or hands it to the
 * shared BZCommandExecute instance for asynchronous execution. Overloads that take loose values
 * only build a fresh input and pass it on, through a virtual call on this, to the sibling overload
 * that takes the input object. That sibling is where the command is assembled for that path. The
 * Get methods return the command without executing it, while the Asyn methods return nothing, so
 * any result can only reach the caller through what the executor does with the command's CallBack.
 * These members keep no fields of their own, and the only shared object they touch is the instance
 * returned by BZCommandExecute.getInstance().
 */
using System;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.biz.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    //命令请求类
    public partial class FundCommandBiz
    {
        #region 智投服务

        #region 业务处理方法

        /// <summary>
        /// 建议调查结果设置命令   2015/05/06
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioAskAnswerSetCommand GetQuarelioAskAnswerSetCommand(object sender, CommandCallBack callBack, int questionID, int answerID)
        {
            // A new input object is created on every call, so two callers never share or overwrite
            // each other's QuestionID and AnswerID.
            ICQuarelioAskAnswerSetInput input = new ICQuarelioAskAnswerSetInput();
            // The IDs are copied as given, with no range or existence check here; a zero or
            // negative ID reaches the command unchanged.
            input.QuestionID = questionID;
            input.AnswerID = answerID;
            // The filled input goes to the input-taking overload of the same name, and its return
            // value is passed back unchanged. Because that call goes through this and the methods
            // are virtual, a subclass that overrides the input-taking overload also changes what
            // this overload returns.
            return this.GetQuarelioAskAnswerSetCommand(sender, callBack, input);
        }

        /// <summary>
        /// 调用建议调查结果设置服务的异步方法  2015/05/06
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioAskAnswerSet(object sender, CommandCallBack callBack, ICQuarelioAskAnswerSetInput input)
        {
            // The command is assembled step by step here rather than by calling a Get method, so
            // an override of a Get method does not affect this asynchronous path.
            ICQuarelioAskAnswerSetCommand command = new ICQuarelioAskAnswerSetCommand();
            // The sender argument is stored as the command's Receiver, so whatever object the
            // caller passes as sender is the one the command carries back with its callback.
            command.Receiver = sender;
            // The callback travels inside the command; this method keeps no reference to it, so
            // nothing here calls it directly.
            command.CallBack = callBack;
            command.Input = input;
            // Execution is handed to the single instance from BZCommandExecute.getInstance(),
            // which every Asyn method in this class shares. The method returns void and keeps no
            // handle on the command, so the caller cannot inspect or cancel it from here.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 调用建议调查结果设置服务的异步方法  2015/05/06
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioAskAnswerSet(object sender, CommandCallBack callBack, int questionID, int answerID)
        {
            // This overload mirrors the value-based Get overload above: it builds the same kind of
            // input from questionID and answerID. It executes the command instead of returning it.
            ICQuarelioAskAnswerSetInput input = new ICQuarelioAskAnswerSetInput();
            input.QuestionID = questionID;
            input.AnswerID = answerID;
            // Delegating to the input-taking Asyn overload keeps one place where the command is
            // built and dispatched for this operation.
            this.AsynQuarelioAskAnswerSet(sender, callBack, input);
        }


        /// <summary>
        /// 面对面活动列表查询服务命令   2015/06/16
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryFundManageFaceToFaceCommand GetQuarelioQueryFundManageFaceToFaceCommand(object sender, CommandCallBack callBack, ICQuarelioQueryFundManageFaceToFaceInput input)
        {
            // The object initializer sets the same three properties that the Asyn methods assign
            // one by one. The command is returned unexecuted; the caller must dispatch it.
            return new ICQuarelioQueryFundManageFaceToFaceCommand { Receiver = sender, CallBack = callBack, Input = input };
        }

        /// <summary>
        /// 面对面活动列表查询服务命令   2015/06/16
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryFundManageFaceToFaceCommand GetQuarelioQueryFundManageFaceToFaceCommand(object sender, CommandCallBack callBack, int pageno, int pagesize)
        {
            // Paging values are stored exactly as passed, with no offset computed here. For
            // example, pageno 2 and pagesize 20 give an input whose Pageno is 2 and whose Pagesize
            // is 20.
            ICQuarelioQueryFundManageFaceToFaceInput input = new ICQuarelioQueryFundManageFaceToFaceInput();
            input.Pageno = pageno;
            input.Pagesize = pagesize;
            // The returned command is whatever the input-taking overload produces, so changes to
            // command assembly belong in that overload.
            return this.GetQuarelioQueryFundManageFaceToFaceCommand(sender, callBack, input);
        }

        /// <summary>
        /// 调用面对面活动列表查询服务的异步方法   2015/06/16
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryFundManageFaceToFace(object sender, CommandCallBack callBack, ICQuarelioQueryFundManageFaceToFaceInput input)
        {
            // A fresh command instance is built on each call, so dispatching twice sends two
            // independent commands, even when the same input object is reused.
            ICQuarelioQueryFundManageFaceToFaceCommand command = new ICQuarelioQueryFundManageFaceToFaceCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The input object is passed by reference inside the command. A caller that keeps the
            // input and changes Pageno after this call changes the object the command holds.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 调用面对面活动列表查询服务的异步方法   2015/06/16
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryFundManageFaceToFace(object sender, CommandCallBack callBack, int pageno, int pagesize)
        {
            // There is no check that pageno or pagesize is positive; zero or negative values are
            // forwarded as they are.
            ICQuarelioQueryFundManageFaceToFaceInput input = new ICQuarelioQueryFundManageFaceToFaceInput();
            input.Pageno = pageno;
            input.Pagesize = pagesize;
            // The value-based overload only prepares input and then relies on the input-taking
            // overload for dispatch, so overriding that overload redirects both paths.
            this.AsynQuarelioQueryFundManageFaceToFace(sender, callBack, input);
        }


        /// <summary>
        /// 面对面活动详情查询命令   2015/06/16
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryFundManageFactToFaceActionCommand GetQuarelioQueryFundManageFactToFaceActionCommand(object sender, CommandCallBack callBack, ICQuarelioQueryFundManageFactToFaceActionInput input)
        {
            // The detail-query command carries only the activity identifier in its input; sender
            // and callback are attached here, and the command is returned unexecuted.
            return new ICQuarelioQueryFundManageFactToFaceActionCommand { Receiver = sender, CallBack = callBack, Input = input };
        }

        /// <summary>
        /// 面对面活动详情查询命令   2015/06/16
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryFundManageFactToFaceActionCommand GetQuarelioQueryFundManageFactToFaceActionCommand(object sender, CommandCallBack callBack, int actid)
        {
            // Only Actid is set; any other members of the input type keep their default values.
            ICQuarelioQueryFundManageFactToFaceActionInput input = new ICQuarelioQueryFundManageFactToFaceActionInput();
            input.Actid = actid;
            // The command goes back to the caller unexecuted; it must be passed to an executor
            // before anything happens.
            return this.GetQuarelioQueryFundManageFactToFaceActionCommand(sender, callBack, input);
        }

        /// <summary>
        /// 调用面对面活动详情查询的异步方法   2015/06/16
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryFundManageFactToFaceAction(object sender, CommandCallBack callBack, ICQuarelioQueryFundManageFactToFaceActionInput input)
        {
            // The build steps match the list-query method above and differ only in the command and
            // input types.
            ICQuarelioQueryFundManageFactToFaceActionCommand command = new ICQuarelioQueryFundManageFactToFaceActionCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The call goes through the same executor instance as the other asynchronous methods,
            // so queued work from every feature in this class meets there.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 调用面对面活动详情查询的异步方法   2015/06/16
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryFundManageFactToFaceAction(object sender, CommandCallBack callBack, int actid)
        {
            // An actid of zero is not rejected here; it is placed in the input unchanged.
            ICQuarelioQueryFundManageFactToFaceActionInput input = new ICQuarelioQueryFundManageFactToFaceActionInput();
            input.Actid = actid;
            // This path reaches the executor only through the input-taking overload just above.
            this.AsynQuarelioQueryFundManageFactToFaceAction(sender, callBack, input);
        }


        /// <summary>
        /// 大赛报名活动命令   2015/06/16
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICSolteTorManageFaceToFaceAskCommand GetSolteTorManageFaceToFaceAskCommand(object sender, CommandCallBack callBack, ICSolteTorManageFaceToFaceAskInput input)
        {
            // The sign-up command wraps caller contact data; this method attaches sender and
            // callback and returns it without sending it.
            return new ICSolteTorManageFaceToFaceAskCommand { Receiver = sender, CallBack = callBack, Input = input };
        }

        /// <summary>
        /// 大赛报名活动命令   2015/06/16
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICSolteTorManageFaceToFaceAskCommand GetSolteTorManageFaceToFaceAskCommand(object sender, CommandCallBack callBack, int actID, string username, string content, string email, string mobile)
        {
            // Each of the five values is copied straight into the input with no trimming, format
            // check or null check. A null email or mobile, or an empty content string, is carried
            // into the command as is.
            ICSolteTorManageFaceToFaceAskInput input = new ICSolteTorManageFaceToFaceAskInput();
            input.ActID = actID;
            input.Username = username;
            input.Content = content;
            input.Email = email;
            input.Mobile = mobile;
            // Returning the result of the input-taking overload keeps command construction in one
            // spot for the Get path of this operation.
            return this.GetSolteTorManageFaceToFaceAskCommand(sender, callBack, input);
        }

        /// <summary>
        /// 调用大赛报名活动的异步方法   2015/06/16
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynSolteTorManageFaceToFaceAsk(object sender, CommandCallBack callBack, ICSolteTorManageFaceToFaceAskInput input)
        {
            // As with the other dispatchers, the command is built locally and given the caller's
            // sender as Receiver.
            ICSolteTorManageFaceToFaceAskCommand command = new ICSolteTorManageFaceToFaceAskCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // Once this call is made, the command belongs to the executor; the method neither
            // waits for nor reports its outcome.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 调用大赛报名活动的异步方法   2015/06/16
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynSolteTorManageFaceToFaceAsk(object sender, CommandCallBack callBack, int actID, string username, string content, string email, string mobile)
        {
            // This input is built field by field in the same order as the Get overload, so both
            // paths produce equal inputs for equal arguments.
            ICSolteTorManageFaceToFaceAskInput input = new ICSolteTorManageFaceToFaceAskInput();
            input.ActID = actID;
            input.Username = username;
            input.Content = content;
            input.Email = email;
            input.Mobile = mobile;
            // All work after input construction is delegated, so validation added to the
            // input-taking overload would also cover this overload.
            this.AsynSolteTorManageFaceToFaceAsk(sender, callBack, input);
        }


        #endregion

        #region 智能趋势回测服务

        /// <summary>
        /// 智能趋势模拟交易查询命令   2015/07/24
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioSmartTrendInvestmentTradingSimulatorCommand GetQuarelioSmartTrendInvestmentTradingSimulatorCommand(object sender, CommandCallBack callBack, ICQuarelioSmartTrendInvestmentTradingSimulatorInput input)
        {
            // The simulator command is returned with its input attached as given; none of the
            // eleven simulation settings is examined here.
            return new ICQuarelioSmartTrendInvestmentTradingSimulatorCommand { Receiver = sender, CallBack = callBack, Input = input };
        }

        /// <summary>
        /// 智能趋势模拟交易查询命令   2015/07/24
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioSmartTrendInvestmentTradingSimulatorCommand GetQuarelioSmartTrendInvestmentTradingSimulatorCommand(object sender, CommandCallBack callBack, DateTime beginDate, DateTime endDate, string investType, double investAmount, string referenceIndexCode, string cycleUnit, string cycleValue, string trendRule, string shortAverage, string mediumAverage, string longAverage)
        {
            // Dates, amount and the averaging settings are copied directly. Nothing checks that
            // beginDate comes before endDate, so a reversed range reaches the command unchanged.
            ICQuarelioSmartTrendInvestmentTradingSimulatorInput input = new ICQuarelioSmartTrendInvestmentTradingSimulatorInput();
            input.BeginDate = beginDate;
            input.EndDate = endDate;
            input.InvestType = investType;
            // InvestAmount is a double copied without rounding or sign checks; for example,
            // passing 1000.5 stores 1000.5, and a negative amount is kept as well.
            input.InvestAmount = investAmount;
            input.ReferenceIndexCode = referenceIndexCode;
            // CycleUnit and CycleValue are strings, so no numeric parsing happens here; a value
            // such as "5" is stored as text.
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TrendRule = trendRule;
            // The three averages are strings, so no ordering check between short, medium and long
            // is made here.
            input.ShortAverage = shortAverage;
            input.MediumAverage = mediumAverage;
            input.LongAverage = longAverage;
            // The overload returns whatever its input-taking sibling builds, so overriding that
            // sibling changes this overload's result too.
            return this.GetQuarelioSmartTrendInvestmentTradingSimulatorCommand(sender, callBack, input);
        }



        /// <summary>
        /// 调用智能趋势模拟交易查询的异步方法   2015/07/24
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioSmartTrendInvestmentTradingSimulator(object sender, CommandCallBack callBack, ICQuarelioSmartTrendInvestmentTradingSimulatorInput input)
        {
            // The asynchronous simulator call builds its command in the same four steps as every
            // other dispatcher in this class.
            ICQuarelioSmartTrendInvestmentTradingSimulatorCommand command = new ICQuarelioSmartTrendInvestmentTradingSimulatorCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // Dispatch is fire-and-forget from this method's point of view; any simulation result
            // can only come back through the command's CallBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 调用智能趋势模拟交易查询的异步方法   2015/07/24
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioSmartTrendInvestmentTradingSimulator(object sender, CommandCallBack callBack, DateTime beginDate, DateTime endDate, string investType, double investAmount, string referenceIndexCode, string cycleUnit, string cycleValue, string trendRule, string shortAverage, string mediumAverage, string longAverage)
        {
            // This builds the same eleven-field input as the Get overload, in the same order,
            // before delegating.
            ICQuarelioSmartTrendInvestmentTradingSimulatorInput input = new ICQuarelioSmartTrendInvestmentTradingSimulatorInput();
            input.BeginDate = beginDate;
            input.EndDate = endDate;
            input.InvestType = investType;
            input.InvestAmount = investAmount;
            input.ReferenceIndexCode = referenceIndexCode;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TrendRule = trendRule;
            input.ShortAverage = shortAverage;
            input.MediumAverage = mediumAverage;
            input.LongAverage = longAverage;
            // The value-based overload owns only input construction; dispatch stays in the
            // input-taking overload.
            this.AsynQuarelioSmartTrendInvestmentTradingSimulator(sender, callBack, input);
        }


        #endregion

        #endregion

        #region 基金星评服务

        #region 业务处理方法

        /// <summary>
        /// 客户投资收益情况查询命令   2015/08/11
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryInvestIncomeCommand GetQuarelioQueryInvestIncomeCommand(object sender, CommandCallBack callBack, ICQuarelioQueryInvestIncomeInput input)
        {
            // The income-query command is returned with the caller's input object, not a copy of
            // it.
            return new ICQuarelioQueryInvestIncomeCommand { Receiver = sender, CallBack = callBack, Input = input };
        }

        /// <summary>
        /// 客户投资收益情况查询命令   2015/08/11
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryInvestIncomeCommand GetQuarelioQueryInvestIncomeCommand(object sender, CommandCallBack callBack, string statType, int pageIndex, int rowsOfPage, string customerNo, string calcMethod, DateTime beginDate, DateTime endDate)
        {
            // The seven query values are assigned one to one. PageIndex and RowsOfPage are stored
            // raw, so a pageIndex of 0 stays 0, and no conversion between zero-based and one-based
            // pages is made here.
            ICQuarelioQueryInvestIncomeInput input = new ICQuarelioQueryInvestIncomeInput();
            input.StatType = statType;
            input.PageIndex = pageIndex;
            input.RowsOfPage = rowsOfPage;
            input.CustomerNo = customerNo;
            input.CalcMethod = calcMethod;
            // BeginDate and EndDate are value-type copies of the arguments. A default DateTime
            // passed by the caller is stored as that default, not replaced.
            input.BeginDate = beginDate;
            input.EndDate = endDate;
            // Delegation means one override point governs both Get overloads of the income query.
            return this.GetQuarelioQueryInvestIncomeCommand(sender, callBack, input);
        }

        /// <summary>
        /// 调用客户投资收益情况查询的异步方法   2015/08/11
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryInvestIncome(object sender, CommandCallBack callBack, ICQuarelioQueryInvestIncomeInput input)
        {
            // The income-query dispatcher pairs the caller's sender and callback with the input
            // and sends them together to the shared executor.
            ICQuarelioQueryInvestIncomeCommand command = new ICQuarelioQueryInvestIncomeCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // No result is returned here; callers must rely on the callback they supplied.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 调用客户投资收益情况查询的异步方法   2015/08/11
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryInvestIncome(object sender, CommandCallBack callBack, string statType, int pageIndex, int rowsOfPage, string customerNo, string calcMethod, DateTime beginDate, DateTime endDate)
        {
            // Strings such as statType and calcMethod are passed through unvalidated, so an
            // unexpected code travels to the command unchanged.
            ICQuarelioQueryInvestIncomeInput input = new ICQuarelioQueryInvestIncomeInput();
            input.StatType = statType;
            input.PageIndex = pageIndex;
            input.RowsOfPage = rowsOfPage;
            input.CustomerNo = customerNo;
            input.CalcMethod = calcMethod;
            input.BeginDate = beginDate;
            input.EndDate = endDate;
            // The input-taking overload performs the actual dispatch for this query.
            this.AsynQuarelioQueryInvestIncome(sender, callBack, input);
        }


        /// <summary>
        /// 查询客户现金流命令   2015/08/11
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryInvestIncomeCashCommand GetQuarelioQueryInvestIncomeCashCommand(object sender, CommandCallBack callBack, ICQuarelioQueryInvestIncomeCashInput input)
        {
            // The cash-flow command is created with the given input and returned for the caller to
            // execute.
            return new ICQuarelioQueryInvestIncomeCashCommand { Receiver = sender, CallBack = callBack, Input = input };
        }

        /// <summary>
        /// 查询客户现金流命令   2015/08/11
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryInvestIncomeCashCommand GetQuarelioQueryInvestIncomeCashCommand(object sender, CommandCallBack callBack, string customerNo, DateTime beginDate, DateTime endDate, string transactionsAccountList, string fundCodeList)
        {
            // Customer number, date range and the two list values are copied directly.
            ICQuarelioQueryInvestIncomeCashInput input = new ICQuarelioQueryInvestIncomeCashInput();
            input.CustomerNo = customerNo;
            input.BeginDate = beginDate;
            input.EndDate = endDate;
            // TransactionsAccountList and FundCodeList are single strings, and any splitting of
            // them is left to code outside these methods.
            input.TransactionsAccountList = transactionsAccountList;
            input.FundCodeList = fundCodeList;
            // The result of the input-taking overload is returned unchanged.
            return this.GetQuarelioQueryInvestIncomeCashCommand(sender, callBack, input);
        }

        /// <summary>
        /// 调用查询客户现金流的异步方法   2015/08/11
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryInvestIncomeCash(object sender, CommandCallBack callBack, ICQuarelioQueryInvestIncomeCashInput input)
        {
            // The four dispatch steps are the same as in the other features; only the types
            // differ.
            ICQuarelioQueryInvestIncomeCashCommand command = new ICQuarelioQueryInvestIncomeCashCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The shared executor instance receives this command just as it receives every other
            // asynchronous request here.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 调用查询客户现金流的异步方法   2015/08/11
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryInvestIncomeCash(object sender, CommandCallBack callBack, string customerNo, DateTime beginDate, DateTime endDate, string transactionsAccountList, string fundCodeList)
        {
            // An empty fundCodeList or transactionsAccountList is not treated specially here; the
            // empty string is stored as given.
            ICQuarelioQueryInvestIncomeCashInput input = new ICQuarelioQueryInvestIncomeCashInput();
            input.CustomerNo = customerNo;
            input.BeginDate = beginDate;
            input.EndDate = endDate;
            input.TransactionsAccountList = transactionsAccountList;
            input.FundCodeList = fundCodeList;
            // Delegating keeps input building and dispatch separate for the cash-flow query.
            this.AsynQuarelioQueryInvestIncomeCash(sender, callBack, input);
        }


        /// <summary>
        /// 客户基金星级评定命令   2015/08/11
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioCustomerFundScoringCommand GetQuarelioCustomerFundScoringCommand(object sender, CommandCallBack callBack, ICQuarelioCustomerFundScoringInput input)
        {
            // The scoring command is assembled with the caller's input and returned; the score is
            // not looked at here.
            return new ICQuarelioCustomerFundScoringCommand { Receiver = sender, CallBack = callBack, Input = input };
        }

        /// <summary>
        /// 客户基金星级评定命令   2015/08/11
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioCustomerFundScoringCommand GetQuarelioCustomerFundScoringCommand(object sender, CommandCallBack callBack, string customerNo, string fundCode, double score)
        {
            // The score is a double stored exactly as passed, so there is no clamping or rounding.
            // A value of 4.5 stays 4.5, and an out-of-range value is kept as well.
            ICQuarelioCustomerFundScoringInput input = new ICQuarelioCustomerFundScoringInput();
            input.CustomerNo = customerNo;
            input.FundCode = fundCode;
            input.Score = score;
            // The command is returned from the input-taking overload, so that overload controls
            // how scoring commands are built.
            return this.GetQuarelioCustomerFundScoringCommand(sender, callBack, input);
        }

        /// <summary>
        /// 调用客户基金星级评定的异步方法   2015/08/11
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioCustomerFundScoring(object sender, CommandCallBack callBack, ICQuarelioCustomerFundScoringInput input)
        {
            // The asynchronous scoring request gets a new command on every call, so repeated calls
            // send separate commands.
            ICQuarelioCustomerFundScoringCommand command = new ICQuarelioCustomerFundScoringCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // After this call the method has no further involvement; the outcome depends on the
            // executor and the callback.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 调用客户基金星级评定的异步方法   2015/08/11
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioCustomerFundScoring(object sender, CommandCallBack callBack, string customerNo, string fundCode, double score)
        {
            // Customer number, fund code and score pass through with no check against each other.
            ICQuarelioCustomerFundScoringInput input = new ICQuarelioCustomerFundScoringInput();
            input.CustomerNo = customerNo;
            input.FundCode = fundCode;
            input.Score = score;
            // This overload relies on the input-taking overload for dispatch.
            this.AsynQuarelioCustomerFundScoring(sender, callBack, input);
        }


        /// <summary>
        /// 查询星级评定基金列表命令   2015/08/11
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryFundListInfoCommand GetQuarelioQueryFundListInfoCommand(object sender, CommandCallBack callBack, ICQuarelioQueryFundListInfoInput input)
        {
            // The fund-list command takes an input object that may carry nothing but defaults; it
            // is returned as is.
            return new ICQuarelioQueryFundListInfoCommand { Receiver = sender, CallBack = callBack, Input = input };
        }

        /// <summary>
        /// 查询星级评定基金列表命令   2015/08/11
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryFundListInfoCommand GetQuarelioQueryFundListInfoCommand(object sender, CommandCallBack callBack)
        {
            // The input is created with no fields set, so it holds only the defaults of its type;
            // this overload offers no way to fill it.
            ICQuarelioQueryFundListInfoInput input = new ICQuarelioQueryFundListInfoInput();
            // Passing a newly made input keeps this path consistent with the other Get overloads,
            // which also never hand on a null input.
            return this.GetQuarelioQueryFundListInfoCommand(sender, callBack, input);
        }

        /// <summary>
        /// 调用查询星级评定基金列表的异步方法   2015/08/11
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryFundListInfo(object sender, CommandCallBack callBack, ICQuarelioQueryFundListInfoInput input)
        {
            // Dispatch follows the same four steps as every other asynchronous method in the
            // class.
            ICQuarelioQueryFundListInfoCommand command = new ICQuarelioQueryFundListInfoCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The executor receives the command; no result is produced here.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 调用查询星级评定基金列表的异步方法   2015/08/11
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryFundListInfo(object sender, CommandCallBack callBack)
        {
            // As in the Get overload, the input carries only its default values.
            ICQuarelioQueryFundListInfoInput input = new ICQuarelioQueryFundListInfoInput();
            // The default-valued input goes through the input-taking overload, so an override
            // there also affects this call.
            this.AsynQuarelioQueryFundListInfo(sender, callBack, input);
        }


        /// <summary>
        /// 查询已星级评定基金列表命令   2015/08/11
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryCanScoreFundListInfoCommand GetQuarelioQueryCanScoreFundListInfoCommand(object sender, CommandCallBack callBack, ICQuarelioQueryCanScoreFundListInfoInput input)
        {
            // The scorable-fund list command is returned with the given input and is not executed
            // here.
            return new ICQuarelioQueryCanScoreFundListInfoCommand { Receiver = sender, CallBack = callBack, Input = input };
        }

        /// <summary>
        /// 查询已星级评定基金列表命令   2015/08/11
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryCanScoreFundListInfoCommand GetQuarelioQueryCanScoreFundListInfoCommand(object sender, CommandCallBack callBack, string customerNo)
        {
            // Only CustomerNo is set, and a null customerNo is stored without complaint.
            ICQuarelioQueryCanScoreFundListInfoInput input = new ICQuarelioQueryCanScoreFundListInfoInput();
            input.CustomerNo = customerNo;
            // This overload returns exactly what the input-taking overload returns.
            return this.GetQuarelioQueryCanScoreFundListInfoCommand(sender, callBack, input);
        }

        /// <summary>
        /// 调用查询已星级评定基金列表的异步方法   2015/08/11
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryCanScoreFundListInfo(object sender, CommandCallBack callBack, ICQuarelioQueryCanScoreFundListInfoInput input)
        {
            // The scorable-fund list request is dispatched in the same way as the other query
            // commands in this class.
            ICQuarelioQueryCanScoreFundListInfoCommand command = new ICQuarelioQueryCanScoreFundListInfoCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The shared executor handles the command; this method ends as soon as the handoff is
            // made.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 调用查询已星级评定基金列表的异步方法   2015/08/11
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryCanScoreFundListInfo(object sender, CommandCallBack callBack, string customerNo)
        {
            // The single customer value is copied into a fresh input.
            ICQuarelioQueryCanScoreFundListInfoInput input = new ICQuarelioQueryCanScoreFundListInfoInput();
            input.CustomerNo = customerNo;
            // Dispatch is delegated to the input-taking overload.
            this.AsynQuarelioQueryCanScoreFundListInfo(sender, callBack, input);
        }


        /// <summary>
        /// 付息情况查询命令   2015/09/17
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryPayStateCommand GetQuarelioQueryPayStateCommand(object sender, CommandCallBack callBack, ICQuarelioQueryPayStateInput input)
        {
            // The payment-state command is assembled and returned with its input untouched.
            return new ICQuarelioQueryPayStateCommand { Receiver = sender, CallBack = callBack, Input = input };
        }

        /// <summary>
        /// 付息情况查询命令   2015/09/17
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryPayStateCommand GetQuarelioQueryPayStateCommand(object sender, CommandCallBack callBack, string customerNo, string applicationNo, DateTime transactionsDate)
        {
            // Customer number, application number and transaction date are copied as given.
            ICQuarelioQueryPayStateInput input = new ICQuarelioQueryPayStateInput();
            input.CustomerNo = customerNo;
            input.ApplicationNo = applicationNo;
            // TransactionsDate keeps its full DateTime value, time part included; nothing here
            // strips it to a date.
            input.TransactionsDate = transactionsDate;
            // The built command comes from the input-taking overload.
            return this.GetQuarelioQueryPayStateCommand(sender, callBack, input);
        }

        /// <summary>
        /// 调用付息情况查询的异步方法   2015/09/17
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryPayState(object sender, CommandCallBack callBack, ICQuarelioQueryPayStateInput input)
        {
            // A new command is made for each payment-state request before it goes to the executor.
            ICQuarelioQueryPayStateCommand command = new ICQuarelioQueryPayStateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // Results are available only through the callback the caller placed on the command.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 调用付息情况查询的异步方法   2015/09/17
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryPayState(object sender, CommandCallBack callBack, string customerNo, string applicationNo, DateTime transactionsDate)
        {
            // This builds the same three-field input as the Get overload.
            ICQuarelioQueryPayStateInput input = new ICQuarelioQueryPayStateInput();
            input.CustomerNo = customerNo;
            input.ApplicationNo = applicationNo;
            input.TransactionsDate = transactionsDate;
            // The input-taking overload dispatches the command.
            this.AsynQuarelioQueryPayState(sender, callBack, input);
        }


        /// <summary>
        /// 查询投资转投资状态命令   2015/10/19
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryTurnManageStateCommand GetQuarelioQueryTurnManageStateCommand(object sender, CommandCallBack callBack, ICQuarelioQueryTurnManageStateInput input)
        {
            // The state-query command is returned unexecuted, holding the caller's input.
            return new ICQuarelioQueryTurnManageStateCommand { Receiver = sender, CallBack = callBack, Input = input };
        }

        /// <summary>
        /// 查询投资转投资状态命令   2015/10/19
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioQueryTurnManageStateCommand GetQuarelioQueryTurnManageStateCommand(object sender, CommandCallBack callBack, string customerNo)
        {
            // Only CustomerNo is filled.
            ICQuarelioQueryTurnManageStateInput input = new ICQuarelioQueryTurnManageStateInput();
            input.CustomerNo = customerNo;
            // The result is produced by the input-taking overload.
            return this.GetQuarelioQueryTurnManageStateCommand(sender, callBack, input);
        }

        /// <summary>
        /// 调用查询投资转投资状态的异步方法   2015/10/19
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryTurnManageState(object sender, CommandCallBack callBack, ICQuarelioQueryTurnManageStateInput input)
        {
            // The state query is built and dispatched in the same four steps as the other
            // requests.
            ICQuarelioQueryTurnManageStateCommand command = new ICQuarelioQueryTurnManageStateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // This hands the command to the shared executor and returns without a value.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 调用查询投资转投资状态的异步方法   2015/10/19
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioQueryTurnManageState(object sender, CommandCallBack callBack, string customerNo)
        {
            // A fresh input with just the customer number is created for the request.
            ICQuarelioQueryTurnManageStateInput input = new ICQuarelioQueryTurnManageStateInput();
            input.CustomerNo = customerNo;
            // Dispatch runs through the input-taking overload.
            this.AsynQuarelioQueryTurnManageState(sender, callBack, input);
        }


        /// <summary>
        /// 开通投资转投资命令   2015/10/19
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioTurnManageOpenCommand GetQuarelioTurnManageOpenCommand(object sender, CommandCallBack callBack, ICQuarelioTurnManageOpenInput input)
        {
            // The open command is returned without being sent, so nothing takes effect until the
            // caller executes it.
            return new ICQuarelioTurnManageOpenCommand { Receiver = sender, CallBack = callBack, Input = input };
        }

        /// <summary>
        /// 开通投资转投资命令   2015/10/19
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioTurnManageOpenCommand GetQuarelioTurnManageOpenCommand(object sender, CommandCallBack callBack, string customerNo)
        {
            // CustomerNo is the only value carried; it is not checked here.
            ICQuarelioTurnManageOpenInput input = new ICQuarelioTurnManageOpenInput();
            input.CustomerNo = customerNo;
            // The returned command comes from the input-taking overload.
            return this.GetQuarelioTurnManageOpenCommand(sender, callBack, input);
        }

        /// <summary>
        /// 调用开通投资转投资的异步方法   2015/10/19
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioTurnManageOpen(object sender, CommandCallBack callBack, ICQuarelioTurnManageOpenInput input)
        {
            // Building a new command per call means repeated calls send repeated open requests;
            // nothing here detects duplicates.
            ICQuarelioTurnManageOpenCommand command = new ICQuarelioTurnManageOpenCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // Once handed to the executor, the request proceeds without further involvement from
            // this method.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 调用开通投资转投资的异步方法   2015/10/19
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioTurnManageOpen(object sender, CommandCallBack callBack, string customerNo)
        {
            ICQuarelioTurnManageOpenInput input = new ICQuarelioTurnManageOpenInput();
            input.CustomerNo = customerNo;
            this.AsynQuarelioTurnManageOpen(sender, callBack, input);
        }


        /// <summary>
        /// 验证是否可投资转投资命令   2015/10/19
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioTurnManageValidateCommand GetQuarelioTurnManageValidateCommand(object sender, CommandCallBack callBack, ICQuarelioTurnManageValidateInput input)
        {
            // The validation command is returned with its input as given and is not executed here.
            return new ICQuarelioTurnManageValidateCommand { Receiver = sender, CallBack = callBack, Input = input };
        }

        /// <summary>
        /// 验证是否可投资转投资命令   2015/10/19
        /// </summary>
        /// <param name="sender">命令调用发送者</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数</param>
        /// <returns>返回命令实体</returns>
        public virtual ICQuarelioTurnManageValidateCommand GetQuarelioTurnManageValidateCommand(object sender, CommandCallBack callBack, string customerNo, double validSum)
        {
            // The customer number and the amount are copied straight into a new input.
            ICQuarelioTurnManageValidateInput input = new ICQuarelioTurnManageValidateInput();
            input.CustomerNo = customerNo;
            // ValidSum is a double stored unchanged; for example, 0 stays 0, and a negative sum is
            // not rejected here.
            input.ValidSum = validSum;
            // The result of the input-taking overload is returned.
            return this.GetQuarelioTurnManageValidateCommand(sender, callBack, input);
        }

        /// <summary>
        /// 调用验证是否可投资转投资的异步方法   2015/10/19
        /// </summary>
        /// <param name="sender">调用方法的发送实体对象</param>
        /// <param name="input">输入参数</param>
        /// <param name="callBack">回调函数对象</param>
        /// <returns>无返回</returns>
        public virtual void AsynQuarelioTurnManageValidate(object sender, CommandCallBack callBack, ICQuarelioTurnManageValidateInput input)
        {
            // The validation request is built in the same four steps as the other dispatchers.
            ICQuarelioTurnManageValidateCommand command = new ICQuarelioTurnManageValidateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The command goes to the shared executor, and any verdict reaches the caller only
            // through the supplied callback.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        #endregion

        #endregion
    }
}
