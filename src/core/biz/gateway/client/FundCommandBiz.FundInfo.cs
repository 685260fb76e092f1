/*
 * Builds and dispatches asynchronous fund-data query commands: net value history, performance,
 * fees, e-sale fee discounts, fund info, management pages and lists, portfolio assets, stocks,
 * bonds, bonus history, transaction help and show lists. Most queries come as a pair: a Get method
 * that wires a new command with receiver, callback and input and returns it unexecuted, and an
 * Asyn method that wires its own command the same way and passes it to AsynExecute on the object
 * BZCommandExecute.getInstance() returns. Every overload that takes loose fields copies them into
 * a new input object and calls the overload that takes an input object. The class keeps no state
 * of its own between calls. The Asyn methods return nothing, so the caller's only link to an
 * issued query is the receiver and callback stored on the command.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz.gateway.client;
using weldavan.quarelio.fund.core.biz.gateway.client.command;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    public partial class FundCommandBiz
    {
        #region QueryFundHisNetValue

        /// <summary>
        /// Packs the seven history arguments into a fresh input and returns a command built from it
        /// without running it, so the caller decides when to execute it. The final call is virtual,
        /// so a subclass override of the input-taking overload also changes what this overload
        /// returns.
        /// </summary>
        public virtual ICQueryFundHisNetValueCommand GetQueryFundHisNetValueCommand(object sender, CommandCallBack callBack, string statType, string fundCode, DateTime beginDate, DateTime endDate, string order, int pageIndex, int rowsOfPage)
        {
            // A new input is made on every call, so two commands built by separate calls never
            // share an input object.
            ICQueryFundHisNetValueInput input = new ICQueryFundHisNetValueInput();
            input.StatType = statType;
            input.FundCode = fundCode;
            input.BeginDate = beginDate;
            input.EndDate = endDate;
            // Order, page index and rows per page pass through as given; nothing here checks their
            // range, so a zero or negative page value reaches the command unchanged.
            input.Order = order;
            input.PageIndex = pageIndex;
            input.RowsOfPage = rowsOfPage;


            // The input-taking overload attaches the receiver and callback; this method only
            // assembles the input.
            return GetQueryFundHisNetValueCommand(sender, callBack, input);
        }

        /// <summary>
        /// Wires a new net-value-history command and hands it to the executor. The method returns
        /// once AsynExecute returns, so any outcome has to come back through the callback stored on
        /// the command.
        /// </summary>
        public virtual void AsynQueryFundHisNetValue(object sender, CommandCallBack callBack, ICQueryFundHisNetValueInput input)
        {
            // The command is built here rather than through GetQueryFundHisNetValueCommand, so a
            // change to the Get wiring does not reach this method and has to be made in both
            // places.
            ICQueryFundHisNetValueCommand cmd = new ICQueryFundHisNetValueCommand();

            // Sender and callback are stored without checks; a null for either stays on the
            // command as given.
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            // Every Asyn method in this class dispatches through whatever object getInstance
            // returns, so changing that executor changes how all these queries run.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Copies the same seven fields the Get overload copies, then forwards to the input-taking
        /// AsynQueryFundHisNetValue, so it follows that method's wiring and dispatch, including any
        /// subclass override.
        /// </summary>
        public virtual void AsynQueryFundHisNetValue(object sender, CommandCallBack callBack, string statType, string fundCode, DateTime beginDate, DateTime endDate, string order, int pageIndex, int rowsOfPage)
        {
            ICQueryFundHisNetValueInput input = new ICQueryFundHisNetValueInput();
            input.StatType = statType;
            input.FundCode = fundCode;
            // Both dates are copied as given; nothing here checks that beginDate falls on or
            // before endDate.
            input.BeginDate = beginDate;
            input.EndDate = endDate;
            input.Order = order;
            input.PageIndex = pageIndex;
            input.RowsOfPage = rowsOfPage;


            AsynQueryFundHisNetValue(sender, callBack, input);
        }
        #endregion

        #region QueryFundPerformanceList

        /// <summary>
        /// Returns a performance-list command with receiver, callback and input attached but not
        /// executed. Use it instead of AsynQueryFundPerformanceList when the command must be held
        /// or run by the caller.
        /// </summary>
        public virtual ICQueryFundPerformanceListCommand GetQueryFundPerformanceListCommand(object sender, CommandCallBack callBack, ICQueryFundPerformanceListInput input)
        {
            ICQueryFundPerformanceListCommand cmd = new ICQueryFundPerformanceListCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// Puts the fund code, stock code and date window on one input, then delegates to the
        /// input-taking overload for the wiring.
        /// </summary>
        public virtual ICQueryFundPerformanceListCommand GetQueryFundPerformanceListCommand(object sender, CommandCallBack callBack, String fundCode, String stockCode, DateTime beginDate, DateTime endDate)
        {
            ICQueryFundPerformanceListInput input = new ICQueryFundPerformanceListInput();
            input.FundCode = fundCode;
            input.StockCode = stockCode;
            input.BeginDate = beginDate;
            input.EndDate = endDate;

            return GetQueryFundPerformanceListCommand(sender, callBack, input);
        }

        /// <summary>
        /// Builds and dispatches the performance-list command in one step; no command is returned,
        /// so the query cannot be inspected or issued again from here.
        /// </summary>
        public virtual void AsynQueryFundPerformanceList(object sender, CommandCallBack callBack, ICQueryFundPerformanceListInput input)
        {
            ICQueryFundPerformanceListCommand cmd = new ICQueryFundPerformanceListCommand();

            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Fills the same four fields as the Get overload and forwards to the input-taking async
        /// method. A null code or reversed date window is passed on unchanged.
        /// </summary>
        public virtual void AsynQueryFundPerformanceList(object sender, CommandCallBack callBack, string fundCode, string stockCode, DateTime beginDate, DateTime endDate)
        {
            ICQueryFundPerformanceListInput input = new ICQueryFundPerformanceListInput();
            input.FundCode = fundCode;
            input.StockCode = stockCode;
            input.BeginDate = beginDate;
            input.EndDate = endDate;

            AsynQueryFundPerformanceList(sender, callBack, input);
        }
        #endregion

        #region QueryFundFee

        /// <summary>
        /// Creates a fee-query command bound to the given receiver and callback and returns it
        /// unexecuted.
        /// </summary>
        public virtual ICQueryFundFeeCommand GetQueryFundFeeCommand(object sender, CommandCallBack callBack, ICQueryFundFeeInput input)
        {
            ICQueryFundFeeCommand cmd = new ICQueryFundFeeCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// Sets only Fundcode on the new input; every other member of ICQueryFundFeeInput keeps the
        /// value its construction gives it.
        /// </summary>
        public virtual ICQueryFundFeeCommand GetQueryFundFeeCommand(object sender, CommandCallBack callBack, String fundcode)
        {
            ICQueryFundFeeInput input = new ICQueryFundFeeInput();
            input.Fundcode = fundcode;

            return GetQueryFundFeeCommand(sender, callBack, input);
        }

        /// <summary>
        /// The fee command is constructed here, not via GetQueryFundFeeCommand, and then queued
        /// through AsynExecute, so the two methods must be kept in step by hand.
        /// </summary>
        public virtual void AsynQueryFundFee(object sender, CommandCallBack callBack, ICQueryFundFeeInput input)
        {
            ICQueryFundFeeCommand cmd = new ICQueryFundFeeCommand();

            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Wraps one fund code in a fee input and forwards; a null or empty code is not rejected at
        /// this level.
        /// </summary>
        public virtual void AsynQueryFundFee(object sender, CommandCallBack callBack, string fundcode)
        {
            ICQueryFundFeeInput input = new ICQueryFundFeeInput();
            input.Fundcode = fundcode;

            AsynQueryFundFee(sender, callBack, input);
        }
        #endregion

        #region ESaleFeeDiscountCommand

        /// <summary>
        /// Returns an e-sale fee discount command carrying receiver, callback and input, for the
        /// caller to execute later.
        /// </summary>
        public virtual ICQueryESaleFeeDiscountCommand GetQueryESaleFeeDiscountCommand(object sender, CommandCallBack callBack, ICQueryESaleFeeDiscountInput input)
        {
            ICQueryESaleFeeDiscountCommand cmd = new ICQueryESaleFeeDiscountCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// Single-code overload: the fund code is the only field filled before delegating to the
        /// input-taking Get method.
        /// </summary>
        public virtual ICQueryESaleFeeDiscountCommand GetQueryESaleFeeDiscountCommand(object sender, CommandCallBack callBack, String fundcode)
        {
            ICQueryESaleFeeDiscountInput input = new ICQueryESaleFeeDiscountInput();
            input.Fundcode = fundcode;

            return GetQueryESaleFeeDiscountCommand(sender, callBack, input);
        }

        /// <summary>
        /// Dispatches an e-sale fee discount query with a freshly wired command; the input object
        /// is attached exactly as passed.
        /// </summary>
        public virtual void AsynQueryESaleFeeDiscount(object sender, CommandCallBack callBack, ICQueryESaleFeeDiscountInput input)
        {
            ICQueryESaleFeeDiscountCommand cmd = new ICQueryESaleFeeDiscountCommand();

            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Builds the discount input from one fund code and calls the input-taking async overload,
        /// whose override in a subclass would also apply here.
        /// </summary>
        public virtual void AsynQueryESaleFeeDiscount(object sender, CommandCallBack callBack, string fundcode)
        {
            ICQueryESaleFeeDiscountInput input = new ICQueryESaleFeeDiscountInput();
            input.Fundcode = fundcode;

            AsynQueryESaleFeeDiscount(sender, callBack, input);
        }
        #endregion

        #region QueryESaleFundFee

        /// <summary>
        /// Returns an unexecuted e-sale fund fee command. The shape matches the other Get methods;
        /// only the command and input types differ.
        /// </summary>
        public virtual ICQueryESaleFundFeeCommand GetQueryESaleFundFeeCommand(object sender, CommandCallBack callBack, ICQueryESaleFundFeeInput input)
        {
            ICQueryESaleFundFeeCommand cmd = new ICQueryESaleFundFeeCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// Fills Fundcode and delegates, so the receiver and callback wiring for this query lives
        /// only in the input-taking overload.
        /// </summary>
        public virtual ICQueryESaleFundFeeCommand GetQueryESaleFundFeeCommand(object sender, CommandCallBack callBack, String fundcode)
        {
            ICQueryESaleFundFeeInput input = new ICQueryESaleFundFeeInput();
            input.Fundcode = fundcode;

            return GetQueryESaleFundFeeCommand(sender, callBack, input);
        }

        /// <summary>
        /// Wires a new e-sale fund fee command and queues it; nothing is returned to the caller.
        /// </summary>
        public virtual void AsynQueryESaleFundFee(object sender, CommandCallBack callBack, ICQueryESaleFundFeeInput input)
        {
            ICQueryESaleFundFeeCommand cmd = new ICQueryESaleFundFeeCommand();

            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Forwards a single fund code to the input-taking AsynQueryESaleFundFee after wrapping it
        /// in a new input.
        /// </summary>
        public virtual void AsynQueryESaleFundFee(object sender, CommandCallBack callBack, string fundcode)
        {
            ICQueryESaleFundFeeInput input = new ICQueryESaleFundFeeInput();
            input.Fundcode = fundcode;

            AsynQueryESaleFundFee(sender, callBack, input);
        }
        #endregion

        #region QueryFundInfo

        /// <summary>
        /// Returns a fund-info command ready to execute, with receiver, callback and input already
        /// set.
        /// </summary>
        public virtual ICQueryFundInfoCommand GetQueryFundInfoCommand(object sender, CommandCallBack callBack, ICQueryFundInfoInput input)
        {
            ICQueryFundInfoCommand cmd = new ICQueryFundInfoCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// Builds the fund-info input from one code; other input members keep their values from
        /// construction.
        /// </summary>
        public virtual ICQueryFundInfoCommand GetQueryFundInfoCommand(object sender, CommandCallBack callBack, String fundcode)
        {
            ICQueryFundInfoInput input = new ICQueryFundInfoInput();
            input.Fundcode = fundcode;

            return GetQueryFundInfoCommand(sender, callBack, input);
        }

        /// <summary>
        /// Issues the fund-info query asynchronously through the shared executor call; the caller
        /// keeps no reference to the command.
        /// </summary>
        public virtual void AsynQueryFundInfo(object sender, CommandCallBack callBack, ICQueryFundInfoInput input)
        {
            ICQueryFundInfoCommand cmd = new ICQueryFundInfoCommand();

            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Convenience overload that wraps the fund code and reuses the input-taking async method.
        /// </summary>
        public virtual void AsynQueryFundInfo(object sender, CommandCallBack callBack, string fundcode)
        {
            ICQueryFundInfoInput input = new ICQueryFundInfoInput();
            input.Fundcode = fundcode;

            AsynQueryFundInfo(sender, callBack, input);
        }
        #endregion

        #region QueryFundManagePage

        /// <summary>
        /// Returns a management-page command without running it; both of its input fields must
        /// already be set on the object passed in.
        /// </summary>
        public virtual ICQueryFundManagePageCommand GetQueryFundManagePageCommand(object sender, CommandCallBack callBack, ICQueryFundManagePageInput input)
        {
            ICQueryFundManagePageCommand cmd = new ICQueryFundManagePageCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// Unlike most single-code queries, this input takes two values, the fund code and
        /// manageId, and both are copied before delegating.
        /// </summary>
        public virtual ICQueryFundManagePageCommand GetQueryFundManagePageCommand(object sender, CommandCallBack callBack, String fundCode, String manageId)
        {
            ICQueryFundManagePageInput input = new ICQueryFundManagePageInput();
            input.FundCode = fundCode;
            input.ManageId = manageId;

            return GetQueryFundManagePageCommand(sender, callBack, input);
        }

        /// <summary>
        /// Wires and queues the management-page command; the input is attached as passed, with no
        /// check that either field is set.
        /// </summary>
        public virtual void AsynQueryFundManagePage(object sender, CommandCallBack callBack, ICQueryFundManagePageInput input)
        {
            ICQueryFundManagePageCommand cmd = new ICQueryFundManagePageCommand();

            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Copies fundCode and manageId into a new input and forwards to the input-taking async
        /// overload.
        /// </summary>
        public virtual void AsynQueryFundManagePage(object sender, CommandCallBack callBack, string fundCode, string manageId)
        {
            ICQueryFundManagePageInput input = new ICQueryFundManagePageInput();
            input.FundCode = fundCode;
            input.ManageId = manageId;

            AsynQueryFundManagePage(sender, callBack, input);
        }
        #endregion

        #region QueryFundManageList

        /// <summary>
        /// Returns an unexecuted management-list command bound to the caller's receiver and
        /// callback.
        /// </summary>
        public virtual ICQueryFundManageListCommand GetQueryFundManageListCommand(object sender, CommandCallBack callBack, ICQueryFundManageListInput input)
        {
            ICQueryFundManageListCommand cmd = new ICQueryFundManageListCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// Only Fundcode is set here, in contrast to the page query above, which also carries a
        /// manage id.
        /// </summary>
        public virtual ICQueryFundManageListCommand GetQueryFundManageListCommand(object sender, CommandCallBack callBack, String fundcode)
        {
            ICQueryFundManageListInput input = new ICQueryFundManageListInput();
            input.Fundcode = fundcode;

            return GetQueryFundManageListCommand(sender, callBack, input);
        }

        /// <summary>
        /// Builds the management-list command on its own and passes it to AsynExecute.
        /// </summary>
        public virtual void AsynQueryFundManageList(object sender, CommandCallBack callBack, ICQueryFundManageListInput input)
        {
            ICQueryFundManageListCommand cmd = new ICQueryFundManageListCommand();

            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Wraps the code and forwards, so overriding the input-taking async overload covers calls
        /// made through this one too.
        /// </summary>
        public virtual void AsynQueryFundManageList(object sender, CommandCallBack callBack, string fundcode)
        {
            ICQueryFundManageListInput input = new ICQueryFundManageListInput();
            input.Fundcode = fundcode;

            AsynQueryFundManageList(sender, callBack, input);
        }
        #endregion

        #region QueryFundCombineInvestmentAssetsList

        /// <summary>
        /// Returns a portfolio-assets command, unexecuted. This and the four holding queries below
        /// share the same single-code shape and differ only in types.
        /// </summary>
        public virtual ICQueryFundCombineInvestmentAssetsListCommand GetQueryFundCombineInvestmentAssetsListCommand(object sender, CommandCallBack callBack, ICQueryFundCombineInvestmentAssetsListInput input)
        {
            ICQueryFundCombineInvestmentAssetsListCommand cmd = new ICQueryFundCombineInvestmentAssetsListCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// Fills the fund code and delegates to the input-taking overload for wiring.
        /// </summary>
        public virtual ICQueryFundCombineInvestmentAssetsListCommand GetQueryFundCombineInvestmentAssetsListCommand(object sender, CommandCallBack callBack, String fundcode)
        {
            ICQueryFundCombineInvestmentAssetsListInput input = new ICQueryFundCombineInvestmentAssetsListInput();
            input.Fundcode = fundcode;

            return GetQueryFundCombineInvestmentAssetsListCommand(sender, callBack, input);
        }

        /// <summary>
        /// Dispatches the portfolio-assets query with a command built here rather than by the
        /// matching Get method.
        /// </summary>
        public virtual void AsynQueryFundCombineInvestmentAssetsList(object sender, CommandCallBack callBack, ICQueryFundCombineInvestmentAssetsListInput input)
        {
            ICQueryFundCombineInvestmentAssetsListCommand cmd = new ICQueryFundCombineInvestmentAssetsListCommand();

            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// One-argument async form: new input, code copied, then the input-taking overload is
        /// called.
        /// </summary>
        public virtual void AsynQueryFundCombineInvestmentAssetsList(object sender, CommandCallBack callBack, string fundcode)
        {
            ICQueryFundCombineInvestmentAssetsListInput input = new ICQueryFundCombineInvestmentAssetsListInput();
            input.Fundcode = fundcode;

            AsynQueryFundCombineInvestmentAssetsList(sender, callBack, input);
        }
        #endregion

        #region QueryFundCombineInvestmentStockList

        /// <summary>
        /// Returns a stock-holdings command with receiver, callback and input set, left for the
        /// caller to execute.
        /// </summary>
        public virtual ICQueryFundCombineInvestmentStockListCommand GetQueryFundCombineInvestmentStockListCommand(object sender, CommandCallBack callBack, ICQueryFundCombineInvestmentStockListInput input)
        {
            ICQueryFundCombineInvestmentStockListCommand cmd = new ICQueryFundCombineInvestmentStockListCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// Sets the fund code on a new stock-list input and delegates.
        /// </summary>
        public virtual ICQueryFundCombineInvestmentStockListCommand GetQueryFundCombineInvestmentStockListCommand(object sender, CommandCallBack callBack, String fundcode)
        {
            ICQueryFundCombineInvestmentStockListInput input = new ICQueryFundCombineInvestmentStockListInput();
            input.Fundcode = fundcode;

            return GetQueryFundCombineInvestmentStockListCommand(sender, callBack, input);
        }

        /// <summary>
        /// Queues a freshly wired stock-list command; the caller gets no command back.
        /// </summary>
        public virtual void AsynQueryFundCombineInvestmentStockList(object sender, CommandCallBack callBack, ICQueryFundCombineInvestmentStockListInput input)
        {
            ICQueryFundCombineInvestmentStockListCommand cmd = new ICQueryFundCombineInvestmentStockListCommand();

            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Wraps the code and forwards to the input-taking async stock-list method.
        /// </summary>
        public virtual void AsynQueryFundCombineInvestmentStockList(object sender, CommandCallBack callBack, string fundcode)
        {
            ICQueryFundCombineInvestmentStockListInput input = new ICQueryFundCombineInvestmentStockListInput();
            input.Fundcode = fundcode;

            AsynQueryFundCombineInvestmentStockList(sender, callBack, input);
        }
        #endregion

        #region QueryFundCombineInvestmentLHeavyStockist

        /// <summary>
        /// Returns a command of type ICQueryFundCombineInvestmentLHeavyStockistCommand, unexecuted,
        /// wired like the other Get methods.
        /// </summary>
        public virtual ICQueryFundCombineInvestmentLHeavyStockistCommand GetQueryFundCombineInvestmentLHeavyStockistCommand(object sender, CommandCallBack callBack, ICQueryFundCombineInvestmentLHeavyStockistInput input)
        {
            ICQueryFundCombineInvestmentLHeavyStockistCommand cmd = new ICQueryFundCombineInvestmentLHeavyStockistCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// Copies the fund code into a new input of the matching type before delegating.
        /// </summary>
        public virtual ICQueryFundCombineInvestmentLHeavyStockistCommand GetQueryFundCombineInvestmentLHeavyStockistCommand(object sender, CommandCallBack callBack, String fundcode)
        {
            ICQueryFundCombineInvestmentLHeavyStockistInput input = new ICQueryFundCombineInvestmentLHeavyStockistInput();
            input.Fundcode = fundcode;

            return GetQueryFundCombineInvestmentLHeavyStockistCommand(sender, callBack, input);
        }

        /// <summary>
        /// Builds and queues the command of the same type; a null input is stored as given.
        /// </summary>
        public virtual void AsynQueryFundCombineInvestmentLHeavyStockist(object sender, CommandCallBack callBack, ICQueryFundCombineInvestmentLHeavyStockistInput input)
        {
            ICQueryFundCombineInvestmentLHeavyStockistCommand cmd = new ICQueryFundCombineInvestmentLHeavyStockistCommand();

            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Single-code async form that forwards to the input-taking overload above.
        /// </summary>
        public virtual void AsynQueryFundCombineInvestmentLHeavyStockist(object sender, CommandCallBack callBack, string fundcode)
        {
            ICQueryFundCombineInvestmentLHeavyStockistInput input = new ICQueryFundCombineInvestmentLHeavyStockistInput();
            input.Fundcode = fundcode;

            AsynQueryFundCombineInvestmentLHeavyStockist(sender, callBack, input);
        }
        #endregion

        #region QueryFundCombineInvestmentBondsList

        /// <summary>
        /// Returns a bond-holdings command carrying receiver, callback and input, ready for later
        /// execution.
        /// </summary>
        public virtual ICQueryFundCombineInvestmentBondsListCommand GetQueryFundCombineInvestmentBondsListCommand(object sender, CommandCallBack callBack, ICQueryFundCombineInvestmentBondsListInput input)
        {
            ICQueryFundCombineInvestmentBondsListCommand cmd = new ICQueryFundCombineInvestmentBondsListCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// Fills the fund code on a new bond-list input and delegates the wiring.
        /// </summary>
        public virtual ICQueryFundCombineInvestmentBondsListCommand GetQueryFundCombineInvestmentBondsListCommand(object sender, CommandCallBack callBack, String fundcode)
        {
            ICQueryFundCombineInvestmentBondsListInput input = new ICQueryFundCombineInvestmentBondsListInput();
            input.Fundcode = fundcode;

            return GetQueryFundCombineInvestmentBondsListCommand(sender, callBack, input);
        }

        /// <summary>
        /// Dispatches the bond-list query; the command is constructed here, apart from
        /// GetQueryFundCombineInvestmentBondsListCommand.
        /// </summary>
        public virtual void AsynQueryFundCombineInvestmentBondsList(object sender, CommandCallBack callBack, ICQueryFundCombineInvestmentBondsListInput input)
        {
            ICQueryFundCombineInvestmentBondsListCommand cmd = new ICQueryFundCombineInvestmentBondsListCommand();

            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Wraps one fund code and forwards to the input-taking async bond-list method.
        /// </summary>
        public virtual void AsynQueryFundCombineInvestmentBondsList(object sender, CommandCallBack callBack, string fundcode)
        {
            ICQueryFundCombineInvestmentBondsListInput input = new ICQueryFundCombineInvestmentBondsListInput();
            input.Fundcode = fundcode;

            AsynQueryFundCombineInvestmentBondsList(sender, callBack, input);
        }
        #endregion

        #region QueryFundCombineInvestmentHeavyBondsList

        /// <summary>
        /// Returns the heavy-bonds command without executing it; this query differs from the bond
        /// list above only in command and input types.
        /// </summary>
        public virtual ICQueryFundCombineInvestmentHeavyBondsListCommand GetQueryFundCombineInvestmentHeavyBondsListCommand(object sender, CommandCallBack callBack, ICQueryFundCombineInvestmentHeavyBondsListInput input)
        {
            ICQueryFundCombineInvestmentHeavyBondsListCommand cmd = new ICQueryFundCombineInvestmentHeavyBondsListCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// Sets the fund code and passes the new input to the input-taking Get overload.
        /// </summary>
        public virtual ICQueryFundCombineInvestmentHeavyBondsListCommand GetQueryFundCombineInvestmentHeavyBondsListCommand(object sender, CommandCallBack callBack, String fundcode)
        {
            ICQueryFundCombineInvestmentHeavyBondsListInput input = new ICQueryFundCombineInvestmentHeavyBondsListInput();
            input.Fundcode = fundcode;

            return GetQueryFundCombineInvestmentHeavyBondsListCommand(sender, callBack, input);
        }

        /// <summary>
        /// Wires a new heavy-bonds command and hands it to AsynExecute; nothing is returned.
        /// </summary>
        public virtual void AsynQueryFundCombineInvestmentHeavyBondsList(object sender, CommandCallBack callBack, ICQueryFundCombineInvestmentHeavyBondsListInput input)
        {
            ICQueryFundCombineInvestmentHeavyBondsListCommand cmd = new ICQueryFundCombineInvestmentHeavyBondsListCommand();

            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Builds the heavy-bonds input from the code and calls the input-taking async overload.
        /// </summary>
        public virtual void AsynQueryFundCombineInvestmentHeavyBondsList(object sender, CommandCallBack callBack, string fundcode)
        {
            ICQueryFundCombineInvestmentHeavyBondsListInput input = new ICQueryFundCombineInvestmentHeavyBondsListInput();
            input.Fundcode = fundcode;

            AsynQueryFundCombineInvestmentHeavyBondsList(sender, callBack, input);
        }
        #endregion

        #region QueryFundHistoryBonusList

        /// <summary>
        /// Returns an unexecuted bonus-history command bound to the caller's receiver and callback.
        /// </summary>
        public virtual ICQueryFundHistoryBonusListCommand GetQueryFundHistoryBonusListCommand(object sender, CommandCallBack callBack, ICQueryFundHistoryBonusListInput input)
        {
            ICQueryFundHistoryBonusListCommand cmd = new ICQueryFundHistoryBonusListCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// Fund code is the only filter this overload sets before delegating.
        /// </summary>
        public virtual ICQueryFundHistoryBonusListCommand GetQueryFundHistoryBonusListCommand(object sender, CommandCallBack callBack, String fundcode)
        {
            ICQueryFundHistoryBonusListInput input = new ICQueryFundHistoryBonusListInput();
            input.Fundcode = fundcode;

            return GetQueryFundHistoryBonusListCommand(sender, callBack, input);
        }

        /// <summary>
        /// Queues the bonus-history command after attaching receiver, callback and the input as
        /// passed.
        /// </summary>
        public virtual void AsynQueryFundHistoryBonusList(object sender, CommandCallBack callBack, ICQueryFundHistoryBonusListInput input)
        {
            ICQueryFundHistoryBonusListCommand cmd = new ICQueryFundHistoryBonusListCommand();

            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Wraps the code and forwards, reusing the input-taking async method's wiring.
        /// </summary>
        public virtual void AsynQueryFundHistoryBonusList(object sender, CommandCallBack callBack, string fundcode)
        {
            ICQueryFundHistoryBonusListInput input = new ICQueryFundHistoryBonusListInput();
            input.Fundcode = fundcode;

            AsynQueryFundHistoryBonusList(sender, callBack, input);
        }
        #endregion

        #region QueryTransactionsHelp

        /// <summary>
        /// Returns a transaction-help command with receiver, callback and input attached,
        /// unexecuted.
        /// </summary>
        public virtual ICQueryTransactionsHelpCommand GetQueryTransactionsHelpCommand(object sender, CommandCallBack callBack, ICQueryTransactionsHelpInput input)
        {
            ICQueryTransactionsHelpCommand cmd = new ICQueryTransactionsHelpCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
             
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// This query is keyed by a transaction type string, not a fund code; that string is the
        /// only field set on the input.
        /// </summary>
        public virtual ICQueryTransactionsHelpCommand GetQueryTransactionsHelpCommand(object sender, CommandCallBack callBack, String transactionsType)
        {
            ICQueryTransactionsHelpInput input = new ICQueryTransactionsHelpInput();
            input.TransactionsType = transactionsType;

            return GetQueryTransactionsHelpCommand(sender, callBack, input);
        }

        /// <summary>
        /// Dispatches the transaction-help query through the shared executor call with a command
        /// wired here.
        /// </summary>
        public virtual void AsynQueryTransactionsHelp(object sender, CommandCallBack callBack, ICQueryTransactionsHelpInput input)
        {
            ICQueryTransactionsHelpCommand cmd = new ICQueryTransactionsHelpCommand();

            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;


            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// Puts the transaction type on a new input and calls the input-taking async overload.
        /// </summary>
        public virtual void AsynQueryTransactionsHelp(object sender, CommandCallBack callBack, string transactionsType)
        {
            ICQueryTransactionsHelpInput input = new ICQueryTransactionsHelpInput();
            input.TransactionsType = transactionsType;

            AsynQueryTransactionsHelp(sender, callBack, input);
        }
        #endregion

        #region QueryFundShowList

        /// <summary>
        /// Returns an unexecuted show-list command; for this query the class offers only Get forms,
        /// so callers must execute the returned command themselves.
        /// </summary>
        public virtual ICQueryFundShowListCommand GetQueryFundShowListCommand(object sender, CommandCallBack callBack, ICQueryFundShowListInput input)
        {
            ICQueryFundShowListCommand cmd = new ICQueryFundShowListCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            return cmd;
        }

        /// <summary>
        /// Takes no query arguments: the input is created and passed on with no field set, so every
        /// member keeps the value its construction gives it.
        /// </summary>
        public virtual ICQueryFundShowListCommand GetQueryFundShowListCommand(object sender, CommandCallBack callBack)
        {
            ICQueryFundShowListInput input = new ICQueryFundShowListInput();

            return GetQueryFundShowListCommand(sender, callBack, input);
        }
        #endregion

    }
}
