/*
 * Builds and dispatches request commands for a fund performance comparison, portfolio and industry
 * charts, several investment trading simulators, and a question-and-answer feature. Each operation
 * follows one pattern. A field-taking overload copies its arguments onto a fresh input object and
 * forwards to the overload that takes a ready input. A Get overload returns a new command holding
 * sender, callback and input without running it, while an Asyn overload builds the same command
 * and passes it to the executor returned by BZCommandExecute.getInstance(). The methods are
 * virtual and forward through this, so overriding an input-taking overload also changes the
 * matching field-taking one.
 */
using System;
using Android.Content;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.android.ui;
using weldavan.quarelio.fund.core.biz.gateway.client;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    public partial class FundCommandBiz
    {
        #region 06表现对比查询

        /// <summary>
        /// 获取06表现对比查询命令
        /// </summary>
        public virtual ICQuarelioQueryPerformanceCompareCommand GetQuarelioQueryPerformanceCompareCommand(Object sender, CommandCallBack callBack
            , System.String fundCompareCondition, DateTime begindate, DateTime enddate, System.String stockType)
        {
            // A new input is created on every call, so commands built by separate calls never
            // share an input object.
            ICQuarelioQueryPerformanceCompareInput input = new ICQuarelioQueryPerformanceCompareInput();
			
            // Arguments are copied without checks; a null or empty condition string reaches the
            // input exactly as given.
            input.FundCompareCondition = fundCompareCondition;
			
            // begindate and enddate are not compared here, so a begin date later than the end date
            // is forwarded unchanged.
            input.Begindate = begindate;
			
            input.Enddate = enddate;
			
            // stockType is passed through as a plain string; no set of allowed values is enforced
            // in this method.
            input.StockType = stockType;
			
            // Forwards through this to the overload taking a ready input, so a subclass override
            // of that overload also governs this path; the command is only built here, not
            // executed.
            return this.GetQuarelioQueryPerformanceCompareCommand(sender, callBack, input);
        }
        /// <summary>
        /// 异步调用 06表现对比查询
        /// </summary>
        public virtual void AsynQuarelioQueryPerformanceCompare(Object sender, CommandCallBack callBack, 
            ICQuarelioQueryPerformanceCompareInput input)
        {
            // The command is created directly rather than through
            // GetQuarelioQueryPerformanceCompareCommand, so overriding the Get overload does not
            // change what this asynchronous path sends.
            ICQuarelioQueryPerformanceCompareCommand cmd = new ICQuarelioQueryPerformanceCompareCommand();
            // Receiver is typed Object, so any caller type can be stored as the sender the command
            // carries.
            cmd.Receiver = sender;
            // This method returns void, so whatever the command produces can reach the caller only
            // through what is stored on it, such as this callback.
            cmd.CallBack = callBack;
            // The caller's input is attached as given; a null input is not rejected at this point.
            cmd.Input = input;
            // Receiver, CallBack and Input are all assigned before this hand-off, so the executor
            // obtained from getInstance() receives a fully populated command.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// 异步调用 06表现对比查询
        /// </summary>
        public virtual void AsynQuarelioQueryPerformanceCompare(Object sender, CommandCallBack callBack
            , System.String fundCompareCondition, DateTime begindate, DateTime enddate, System.String stockType)
        {
           
            // These assignments mirror the Get overload above; if the input gains a member, it
            // must be set in both places for the two paths to send the same request.
            ICQuarelioQueryPerformanceCompareInput input = new ICQuarelioQueryPerformanceCompareInput();
            
            input.FundCompareCondition = fundCompareCondition;
            
            input.Begindate = begindate;
            
            input.Enddate = enddate;
            
            input.StockType = stockType;
            
            // Dispatch happens in the input-taking overload, which wraps this input in a new
            // command and passes it to the executor; nothing is returned to the caller.
            this.AsynQuarelioQueryPerformanceCompare(sender, callBack, input);
        }

        #endregion

        #region HmQuarelio01投资组合图表查询

        /// <summary>
        /// 获取HmQuarelio01投资组合图表查询命令
        /// </summary>
        public virtual ICQuarelioQueryInvestmentCombineCommand GetQuarelioQueryInvestmentCombineCommand(Object sender, CommandCallBack callBack
            ,ICQuarelioQueryInvestmentCombineInput input)
        {
            // The object initializer sets Receiver, CallBack and Input in one expression; the
            // returned command is not run, so the caller decides when and how to execute it.
            return new ICQuarelioQueryInvestmentCombineCommand() { Receiver = sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 获取HmQuarelio01投资组合图表查询命令
        /// </summary>
        public virtual ICQuarelioQueryInvestmentCombineCommand GetQuarelioQueryInvestmentCombineCommand(Object sender, CommandCallBack callBack
            , System.String fundCompareCondition)
        {
           
            // Only FundCompareCondition is assigned; every other member of this input keeps its
            // default value.
            ICQuarelioQueryInvestmentCombineInput input = new ICQuarelioQueryInvestmentCombineInput();
            
            input.FundCompareCondition = fundCompareCondition;
            
            // Goes through this, so an override of the input-taking Get overload applies to this
            // call as well.
            return this.GetQuarelioQueryInvestmentCombineCommand(sender, callBack, input);
        }
        /// <summary>
        /// 异步调用 HmQuarelio01投资组合图表查询
        /// </summary>
        public virtual void AsynQuarelioQueryInvestmentCombine(Object sender, CommandCallBack callBack, 
            ICQuarelioQueryInvestmentCombineInput input)
        {
            // Built with separate property assignments instead of calling
            // GetQuarelioQueryInvestmentCombineCommand, so the Get and Asyn paths can be
            // overridden independently.
            ICQuarelioQueryInvestmentCombineCommand cmd = new ICQuarelioQueryInvestmentCombineCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            // The method returns nothing, so any outcome reaches the caller only through the
            // callback or receiver stored on the command.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// 异步调用 HmQuarelio01投资组合图表查询
        /// </summary>
        public virtual void AsynQuarelioQueryInvestmentCombine(Object sender, CommandCallBack callBack
            , System.String fundCompareCondition)
        {
            
            // Builds the same one-field input as the matching Get overload; a null condition is
            // passed through unchanged.
            ICQuarelioQueryInvestmentCombineInput input = new ICQuarelioQueryInvestmentCombineInput();
            
            input.FundCompareCondition = fundCompareCondition;
            
            // The input overload above performs the command construction and the hand-off to the
            // executor.
            this.AsynQuarelioQueryInvestmentCombine(sender, callBack, input);
        }

        #endregion
		
        #region HmQuarelio06行业投资图表查询

        /// <summary>
        /// 获取HmQuarelio06行业投资图表查询命令
        /// </summary>
        public virtual ICQuarelioQueryIndustryInvestmentCommand GetQuarelioQueryIndustryInvestmentCommand(Object sender, CommandCallBack callBack
            ,ICQuarelioQueryIndustryInvestmentInput input)
        {
            // The command returned here holds sender, callback and input and has not been executed
            // yet.
            return new ICQuarelioQueryIndustryInvestmentCommand() { Receiver = sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 获取HmQuarelio06行业投资图表查询命令
        /// </summary>
        public virtual ICQuarelioQueryIndustryInvestmentCommand GetQuarelioQueryIndustryInvestmentCommand(Object sender, CommandCallBack callBack
            , System.String fundCompareCondition)
        {
           
            // A fresh input per call keeps repeated industry chart requests from sharing any input
            // state.
            ICQuarelioQueryIndustryInvestmentInput input = new ICQuarelioQueryIndustryInvestmentInput();
            
            input.FundCompareCondition = fundCompareCondition;
            
            // Forwards through this, so a subclass override of the input-taking overload decides
            // what command this call returns.
            return this.GetQuarelioQueryIndustryInvestmentCommand(sender, callBack, input);
        }
        /// <summary>
        /// 异步调用 HmQuarelio06行业投资图表查询
        /// </summary>
        public virtual void AsynQuarelioQueryIndustryInvestment(Object sender, CommandCallBack callBack, 
            ICQuarelioQueryIndustryInvestmentInput input)
        {
            // Every Asyn input overload in this file follows the same five steps: create the
            // command, set Receiver, set CallBack, set Input, then execute.
            ICQuarelioQueryIndustryInvestmentCommand cmd = new ICQuarelioQueryIndustryInvestmentCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            // Execution is delegated entirely to the executor from getInstance(); this method adds
            // no error handling of its own.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// 异步调用 HmQuarelio06行业投资图表查询
        /// </summary>
        public virtual void AsynQuarelioQueryIndustryInvestment(Object sender, CommandCallBack callBack
            , System.String fundCompareCondition)
        {
            
            // Only the comparison condition is set, matching the Get overload for this query.
            ICQuarelioQueryIndustryInvestmentInput input = new ICQuarelioQueryIndustryInvestmentInput();
            
            input.FundCompareCondition = fundCompareCondition;
            
            // The command is built and dispatched by the input overload above.
            this.AsynQuarelioQueryIndustryInvestment(sender, callBack, input);
        }

        #endregion

        #region HmQuarelio02单只基金投资交易模拟器

        /// <summary>
        /// 获取HmQuarelio02单只基金投资交易模拟器命令
        /// </summary>
        public virtual ICQuarelioSingleInvestmentTradingSimulatorCommand GetQuarelioSingleInvestmentTradingSimulatorCommand(Object sender, CommandCallBack callBack
            ,ICQuarelioSingleInvestmentTradingSimulatorInput input)
        {
            // A new command is returned on every call, even for the same input, so a caller may
            // hold several commands at once.
            return new ICQuarelioSingleInvestmentTradingSimulatorCommand() { Receiver = sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 获取HmQuarelio02单只基金投资交易模拟器命令
        /// </summary>
        public virtual ICQuarelioSingleInvestmentTradingSimulatorCommand GetQuarelioSingleInvestmentTradingSimulatorCommand(Object sender, CommandCallBack callBack
            , System.String fundcode, Double money, DateTime begindate, DateTime enddate, Double feerate, System.String dividendtype)
        {
           
            // Six simulator arguments are copied one to one; Money and Feerate are Double, so
            // fractional amounts pass through with no rounding applied here.
            ICQuarelioSingleInvestmentTradingSimulatorInput input = new ICQuarelioSingleInvestmentTradingSimulatorInput();
            
            input.Fundcode = fundcode;
            
            // money is not checked for sign or zero; an amount of 0 or a negative amount is
            // forwarded as given.
            input.Money = money;
            
            input.Begindate = begindate;
            
            input.Enddate = enddate;
            
            // feerate is stored exactly as passed, with no scaling: 1.5 stays 1.5 and 0.015 stays
            // 0.015.
            input.Feerate = feerate;
            
            // dividendtype is a free-form string; this file defines no list of accepted values for
            // it.
            input.Dividendtype = dividendtype;
            
            // Forwards to the input-taking overload, which wraps the populated input in an
            // unexecuted command.
            return this.GetQuarelioSingleInvestmentTradingSimulatorCommand(sender, callBack, input);
        }
        /// <summary>
        /// 异步调用 HmQuarelio02单只基金投资交易模拟器
        /// </summary>
        public virtual void AsynQuarelioSingleInvestmentTradingSimulator(Object sender, CommandCallBack callBack, 
            ICQuarelioSingleInvestmentTradingSimulatorInput input)
        {
            // Constructed directly rather than via the Get overload, so the asynchronous path
            // ignores overrides of GetQuarelioSingleInvestmentTradingSimulatorCommand.
            ICQuarelioSingleInvestmentTradingSimulatorCommand cmd = new ICQuarelioSingleInvestmentTradingSimulatorCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            // Receiver, CallBack and Input are set first so the executor gets the complete command
            // in a single call.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// 异步调用 HmQuarelio02单只基金投资交易模拟器
        /// </summary>
        public virtual void AsynQuarelioSingleInvestmentTradingSimulator(Object sender, CommandCallBack callBack
            , System.String fundcode, Double money, DateTime begindate, DateTime enddate, Double feerate, System.String dividendtype)
        {
            
            // For example, fundcode "A", money 10000 and feerate 0.015 produce an input with
            // Fundcode "A", Money 10000.0 and Feerate 0.015, which the input overload then
            // dispatches.
            ICQuarelioSingleInvestmentTradingSimulatorInput input = new ICQuarelioSingleInvestmentTradingSimulatorInput();
            
            input.Fundcode = fundcode;
            
            input.Money = money;
            
            input.Begindate = begindate;
            
            input.Enddate = enddate;
            
            input.Feerate = feerate;
            
            input.Dividendtype = dividendtype;
            
            // Dispatch happens in the input-taking overload; nothing is returned.
            this.AsynQuarelioSingleInvestmentTradingSimulator(sender, callBack, input);
        }

        #endregion
		
        #region HmQuarelio03组合投资交易模拟器

        /// <summary>
        /// 获取HmQuarelio03组合投资交易模拟器命令
        /// </summary>
        public virtual ICQuarelioCombineInvestmentTradingSimulatorCommand GetQuarelioCombineInvestmentTradingSimulatorCommand(Object sender, CommandCallBack callBack
            ,ICQuarelioCombineInvestmentTradingSimulatorInput input)
        {
            // Returns the combined-portfolio simulator command without running it.
            return new ICQuarelioCombineInvestmentTradingSimulatorCommand() { Receiver = sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 获取HmQuarelio03组合投资交易模拟器命令
        /// </summary>
        public virtual ICQuarelioCombineInvestmentTradingSimulatorCommand GetQuarelioCombineInvestmentTradingSimulatorCommand(Object sender, CommandCallBack callBack
            , System.String fundCompareCondition, Double money, DateTime begindate, DateTime enddate, Double feerate, System.String dividendtype)
        {
           
            // This combined variant takes a comparison condition string in place of a single fund
            // code; the other five arguments match the single-fund simulator.
            ICQuarelioCombineInvestmentTradingSimulatorInput input = new ICQuarelioCombineInvestmentTradingSimulatorInput();
            
            input.FundCompareCondition = fundCompareCondition;
            
            input.Money = money;
            
            // Neither date is checked against the other or against the current time before it is
            // stored.
            input.Begindate = begindate;
            
            input.Enddate = enddate;
            
            input.Feerate = feerate;
            
            input.Dividendtype = dividendtype;
            
            // Goes through this, so overriding the input-taking Get overload changes this result
            // too.
            return this.GetQuarelioCombineInvestmentTradingSimulatorCommand(sender, callBack, input);
        }
        /// <summary>
        /// 异步调用 HmQuarelio03组合投资交易模拟器
        /// </summary>
        public virtual void AsynQuarelioCombineInvestmentTradingSimulator(Object sender, CommandCallBack callBack, 
            ICQuarelioCombineInvestmentTradingSimulatorInput input)
        {
            // As in every Asyn input overload here, the command is made fresh instead of being
            // obtained from the Get method.
            ICQuarelioCombineInvestmentTradingSimulatorCommand cmd = new ICQuarelioCombineInvestmentTradingSimulatorCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            // The executor receives the command only after all three properties are assigned.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// 异步调用 HmQuarelio03组合投资交易模拟器
        /// </summary>
        public virtual void AsynQuarelioCombineInvestmentTradingSimulator(Object sender, CommandCallBack callBack
            , System.String fundCompareCondition, Double money, DateTime begindate, DateTime enddate, Double feerate, System.String dividendtype)
        {
            
            // These six assignments must stay identical to the Get overload's so that both paths
            // build the same request.
            ICQuarelioCombineInvestmentTradingSimulatorInput input = new ICQuarelioCombineInvestmentTradingSimulatorInput();
            
            input.FundCompareCondition = fundCompareCondition;
            
            input.Money = money;
            
            input.Begindate = begindate;
            
            input.Enddate = enddate;
            
            input.Feerate = feerate;
            
            input.Dividendtype = dividendtype;
            
            // The input overload handles command construction and execution.
            this.AsynQuarelioCombineInvestmentTradingSimulator(sender, callBack, input);
        }

        #endregion

        #region HmQuarelio04定额投资交易模拟器

        /// <summary>
        /// 获取HmQuarelio04定额投资交易模拟器命令
        /// </summary>
        public virtual ICQuarelioFixedInvestmentTradingSimulatorCommand GetQuarelioFixedInvestmentTradingSimulatorCommand(Object sender, CommandCallBack callBack
            ,ICQuarelioFixedInvestmentTradingSimulatorInput input)
        {
            // Returns the fixed-amount simulator command unexecuted, with the caller's input
            // attached.
            return new ICQuarelioFixedInvestmentTradingSimulatorCommand() { Receiver = sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 获取HmQuarelio04定额投资交易模拟器命令
        /// </summary>
        public virtual ICQuarelioFixedInvestmentTradingSimulatorCommand GetQuarelioFixedInvestmentTradingSimulatorCommand(Object sender, CommandCallBack callBack
            , System.String fundcode, System.String cycle, System.Int32 tradedate, Double money, DateTime begindate, DateTime enddate, Double feerate, System.String dividendtype)
        {
           
            // The fixed-amount simulator adds cycle and tradedate to the single-fund arguments;
            // tradedate is an Int32, not a DateTime, while begindate and enddate carry the date
            // range.
            ICQuarelioFixedInvestmentTradingSimulatorInput input = new ICQuarelioFixedInvestmentTradingSimulatorInput();
            
            input.Fundcode = fundcode;
            
            input.Cycle = cycle;
            
            // tradedate is copied without any range check, so 0 or a large number is forwarded as
            // given.
            input.Tradedate = tradedate;
            
            input.Money = money;
            
            input.Begindate = begindate;
            
            input.Enddate = enddate;
            
            input.Feerate = feerate;
            
            input.Dividendtype = dividendtype;
            
            // Forwards through this to the input-taking overload.
            return this.GetQuarelioFixedInvestmentTradingSimulatorCommand(sender, callBack, input);
        }
        /// <summary>
        /// 异步调用 HmQuarelio04定额投资交易模拟器
        /// </summary>
        public virtual void AsynQuarelioFixedInvestmentTradingSimulator(Object sender, CommandCallBack callBack, 
            ICQuarelioFixedInvestmentTradingSimulatorInput input)
        {
            // Created directly, so the Get and Asyn paths for this simulator stay independent
            // under overriding.
            ICQuarelioFixedInvestmentTradingSimulatorCommand cmd = new ICQuarelioFixedInvestmentTradingSimulatorCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            // Hands the populated command to the executor; this method returns nothing.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// 异步调用 HmQuarelio04定额投资交易模拟器
        /// </summary>
        public virtual void AsynQuarelioFixedInvestmentTradingSimulator(Object sender, CommandCallBack callBack
            , System.String fundcode, System.String cycle, System.Int32 tradedate, Double money, DateTime begindate, DateTime enddate, Double feerate, System.String dividendtype)
        {
            
            // The eight assignments below must match the Get overload for the two paths to send
            // the same request.
            ICQuarelioFixedInvestmentTradingSimulatorInput input = new ICQuarelioFixedInvestmentTradingSimulatorInput();
            
            input.Fundcode = fundcode;
            
            input.Cycle = cycle;
            
            input.Tradedate = tradedate;
            
            input.Money = money;
            
            input.Begindate = begindate;
            
            input.Enddate = enddate;
            
            input.Feerate = feerate;
            
            input.Dividendtype = dividendtype;
            
            // Dispatch happens in the input overload above.
            this.AsynQuarelioFixedInvestmentTradingSimulator(sender, callBack, input);
        }

        #endregion
		
        #region HmQuarelio05单只基金智能定投模拟器

        /// <summary>
        /// 获取HmQuarelio05单只基金智能定投模拟器命令
        /// </summary>
        public virtual ICQuarelioSmartInvestmentTradingSimulatorCommand GetQuarelioSmartInvestmentTradingSimulatorCommand(Object sender, CommandCallBack callBack
            ,ICQuarelioSmartInvestmentTradingSimulatorInput input)
        {
            // Returns the command unexecuted; the caller chooses when to run it.
            return new ICQuarelioSmartInvestmentTradingSimulatorCommand() { Receiver = sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 获取HmQuarelio05单只基金智能定投模拟器命令
        /// </summary>
        public virtual ICQuarelioSmartInvestmentTradingSimulatorCommand GetQuarelioSmartInvestmentTradingSimulatorCommand(Object sender, CommandCallBack callBack
            , System.String fundcode, System.String cycle, System.Int32 tradedate, System.String stocktype, System.String linecycle, Double offset, Double balance, Double positive, Double conservative, DateTime begindate, DateTime enddate, Double feerate, System.String dividendtype)
        {
           
            // Thirteen arguments are copied in parameter order; five share the Double type
            // (offset, balance, positive, conservative, feerate), so two swapped at a call site
            // still compile and are passed on silently.
            ICQuarelioSmartInvestmentTradingSimulatorInput input = new ICQuarelioSmartInvestmentTradingSimulatorInput();
            
            input.Fundcode = fundcode;
            
            input.Cycle = cycle;
            
            input.Tradedate = tradedate;
            
            input.Stocktype = stocktype;
            
            input.Linecycle = linecycle;
            
            // offset, balance, positive and conservative are stored as given; no ordering or range
            // between them is enforced here.
            input.Offset = offset;
            
            input.Balance = balance;
            
            input.Positive = positive;
            
            input.Conservative = conservative;
            
            // As with the other simulators, a begindate later than enddate is not rejected at this
            // layer.
            input.Begindate = begindate;
            
            input.Enddate = enddate;
            
            input.Feerate = feerate;
            
            input.Dividendtype = dividendtype;
            
            // Forwards through this, so overriding the input-taking overload also changes this
            // method's result.
            return this.GetQuarelioSmartInvestmentTradingSimulatorCommand(sender, callBack, input);
        }
        /// <summary>
        /// 异步调用 HmQuarelio05单只基金智能定投模拟器
        /// </summary>
        public virtual void AsynQuarelioSmartInvestmentTradingSimulator(Object sender, CommandCallBack callBack, 
            ICQuarelioSmartInvestmentTradingSimulatorInput input)
        {
            // The command is built here rather than through
            // GetQuarelioSmartInvestmentTradingSimulatorCommand, keeping overrides of that method
            // out of this path.
            ICQuarelioSmartInvestmentTradingSimulatorCommand cmd = new ICQuarelioSmartInvestmentTradingSimulatorCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            // All three properties are set before execution, so the executor sees the complete
            // command.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// 异步调用 HmQuarelio05单只基金智能定投模拟器
        /// </summary>
        public virtual void AsynQuarelioSmartInvestmentTradingSimulator(Object sender, CommandCallBack callBack
            , System.String fundcode, System.String cycle, System.Int32 tradedate, System.String stocktype, System.String linecycle, Double offset, Double balance, Double positive, Double conservative, DateTime begindate, DateTime enddate, Double feerate, System.String dividendtype)
        {
            
            // These thirteen assignments repeat the Get overload's; keep both lists identical when
            // the input gains or loses a member.
            ICQuarelioSmartInvestmentTradingSimulatorInput input = new ICQuarelioSmartInvestmentTradingSimulatorInput();
            
            input.Fundcode = fundcode;
            
            input.Cycle = cycle;
            
            input.Tradedate = tradedate;
            
            input.Stocktype = stocktype;
            
            input.Linecycle = linecycle;
            
            input.Offset = offset;
            
            input.Balance = balance;
            
            input.Positive = positive;
            
            input.Conservative = conservative;
            
            input.Begindate = begindate;
            
            input.Enddate = enddate;
            
            input.Feerate = feerate;
            
            input.Dividendtype = dividendtype;
            
            // The input overload performs the construction and the hand-off.
            this.AsynQuarelioSmartInvestmentTradingSimulator(sender, callBack, input);
        }

        #endregion

        #region HmQuarelio06组合定投模拟器

        /// <summary>
        /// 获取HmQuarelio06组合定投模拟器命令
        /// </summary>
        public virtual ICQuarelioCombineFixedInvestmentTradingSimulatorCommand GetQuarelioCombineFixedInvestmentTradingSimulatorCommand(Object sender, CommandCallBack callBack
            ,ICQuarelioCombineFixedInvestmentTradingSimulatorInput input)
        {
            // Returns the combined fixed-investment command unexecuted, with sender, callback and
            // input attached.
            return new ICQuarelioCombineFixedInvestmentTradingSimulatorCommand() { Receiver = sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 获取HmQuarelio06组合定投模拟器命令
        /// </summary>
        public virtual ICQuarelioCombineFixedInvestmentTradingSimulatorCommand GetQuarelioCombineFixedInvestmentTradingSimulatorCommand(Object sender, CommandCallBack callBack
            , System.String fundCompareCondition, Double money, System.String cycle, System.Int32 tradedate, DateTime begindate, DateTime enddate, Double feerate, System.String dividendtype)
        {
           
            // The parameter order differs from the fixed-amount simulator: money comes before
            // cycle and tradedate here, so a positional call written for one overload does not fit
            // the other.
            ICQuarelioCombineFixedInvestmentTradingSimulatorInput input = new ICQuarelioCombineFixedInvestmentTradingSimulatorInput();
            
            input.FundCompareCondition = fundCompareCondition;
            
            input.Money = money;
            
            input.Cycle = cycle;
            
            // tradedate is an Int32 again here and is copied without validation.
            input.Tradedate = tradedate;
            
            input.Begindate = begindate;
            
            input.Enddate = enddate;
            
            input.Feerate = feerate;
            
            input.Dividendtype = dividendtype;
            
            // Goes through this to the input-taking overload.
            return this.GetQuarelioCombineFixedInvestmentTradingSimulatorCommand(sender, callBack, input);
        }
        /// <summary>
        /// 异步调用 HmQuarelio06组合定投模拟器
        /// </summary>
        public virtual void AsynQuarelioCombineFixedInvestmentTradingSimulator(Object sender, CommandCallBack callBack, 
            ICQuarelioCombineFixedInvestmentTradingSimulatorInput input)
        {
            // Constructed directly, independent of the Get overload for this command.
            ICQuarelioCombineFixedInvestmentTradingSimulatorCommand cmd = new ICQuarelioCombineFixedInvestmentTradingSimulatorCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            // Execution is left to the executor from getInstance(); this method returns nothing.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// 异步调用 HmQuarelio06组合定投模拟器
        /// </summary>
        public virtual void AsynQuarelioCombineFixedInvestmentTradingSimulator(Object sender, CommandCallBack callBack
            , System.String fundCompareCondition, Double money, System.String cycle, System.Int32 tradedate, DateTime begindate, DateTime enddate, Double feerate, System.String dividendtype)
        {
            
            // The assignment order mirrors the Get overload, and the two must be kept in step.
            ICQuarelioCombineFixedInvestmentTradingSimulatorInput input = new ICQuarelioCombineFixedInvestmentTradingSimulatorInput();
            
            input.FundCompareCondition = fundCompareCondition;
            
            input.Money = money;
            
            input.Cycle = cycle;
            
            input.Tradedate = tradedate;
            
            input.Begindate = begindate;
            
            input.Enddate = enddate;
            
            input.Feerate = feerate;
            
            input.Dividendtype = dividendtype;
            
            // Dispatch happens in the input overload above.
            this.AsynQuarelioCombineFixedInvestmentTradingSimulator(sender, callBack, input);
        }

        #endregion
		
        #region HmQuarelio07询问提交

        /// <summary>
        /// 获取HmQuarelio07询问提交命令
        /// </summary>
        public virtual ICQuarelioAskNewCommand GetQuarelioAskNewCommand(Object sender, CommandCallBack callBack
            ,ICQuarelioAskNewInput input)
        {
            // Returns the ask-submission command unexecuted.
            return new ICQuarelioAskNewCommand() { Receiver = sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 获取HmQuarelio07询问提交命令
        /// </summary>
        public virtual ICQuarelioAskNewCommand GetQuarelioAskNewCommand(Object sender, CommandCallBack callBack
            , System.String title, System.String content, System.Int32 type)
        {
           
            // type is an Int32 here, while the ask-list query takes its type as a String, so a
            // value from one cannot be passed to the other without conversion.
            ICQuarelioAskNewInput input = new ICQuarelioAskNewInput();
            
            input.Title = title;
            
            input.Content = content;
            
            input.Type = type;
            
            // Forwards through this, so an override of the input-taking overload governs this path
            // too.
            return this.GetQuarelioAskNewCommand(sender, callBack, input);
        }
        /// <summary>
        /// 异步调用 HmQuarelio07询问提交
        /// </summary>
        public virtual void AsynQuarelioAskNew(Object sender, CommandCallBack callBack, 
            ICQuarelioAskNewInput input)
        {
            // Created directly rather than through GetQuarelioAskNewCommand.
            ICQuarelioAskNewCommand cmd = new ICQuarelioAskNewCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            // The method returns void, so the caller learns the outcome only through the callback
            // or receiver stored on the command.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// 异步调用 HmQuarelio07询问提交
        /// </summary>
        public virtual void AsynQuarelioAskNew(Object sender, CommandCallBack callBack
            , System.String title, System.String content, System.Int32 type)
        {
            
            // For example, ("t", "c", 2) yields Title "t", Content "c" and Type 2; the input
            // overload then wraps this input with sender and callBack and hands it to the
            // executor.
            ICQuarelioAskNewInput input = new ICQuarelioAskNewInput();
            
            input.Title = title;
            
            input.Content = content;
            
            input.Type = type;
            
            // The input overload does the construction and execution.
            this.AsynQuarelioAskNew(sender, callBack, input);
        }

        #endregion

        #region HmQuarelio01询问类型查询

        /// <summary>
        /// 获取HmQuarelio01询问类型查询命令
        /// </summary>
        public virtual ICQuarelioQueryAskTypeCommand GetQuarelioQueryAskTypeCommand(Object sender, CommandCallBack callBack
            ,ICQuarelioQueryAskTypeInput input)
        {
            // Returns the ask-type query command unexecuted.
            return new ICQuarelioQueryAskTypeCommand() { Receiver = sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 获取HmQuarelio01询问类型查询命令
        /// </summary>
        public virtual ICQuarelioQueryAskTypeCommand GetQuarelioQueryAskTypeCommand(Object sender, CommandCallBack callBack
            )
        {
           
            // This query takes no arguments, yet an empty input is still created so that the
            // command built here never carries a null Input.
            ICQuarelioQueryAskTypeInput input = new ICQuarelioQueryAskTypeInput();
            
            // Forwards through this to the input-taking overload.
            return this.GetQuarelioQueryAskTypeCommand(sender, callBack, input);
        }
        /// <summary>
        /// 异步调用 HmQuarelio01询问类型查询
        /// </summary>
        public virtual void AsynQuarelioQueryAskType(Object sender, CommandCallBack callBack, 
            ICQuarelioQueryAskTypeInput input)
        {
            // Built directly, as in the other Asyn input overloads.
            ICQuarelioQueryAskTypeCommand cmd = new ICQuarelioQueryAskTypeCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            // Hands the populated command to the executor.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// 异步调用 HmQuarelio01询问类型查询
        /// </summary>
        public virtual void AsynQuarelioQueryAskType(Object sender, CommandCallBack callBack
            )
        {
            
            // The Asyn path also builds an empty input rather than passing null.
            ICQuarelioQueryAskTypeInput input = new ICQuarelioQueryAskTypeInput();
            
            // Dispatch happens in the input overload above.
            this.AsynQuarelioQueryAskType(sender, callBack, input);
        }

        #endregion
		
        #region HmQuarelio03提交评论

        /// <summary>
        /// 获取HmQuarelio03提交评论命令
        /// </summary>
        public virtual ICQuarelioAskAnswerCommand GetQuarelioAskAnswerCommand(Object sender, CommandCallBack callBack
            ,ICQuarelioAskAnswerInput input)
        {
            // Returns the answer-submission command unexecuted.
            return new ICQuarelioAskAnswerCommand() { Receiver = sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 获取HmQuarelio03提交评论命令
        /// </summary>
        public virtual ICQuarelioAskAnswerCommand GetQuarelioAskAnswerCommand(Object sender, CommandCallBack callBack
            , System.Int32 questionID, System.String content)
        {
           
            // questionID is an Int32; an id of 0 or a negative id is forwarded without checks, and
            // a null content string is passed through.
            ICQuarelioAskAnswerInput input = new ICQuarelioAskAnswerInput();
            
            input.QuestionID = questionID;
            
            input.Content = content;
            
            // Forwards through this, so overriding the input-taking overload changes this result.
            return this.GetQuarelioAskAnswerCommand(sender, callBack, input);
        }
        /// <summary>
        /// 异步调用 HmQuarelio03提交评论
        /// </summary>
        public virtual void AsynQuarelioAskAnswer(Object sender, CommandCallBack callBack, 
            ICQuarelioAskAnswerInput input)
        {
            // Constructed directly, independent of GetQuarelioAskAnswerCommand.
            ICQuarelioAskAnswerCommand cmd = new ICQuarelioAskAnswerCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            // Executes only after Receiver, CallBack and Input are all assigned.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// 异步调用 HmQuarelio03提交评论
        /// </summary>
        public virtual void AsynQuarelioAskAnswer(Object sender, CommandCallBack callBack
            , System.Int32 questionID, System.String content)
        {
            
            // The two assignments below match the Get overload and must stay in step with it.
            ICQuarelioAskAnswerInput input = new ICQuarelioAskAnswerInput();
            
            input.QuestionID = questionID;
            
            input.Content = content;
            
            // The input overload performs the hand-off to the executor.
            this.AsynQuarelioAskAnswer(sender, callBack, input);
        }

        #endregion

        #region HmQuarelio02问询列表查询

        /// <summary>
        /// 获取HmQuarelio02问询列表查询命令
        /// </summary>
        public virtual ICQuarelioQueryAskListCommand GetQuarelioQueryAskListCommand(Object sender, CommandCallBack callBack
            ,ICQuarelioQueryAskListInput input)
        {
            // Returns the ask-list query command unexecuted.
            return new ICQuarelioQueryAskListCommand() { Receiver = sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 获取HmQuarelio02问询列表查询命令
        /// </summary>
        public virtual ICQuarelioQueryAskListCommand GetQuarelioQueryAskListCommand(Object sender, CommandCallBack callBack
            , System.String type, System.Int32 userID, System.String title, System.Int32 pageno, System.Int32 pagesize)
        {
           
            // Paging values are copied as given: pageno and pagesize are not validated, so a
            // pagesize of 0 or a negative page number reaches the command unchanged.
            ICQuarelioQueryAskListInput input = new ICQuarelioQueryAskListInput();
            
            input.Type = type;
            
            // userID is an Int32 and is not checked; 0 is forwarded like any other id.
            input.UserID = userID;
            
            // title is copied as is, so a null or empty title reaches the input unchanged.
            input.Title = title;
            
            input.Pageno = pageno;
            
            input.Pagesize = pagesize;
            
            // Forwards through this to the input-taking overload.
            return this.GetQuarelioQueryAskListCommand(sender, callBack, input);
        }
        /// <summary>
        /// 异步调用 HmQuarelio02问询列表查询
        /// </summary>
        public virtual void AsynQuarelioQueryAskList(Object sender, CommandCallBack callBack, 
            ICQuarelioQueryAskListInput input)
        {
            // Created directly, so overrides of the Get overload do not reach this path.
            ICQuarelioQueryAskListCommand cmd = new ICQuarelioQueryAskListCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            // Hands the populated command to the executor; this method returns nothing.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// 异步调用 HmQuarelio02问询列表查询
        /// </summary>
        public virtual void AsynQuarelioQueryAskList(Object sender, CommandCallBack callBack
            , System.String type, System.Int32 userID, System.String title, System.Int32 pageno, System.Int32 pagesize)
        {
            
            // These five assignments repeat the Get overload's and must stay identical to it.
            ICQuarelioQueryAskListInput input = new ICQuarelioQueryAskListInput();
            
            input.Type = type;
            
            input.UserID = userID;
            
            input.Title = title;
            
            input.Pageno = pageno;
            
            input.Pagesize = pagesize;
            
            // Dispatch happens in the input overload above.
            this.AsynQuarelioQueryAskList(sender, callBack, input);
        }

        #endregion

        #region HmQuarelio04询问详情查询

        /// <summary>
        /// 获取HmQuarelio04询问详情查询命令
        /// </summary>
        public virtual ICQuarelioQueryAskDetailCommand GetQuarelioQueryAskDetailCommand(Object sender, CommandCallBack callBack
            ,ICQuarelioQueryAskDetailInput input)
        {
            // Returns the ask-detail query command unexecuted.
            return new ICQuarelioQueryAskDetailCommand() { Receiver = sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 获取HmQuarelio04询问详情查询命令
        /// </summary>
        public virtual ICQuarelioQueryAskDetailCommand GetQuarelioQueryAskDetailCommand(Object sender, CommandCallBack callBack
            , System.Int32 questionId)
        {
           
            // The id is set through QuestionId on this input, while the answer input above uses
            // QuestionID; the two input types spell the member differently.
            ICQuarelioQueryAskDetailInput input = new ICQuarelioQueryAskDetailInput();
            
            input.QuestionId = questionId;
            
            // Forwards through this to the input-taking overload.
            return this.GetQuarelioQueryAskDetailCommand(sender, callBack, input);
        }
        /// <summary>
        /// 异步调用 HmQuarelio04询问详情查询
        /// </summary>
        public virtual void AsynQuarelioQueryAskDetail(Object sender, CommandCallBack callBack, 
            ICQuarelioQueryAskDetailInput input)
        {
            // Built directly rather than via GetQuarelioQueryAskDetailCommand.
            ICQuarelioQueryAskDetailCommand cmd = new ICQuarelioQueryAskDetailCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            // Executes the fully populated command through the executor from getInstance().
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        /// <summary>
        /// 异步调用 HmQuarelio04询问详情查询
        /// </summary>
        public virtual void AsynQuarelioQueryAskDetail(Object sender, CommandCallBack callBack
            , System.Int32 questionId)
        {
            
            // Builds the same single-field input as the Get overload.
            ICQuarelioQueryAskDetailInput input = new ICQuarelioQueryAskDetailInput();
            
            input.QuestionId = questionId;
            
            // The input overload performs construction and execution.
            this.AsynQuarelioQueryAskDetail(sender, callBack, input);
        }

        #endregion
		
        #region HmQuarelio06评论列表查询

        /// <summary>
        /// 获取HmQuarelio06评论列表查询命令
        /// </summary>
        public virtual ICQuarelioAskAnswerSetCommand GetQuarelioAskAnswerSetCommand(Object sender, CommandCallBack callBack
            ,ICQuarelioAskAnswerSetInput input)
        {
            // Returns a new answer-list query command wrapping the caller's sender, callback and
            // input; the command is only created here, not run.
            return new ICQuarelioAskAnswerSetCommand() { Receiver = sender, CallBack = callBack, Input = input };
        }

        #endregion

    }
}
