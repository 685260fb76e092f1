/*
 * Turns caller-supplied parameters into gateway command objects, each carrying an input object,
 * the caller as Receiver and a CommandCallBack. Most operations have a field-taking overload that
 * fills a new input object and forwards it to the overload taking that input, so the command
 * itself is assembled in the input overloads. Get variants stop after assembly and hand the
 * command back without executing it. Asyn variants build their own command, pass it to AsynExecute
 * on the executor returned by BZCommandExecute.getInstance() and return nothing. No method here
 * keeps state between calls: each call makes a new input and a new command, and no parameter is
 * checked before it is copied.
 */
using System;

using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz.gateway.client.command;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    /// <summary>
    /// 命令生成类，包括同步命令和异步命令
    /// </summary>
    public partial class FundCommandBiz
    {

        #region 单笔
        /// <summary>
        /// 生成查询当前分红方式命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="customerNo">客户号 - 必填</param>
        /// <returns>生成的命令</returns>
        public virtual ICFundBonusModeQueryCommand GetFundBonusModeQueryCommand(object sender, CommandCallBack callBack, string customerNo)
        {
            // Only the customer number is set here; whatever else the input type holds keeps its
            // default. A null or empty customer number is copied as given, because nothing in this
            // method enforces the required marking in the parameter doc.
            ICFundBonusModeQueryInput input = new ICFundBonusModeQueryInput();
            input.CustomerNo = customerNo;

            // Forwards to the overload that takes an input object, so all command assembly for
            // this query happens in one place. A change to how that overload fills Receiver,
            // CallBack or Input also reaches callers of this string overload.
            return GetFundBonusModeQueryCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行查询当前分红方式
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">查询当前分红方式输入参数对象</param>
        public virtual void AsynFundBonusModeQuery(object sender, CommandCallBack callBack, ICFundBonusModeQueryInput input)
        {
            // A fresh command is built on every call, so two async queries started back to back
            // never share a command instance. Setting Receiver or CallBack for one cannot leak
            // into the other.
            ICFundBonusModeQueryCommand command = new ICFundBonusModeQueryCommand();
            // The object the caller passes as sender is stored under Receiver. Every Get and Asyn
            // method in this class maps it the same way, so the two entry points produce commands
            // that are wired identically.
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // The executor is fetched through getInstance on each call rather than held in a
            // field. The method returns right after the hand-off, so the callback stored on the
            // command is the only route shown here for the query's outcome to come back.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行查询当前分红方式
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="customerNo">客户号 - 必填</param>
        public virtual void AsynFundBonusModeQuery(object sender, CommandCallBack callBack, string customerNo)
        {
            // This is the same input construction as the Get overload above, repeated here instead
            // of shared. If the input gains another required field, both string overloads must set
            // it.
            ICFundBonusModeQueryInput input = new ICFundBonusModeQueryInput();
            input.CustomerNo = customerNo;

            // Delegates to the input overload, which builds the command and dispatches it, so this
            // overload adds nothing beyond packing the customer number.
            AsynFundBonusModeQuery(sender, callBack, input);
        }

        /// <summary>
        /// 生成变更分红方式命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">变更分红方式输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICFundBonusModeChangeCommand GetFundBonusModeChangeCommand(object sender, CommandCallBack callBack, ICFundBonusModeChangeInput input)
        {
            // The command is returned unexecuted, which leaves the caller in charge of when and
            // how it runs. The caller can also change Receiver, CallBack or Input on the returned
            // object before that.
            ICFundBonusModeChangeCommand command = new ICFundBonusModeChangeCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the command that was just assembled; it has not been handed to
            // BZCommandExecute at this point.
            return command;
        }

        /// <summary>
        /// 生成变更分红方式命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="customerNo">客户号 - 必填</param>
        /// <param name="bonusTypeSet">待变更的分红方式 - 必填</param>
        /// <param name="transactionsAccount">交易账号 - 必填</param>
        /// <returns>生成的命令</returns>
        public virtual ICFundBonusModeChangeCommand GetFundBonusModeChangeCommand(object sender, CommandCallBack callBack, string customerNo, string bonusTypeSet, string transactionsAccount)
        {
            // All three fields are strings copied in parameter order. Swapping two arguments at a
            // call site still compiles and silently fills the wrong fields: for example, an
            // account number passed as bonusTypeSet lands in BonusTypeSet.
            ICFundBonusModeChangeInput input = new ICFundBonusModeChangeInput();
            input.CustomerNo = customerNo;
            input.BonusTypeSet = bonusTypeSet;
            input.TransactionsAccount = transactionsAccount;

            // Delegates to the input overload above, so the string and input entry points return
            // commands assembled the same way.
            return GetFundBonusModeChangeCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行变更分红方式
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">变更分红方式输入参数对象</param>
        public virtual void AsynFundBonusModeChange(object sender, CommandCallBack callBack, ICFundBonusModeChangeInput input)
        {
            // This repeats the assembly steps of GetFundBonusModeChangeCommand instead of calling
            // it. A change to how commands are wired must be made in both the Get and the Asyn
            // input overloads, or the two paths will differ.
            ICFundBonusModeChangeCommand command = new ICFundBonusModeChangeCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // Dispatches the change request and returns at once. Nothing here waits for or
            // inspects the result, so a failure can only surface through whatever the executor
            // does with the callback.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行变更分红方式
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="customerNo">客户号 - 必填</param>
        /// <param name="bonusTypeSet">待变更的分红方式 - 必填</param>
        /// <param name="transactionsAccount">交易账号 - 必填</param>
        public virtual void AsynFundBonusModeChange(object sender, CommandCallBack callBack, string customerNo, string bonusTypeSet, string transactionsAccount)
        {
            // Builds the same three-field input as the Get overload, in the same order, so both
            // string overloads send identical inputs for identical arguments.
            ICFundBonusModeChangeInput input = new ICFundBonusModeChangeInput();
            input.CustomerNo = customerNo;
            input.BonusTypeSet = bonusTypeSet;
            input.TransactionsAccount = transactionsAccount;

            // Hands the packed input to the async input overload, which creates the command and
            // dispatches it.
            AsynFundBonusModeChange(sender, callBack, input);
        }

        /// <summary>
        /// 生成赎回转申购命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">赎回转申购输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICFundRedeemToPurchaseCommand GetFundRedeemToPurchaseCommand(object sender, CommandCallBack callBack, ICFundRedeemToPurchaseInput input)
        {
            // Wraps the caller's input without copying or checking any of its fields. If the
            // caller later changes that input object before running the command, the command still
            // refers to that same object.
            ICFundRedeemToPurchaseCommand command = new ICFundRedeemToPurchaseCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the redeem-to-purchase command unexecuted; running it is left to the caller.
            return command;
        }

        /// <summary>
        /// 生成赎回转申购命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="customerNo">客户号 - 必填</param>
        /// <param name="outFundCode">赎出基金代码 - 必填</param>
        /// <param name="outShareType">赎出份额类型 - 必填</param>
        /// <param name="outTransactionsAccount">赎出交易账号 - 必填</param>
        /// <param name="inFundCode">转入基金代码 - 必填</param>
        /// <param name="inShareType">转入份额类型 - 必填</param>
        /// <param name="inTransactionsAccount">转入交易账号 - 必填</param>
        /// <param name="amount">金额 - 必填</param>
        /// <returns>生成的命令</returns>
        public virtual ICFundRedeemToPurchaseCommand GetFundRedeemToPurchaseCommand(object sender, CommandCallBack callBack, string customerNo, string outFundCode, string outShareType, string outTransactionsAccount, string inFundCode, string inShareType, string inTransactionsAccount, double amount)
        {
            // Eight values are copied, seven of them strings arranged as out and in pairs.
            // Transposing a pair at a call site, such as passing inFundCode where outFundCode is
            // expected, compiles and fills the out fields with values meant for the in side.
            ICFundRedeemToPurchaseInput input = new ICFundRedeemToPurchaseInput();
            input.CustomerNo = customerNo;
            input.OutFundCode = outFundCode;
            input.OutShareType = outShareType;
            input.OutTransactionsAccount = outTransactionsAccount;
            input.InFundCode = inFundCode;
            input.InShareType = inShareType;
            input.InTransactionsAccount = inTransactionsAccount;
            // The amount is a double copied as given: zero, negative or NaN values all pass
            // through. A decimal figure such as 1000.10 is held as the nearest binary double
            // rather than exactly.
            input.Amount = amount;

            // Delegates to the input overload, so this method differs from it only in packing the
            // eight separate arguments into a single input.
            return GetFundRedeemToPurchaseCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行赎回转申购
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">赎回转申购输入参数对象</param>
        public virtual void AsynFundRedeemToPurchase(object sender, CommandCallBack callBack, ICFundRedeemToPurchaseInput input)
        {
            // Builds its own command rather than reusing GetFundRedeemToPurchaseCommand, so the
            // Receiver, CallBack and Input wiring is repeated here and must be kept in step with
            // the Get overload.
            ICFundRedeemToPurchaseCommand command = new ICFundRedeemToPurchaseCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // The method returns once the command is handed to AsynExecute, so a caller cannot
            // tell from the return whether the redeem-to-purchase request was sent or accepted.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行赎回转申购
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="customerNo">客户号 - 必填</param>
        /// <param name="outFundCode">赎出基金代码 - 必填</param>
        /// <param name="outShareType">赎出份额类型 - 必填</param>
        /// <param name="outTransactionsAccount">赎出交易账号 - 必填</param>
        /// <param name="inFundCode">转入基金代码 - 必填</param>
        /// <param name="inShareType">转入份额类型 - 必填</param>
        /// <param name="inTransactionsAccount">转入交易账号 - 必填</param>
        /// <param name="amount">金额 - 必填</param>
        public virtual void AsynFundRedeemToPurchase(object sender, CommandCallBack callBack, string customerNo, string outFundCode, string outShareType, string outTransactionsAccount, string inFundCode, string inShareType, string inTransactionsAccount, double amount)
        {
            // This is the same eight-field packing as the Get string overload; any new field on
            // the input has to be added in both places.
            ICFundRedeemToPurchaseInput input = new ICFundRedeemToPurchaseInput();
            input.CustomerNo = customerNo;
            input.OutFundCode = outFundCode;
            input.OutShareType = outShareType;
            input.OutTransactionsAccount = outTransactionsAccount;
            input.InFundCode = inFundCode;
            input.InShareType = inShareType;
            input.InTransactionsAccount = inTransactionsAccount;
            // The amount is copied without rounding or a range check, exactly as in the Get
            // overload.
            input.Amount = amount;

            // Forwards to the async input overload, which assembles the command and dispatches it.
            AsynFundRedeemToPurchase(sender, callBack, input);
        }

        /// <summary>
        /// 生成查询智能交易分类及条件值命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">查询智能交易分类值输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICFundSmartTransactionsConditionValueQueryCommand GetFundSmartTransactionsConditionValueQueryCommand(object sender, CommandCallBack callBack, ICFundSmartTransactionsConditionValueQueryInput input)
        {
            // The command takes the caller's input as is; none of its three code fields are
            // checked against the code lists in the parameter docs.
            ICFundSmartTransactionsConditionValueQueryCommand command = new ICFundSmartTransactionsConditionValueQueryCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the condition-value query command without executing it.
            return command;
        }

        /// <summary>
        /// 生成查询智能交易分类及条件值命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="transactionsType">交易类型[01：定投 02：定赎 03：止损]</param>
        /// <param name="transactionsStyle">交易方式[01：重复申购 02：重复赎回]</param>
        /// <param name="conditionType">条件种类[00：交易模式 01：交易频率 02：交易日期 03：有效期 04：申购赎回金额 05：份额 06：费用 07：措施 08：转换方式]</param>
        /// <returns>生成的命令</returns>
        public virtual ICFundSmartTransactionsConditionValueQueryCommand GetFundSmartTransactionsConditionValueQueryCommand(object sender, CommandCallBack callBack, string transactionsType, string transactionsStyle, string conditionType)
        {
            // Three string codes are copied without comparing them to the documented lists, so an
            // unlisted code such as "99", or a code without its leading zero such as "1", reaches
            // the command unchanged.
            ICFundSmartTransactionsConditionValueQueryInput input = new ICFundSmartTransactionsConditionValueQueryInput();
            input.TransactionsType = transactionsType;
            input.TransactionsStyle = transactionsStyle;
            input.ConditionType = conditionType;

            // Delegates to the input overload, keeping command assembly for this query in that one
            // method.
            return GetFundSmartTransactionsConditionValueQueryCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行查询智能交易分类及条件值
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">查询智能交易分类值输入参数对象</param>
        public virtual void AsynFundSmartTransactionsConditionValueQuery(object sender, CommandCallBack callBack, ICFundSmartTransactionsConditionValueQueryInput input)
        {
            // A new command is built for each call, so concurrent condition lookups with different
            // codes never overwrite one another's input.
            ICFundSmartTransactionsConditionValueQueryCommand command = new ICFundSmartTransactionsConditionValueQueryCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // Dispatches through the executor fetched on this call and returns immediately.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行查询智能交易分类及条件值
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="transactionsType">交易类型[01：定投 02：定赎 03：止损]</param>
        /// <param name="transactionsStyle">交易方式[01：重复申购 02：重复赎回]</param>
        /// <param name="conditionType">条件种类[00：交易模式 01：交易频率 02：交易日期 03：有效期 04：申购赎回金额 05：份额 06：费用 07：措施 08：转换方式]</param>
        public virtual void AsynFundSmartTransactionsConditionValueQuery(object sender, CommandCallBack callBack, string transactionsType, string transactionsStyle, string conditionType)
        {
            // These are the same three assignments as the Get string overload, in the same order;
            // this method and that one stay equivalent only while both copy the same fields.
            ICFundSmartTransactionsConditionValueQueryInput input = new ICFundSmartTransactionsConditionValueQueryInput();
            input.TransactionsType = transactionsType;
            input.TransactionsStyle = transactionsStyle;
            input.ConditionType = conditionType;

            // Hands the packed codes to the async input overload.
            AsynFundSmartTransactionsConditionValueQuery(sender, callBack, input);
        }

        /// <summary>
        /// 生成查询客户预约服务状况命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">查询客户预约服务状况输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICCustomerBookServiceQueryCommand GetCustomerBookServiceQueryCommand(object sender, CommandCallBack callBack, ICCustomerBookServiceQueryInput input)
        {
            // This has the same assembly steps as every other Get input overload in the class: a
            // new command, sender as Receiver, then callback and input, then return.
            ICCustomerBookServiceQueryCommand command = new ICCustomerBookServiceQueryCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the booking-service query command unexecuted.
            return command;
        }

        /// <summary>
        /// 生成查询客户预约服务状况命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="customerNo">客户号 - 必填</param>
        /// <returns>生成的命令</returns>
        public virtual ICCustomerBookServiceQueryCommand GetCustomerBookServiceQueryCommand(object sender, CommandCallBack callBack, string customerNo)
        {
            // Only the customer number goes into the input; null or empty values are copied
            // without a check.
            ICCustomerBookServiceQueryInput input = new ICCustomerBookServiceQueryInput();
            input.CustomerNo = customerNo;

            // Delegates to the input overload above.
            return GetCustomerBookServiceQueryCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行查询客户预约服务状况
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">查询客户预约服务状况输入参数对象</param>
        public virtual void AsynCustomerBookServiceQuery(object sender, CommandCallBack callBack, ICCustomerBookServiceQueryInput input)
        {
            // The Asyn path builds its own command instead of calling
            // GetCustomerBookServiceQueryCommand, so the two must be changed together.
            ICCustomerBookServiceQueryCommand command = new ICCustomerBookServiceQueryCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // Returns right after dispatch; any answer from the query has to come back through the
            // callback on the command.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行查询客户预约服务状况
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="customerNo">客户号 - 必填</param>
        public virtual void AsynCustomerBookServiceQuery(object sender, CommandCallBack callBack, string customerNo)
        {
            // This is the same single-field input as the Get string overload.
            ICCustomerBookServiceQueryInput input = new ICCustomerBookServiceQueryInput();
            input.CustomerNo = customerNo;

            // Forwards to the async input overload, which creates and dispatches the command.
            AsynCustomerBookServiceQuery(sender, callBack, input);
        }

        /// <summary>
        /// 生成变更客户预约服务状况命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">变更客户预约服务状况输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICCustomerBookServiceUpdateCommand GetCustomerBookServiceUpdateCommand(object sender, CommandCallBack callBack, ICCustomerBookServiceUpdateInput input)
        {
            // Wraps the caller's update input into a new command without looking at its fields.
            ICCustomerBookServiceUpdateCommand command = new ICCustomerBookServiceUpdateCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the update command; it is not sent until the caller runs it.
            return command;
        }

        /// <summary>
        /// 生成变更客户预约服务状况命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="customerNo">客户号 - 必填</param>
        /// <param name="serviceContent">操作内容 - 必填</param>
        /// <returns>生成的命令</returns>
        public virtual ICCustomerBookServiceUpdateCommand GetCustomerBookServiceUpdateCommand(object sender, CommandCallBack callBack, string customerNo, string serviceContent)
        {
            // Both values are strings copied in order. Passing them the other way round compiles
            // and puts the service content in CustomerNo.
            ICCustomerBookServiceUpdateInput input = new ICCustomerBookServiceUpdateInput();
            input.CustomerNo = customerNo;
            input.ServiceContent = serviceContent;

            // Delegates to the input overload, so both Get entry points wire Receiver and CallBack
            // identically.
            return GetCustomerBookServiceUpdateCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行变更客户预约服务状况
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">变更客户预约服务状况输入参数对象</param>
        public virtual void AsynCustomerBookServiceUpdate(object sender, CommandCallBack callBack, ICCustomerBookServiceUpdateInput input)
        {
            // A fresh command per call keeps separate update requests independent even when the
            // same sender and callback are reused.
            ICCustomerBookServiceUpdateCommand command = new ICCustomerBookServiceUpdateCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // Dispatches the update and returns without waiting, so callers must not assume the
            // change has taken effect when this method returns.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行变更客户预约服务状况
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="customerNo">客户号 - 必填</param>
        /// <param name="serviceContent">操作内容 - 必填</param>
        public virtual void AsynCustomerBookServiceUpdate(object sender, CommandCallBack callBack, string customerNo, string serviceContent)
        {
            // This repeats the two-field packing of the Get string overload; the two must stay in
            // step.
            ICCustomerBookServiceUpdateInput input = new ICCustomerBookServiceUpdateInput();
            input.CustomerNo = customerNo;
            input.ServiceContent = serviceContent;

            // Hands the packed input to the async input overload.
            AsynCustomerBookServiceUpdate(sender, callBack, input);
        }

        /// <summary>
        /// 生成止损撤销命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">止损撤销输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICFundAutomaticStopLossCancelCommand GetFundAutomaticStopLossCancelCommand(object sender, CommandCallBack callBack, ICFundAutomaticStopLossCancelInput input)
        {
            // Builds the stop-loss cancel command around the caller's input, unchanged and
            // unchecked.
            ICFundAutomaticStopLossCancelCommand command = new ICFundAutomaticStopLossCancelCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the cancel command without executing it.
            return command;
        }

        /// <summary>
        /// 生成止损撤销命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="customerNo">客户号 - 必填</param>
        /// <param name="agreementNo">协议书号[智能交易中有效期有数量为20的一个字符串数组的值] - 必填</param>
        /// <returns>生成的命令</returns>
        public virtual ICFundAutomaticStopLossCancelCommand GetFundAutomaticStopLossCancelCommand(object sender, CommandCallBack callBack, string customerNo, string agreementNo)
        {
            // The agreement number is taken as a single string and copied as given. No check is
            // made here on its length or content, and null or empty values pass through.
            ICFundAutomaticStopLossCancelInput input = new ICFundAutomaticStopLossCancelInput();
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;

            // Delegates to the input overload above.
            return GetFundAutomaticStopLossCancelCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行止损撤销
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">止损撤销输入参数对象</param>
        public virtual void AsynFundAutomaticStopLossCancel(object sender, CommandCallBack callBack, ICFundAutomaticStopLossCancelInput input)
        {
            // The Asyn input overload repeats the command assembly rather than calling the Get
            // overload.
            ICFundAutomaticStopLossCancelCommand command = new ICFundAutomaticStopLossCancelCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // Returns once the cancel request is handed off; the outcome is only reachable through
            // the stored callback.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行止损撤销
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="customerNo">客户号 - 必填</param>
        /// <param name="agreementNo">协议书号[智能交易中有效期有数量为20的一个字符串数组的值] - 必填</param>
        public virtual void AsynFundAutomaticStopLossCancel(object sender, CommandCallBack callBack, string customerNo, string agreementNo)
        {
            // This is the same two-field input as the Get string overload, set in the same order.
            ICFundAutomaticStopLossCancelInput input = new ICFundAutomaticStopLossCancelInput();
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;

            // Forwards to the async input overload, which builds and dispatches the command.
            AsynFundAutomaticStopLossCancel(sender, callBack, input);
        }

        /// <summary>
        /// 生成查询资讯类型列表命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">查询资讯类型列表输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryNewsCategoryListCommand GetQueryNewsCategoryListCommand(object sender, CommandCallBack callBack, ICQueryNewsCategoryListInput input)
        {
            // Wraps the category-list input into a new command; the input's fields are not read
            // here.
            ICQueryNewsCategoryListCommand command = new ICQueryNewsCategoryListCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the category-list command unexecuted.
            return command;
        }

        /// <summary>
        /// 生成查询资讯类型列表命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="parentCategoryId">资讯父类型号，第一集类型号为0 - 必填</param>
        /// <param name="fundCode">当查询某基金的相关资讯时根据FundCode不同，读取各自基金资讯栏类型列表！ - 必填</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryNewsCategoryListCommand GetQueryNewsCategoryListCommand(object sender, CommandCallBack callBack, int parentCategoryId, string fundCode)
        {
            // The parent category id is an int, so any value, including negative numbers, is
            // copied unchanged. The fund code string is copied even when null or empty.
            ICQueryNewsCategoryListInput input = new ICQueryNewsCategoryListInput();
            input.ParentCategoryId = parentCategoryId;
            input.FundCode = fundCode;

            // Delegates to the input overload.
            return GetQueryNewsCategoryListCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行查询资讯类型列表
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">查询资讯类型列表输入参数对象</param>
        public virtual void AsynQueryNewsCategoryList(object sender, CommandCallBack callBack, ICQueryNewsCategoryListInput input)
        {
            // A new command per call lets several category levels be requested at once without the
            // requests sharing state.
            ICQueryNewsCategoryListCommand command = new ICQueryNewsCategoryListCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // Dispatches and returns immediately; the category list is not returned by this
            // method.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行查询资讯类型列表
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="parentCategoryId">资讯父类型号，第一集类型号为0 - 必填</param>
        /// <param name="fundCode">当查询某基金的相关资讯时根据FundCode不同，读取各自基金资讯栏类型列表！ - 必填</param>
        public virtual void AsynQueryNewsCategoryList(object sender, CommandCallBack callBack, int parentCategoryId, string fundCode)
        {
            // This is the same two-field packing as the Get string overload.
            ICQueryNewsCategoryListInput input = new ICQueryNewsCategoryListInput();
            input.ParentCategoryId = parentCategoryId;
            input.FundCode = fundCode;

            // Hands the input to the async input overload.
            AsynQueryNewsCategoryList(sender, callBack, input);
        }

        /// <summary>
        /// 生成查询资讯命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">查询资讯输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryNewsListCommand GetQueryNewsListCommand(object sender, CommandCallBack callBack, ICQueryNewsListInput input)
        {
            // Wraps the news-list input into a new command without checking its paging or category
            // fields.
            ICQueryNewsListCommand command = new ICQueryNewsListCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the news-list command unexecuted.
            return command;
        }

        /// <summary>
        /// 生成查询资讯命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="newsCategoryId">类型号[基金资讯根据不同栏目类型传相应类型号：01--新闻资讯  02--人在公司里  03--市场动态  04--直销学堂  05--专户研究所  0601－信托 0602—基金 0603—证券  0604—公司概括 0605—公司文化06--理财顾问] - 必填</param>
        /// <param name="fundCode">当查询某基金的相关资讯时根据FundCode不同，读取各自基金相关资讯  条件为NewsCategoryId==06和FundCode不为空时， 并到Detail_Specifics层使用FundCode查询，则显示某基金相关资讯记录 - 必填</param>
        /// <param name="statType">热点标志 - 必填</param>
        /// <param name="pageIndex">当前页号 - 必填</param>
        /// <param name="rowsOfPage">每页记录数 - 必填</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryNewsListCommand GetQueryNewsListCommand(object sender, CommandCallBack callBack, int newsCategoryId, string fundCode, string statType, int pageIndex, int rowsOfPage)
        {
            ICQueryNewsListInput input = new ICQueryNewsListInput();
            // The category id is an int, so the zero-padded codes in the parameter doc cannot keep
            // their leading zeros: a code written 01 arrives as 1 and 0601 arrives as 601.
            input.NewsCategoryId = newsCategoryId;
            input.FundCode = fundCode;
            input.StatType = statType;
            // Paging values are copied without a range check, so zero or negative page numbers and
            // row counts pass through. This method does not decide whether the first page is 0 or
            // 1.
            input.PageIndex = pageIndex;
            input.RowsOfPage = rowsOfPage;

            // Delegates to the input overload after all five fields are set.
            return GetQueryNewsListCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行查询资讯
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">查询资讯输入参数对象</param>
        public virtual void AsynQueryNewsList(object sender, CommandCallBack callBack, ICQueryNewsListInput input)
        {
            // The Asyn path builds its own command rather than reusing GetQueryNewsListCommand, so
            // wiring changes must be made in both.
            ICQueryNewsListCommand command = new ICQueryNewsListCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // Returns once the command is dispatched; the page of news only comes back through the
            // callback.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行查询资讯
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="newsCategoryId">类型号[基金资讯根据不同栏目类型传相应类型号：01--新闻资讯  02--人在公司里  03--市场动态  04--直销学堂  05--专户研究所  0601－信托 0602—基金 0603—证券  0604—公司概括 0605—公司文化06--理财顾问] - 必填</param>
        /// <param name="fundCode">当查询某基金的相关资讯时根据FundCode不同，读取各自基金相关资讯  条件为NewsCategoryId==06和FundCode不为空时， 并到Detail_Specifics层使用FundCode查询，则显示某基金相关资讯记录 - 必填</param>
        /// <param name="statType">热点标志 - 必填</param>
        /// <param name="pageIndex">当前页号 - 必填</param>
        /// <param name="rowsOfPage">每页记录数 - 必填</param>
        public virtual void AsynQueryNewsList(object sender, CommandCallBack callBack, int newsCategoryId, string fundCode, string statType, int pageIndex, int rowsOfPage)
        {
            // This repeats the five assignments of the Get string overload, including the int
            // category id, with the same loss of leading zeros.
            ICQueryNewsListInput input = new ICQueryNewsListInput();
            input.NewsCategoryId = newsCategoryId;
            input.FundCode = fundCode;
            input.StatType = statType;
            input.PageIndex = pageIndex;
            input.RowsOfPage = rowsOfPage;

            // Forwards to the async input overload.
            AsynQueryNewsList(sender, callBack, input);
        }

        /// <summary>
        /// 生成查询单条资讯命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">查询单条资讯输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryNewsCommand GetQueryNewsCommand(object sender, CommandCallBack callBack, ICQueryNewsInput input)
        {
            // Wraps the single-news input into a new command.
            ICQueryNewsCommand command = new ICQueryNewsCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the single-news command without running it.
            return command;
        }

        /// <summary>
        /// 生成查询单条资讯命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="newsId">资讯编号 主键 - 必填</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryNewsCommand GetQueryNewsCommand(object sender, CommandCallBack callBack, int newsId)
        {
            // The news id is an int copied as given; zero or negative ids are not rejected here.
            ICQueryNewsInput input = new ICQueryNewsInput();
            input.NewsId = newsId;

            // Delegates to the input overload above.
            return GetQueryNewsCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行查询单条资讯
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">查询单条资讯输入参数对象</param>
        public virtual void AsynQueryNews(object sender, CommandCallBack callBack, ICQueryNewsInput input)
        {
            // A fresh command per call lets several news items be fetched in parallel with the
            // same callback.
            ICQueryNewsCommand command = new ICQueryNewsCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // Dispatches and returns at once, so the news item only arrives through the callback.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行查询单条资讯
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="newsId">资讯编号 主键 - 必填</param>
        public virtual void AsynQueryNews(object sender, CommandCallBack callBack, int newsId)
        {
            // This is the same one-field input as the Get string overload.
            ICQueryNewsInput input = new ICQueryNewsInput();
            input.NewsId = newsId;

            // Hands the id to the async input overload.
            AsynQueryNews(sender, callBack, input);
        }

        /// <summary>
        /// 生成查询图片资源命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">查询图片资源输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryResourceCommand GetQueryResourceCommand(object sender, CommandCallBack callBack, ICQueryResourceInput input)
        {
            // Wraps the resource input into a new command, leaving its fields unchecked.
            ICQueryResourceCommand command = new ICQueryResourceCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the resource command unexecuted.
            return command;
        }

        /// <summary>
        /// 生成查询图片资源命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="resId">资源代码 - 必填</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryResourceCommand GetQueryResourceCommand(object sender, CommandCallBack callBack, int resId)
        {
            // The resource id is an int copied without a range check.
            ICQueryResourceInput input = new ICQueryResourceInput();
            input.ResId = resId;

            // Delegates to the input overload.
            return GetQueryResourceCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行查询图片资源
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">查询图片资源输入参数对象</param>
        public virtual void AsynQueryResource(object sender, CommandCallBack callBack, ICQueryResourceInput input)
        {
            // Builds its own command instead of calling GetQueryResourceCommand; both must be kept
            // in step.
            ICQueryResourceCommand command = new ICQueryResourceCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // Returns right after hand-off; the resource data can only come back through the
            // callback.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行查询图片资源
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="resId">资源代码 - 必填</param>
        public virtual void AsynQueryResource(object sender, CommandCallBack callBack, int resId)
        {
            // This is the same single-field input as the Get string overload.
            ICQueryResourceInput input = new ICQueryResourceInput();
            input.ResId = resId;

            // Forwards to the async input overload.
            AsynQueryResource(sender, callBack, input);
        }

        /// <summary>
        /// 生成股票历史价格查询命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">股票历史价格查询输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryStockHisValueCommand GetQueryStockHisValueCommand(object sender, CommandCallBack callBack, ICQueryStockHisValueInput input)
        {
            // Wraps the stock-history input into a new command; dates and paging are not inspected
            // here.
            ICQueryStockHisValueCommand command = new ICQueryStockHisValueCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the stock-history command unexecuted.
            return command;
        }

        /// <summary>
        /// 生成股票历史价格查询命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="stock_code_id">股票编号 - 必填</param>
        /// <param name="statType">股价类型：  01：日k数据  02：日k复权数据  03：周k数据  04：周k复权数据  05：月k数据  06：月k复权数据  07：5日k数据  08：10日k数据  09：20日k数据 - 必填</param>
        /// <param name="beginDate">起始日期 - 必填</param>
        /// <param name="endDate">结束日期 - 必填</param>
        /// <param name="order">排序方式  0：正序 1：反向 - 必填</param>
        /// <param name="pageIndex">当前页码 - 必填</param>
        /// <param name="rowsOfPage">每页记录数 - 必填</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryStockHisValueCommand GetQueryStockHisValueCommand(object sender, CommandCallBack callBack, string stock_code_id, string statType, DateTime beginDate, DateTime endDate, string order, int pageIndex, int rowsOfPage)
        {
            ICQueryStockHisValueInput input = new ICQueryStockHisValueInput();
            // The stock id, price type and order are strings copied as given, so an order value
            // outside the documented pair still reaches the command.
            input.Stock_code_id = stock_code_id;
            input.StatType = statType;
            // The two dates are copied without comparing them. A begin date later than the end
            // date, for example a range starting the day after it ends, passes through unchanged.
            input.BeginDate = beginDate;
            input.EndDate = endDate;
            input.Order = order;
            input.PageIndex = pageIndex;
            // The page index and rows per page are ints copied without a range check, as in the
            // news-list query.
            input.RowsOfPage = rowsOfPage;

            // Delegates to the input overload once all seven fields are set.
            return GetQueryStockHisValueCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行股票历史价格查询
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">股票历史价格查询输入参数对象</param>
        public virtual void AsynQueryStockHisValue(object sender, CommandCallBack callBack, ICQueryStockHisValueInput input)
        {
            // A fresh command per call keeps separate price-history requests, such as daily and
            // weekly series, from sharing an input.
            ICQueryStockHisValueCommand command = new ICQueryStockHisValueCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // Returns right after dispatch; the price history only comes back through the
            // callback.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行股票历史价格查询
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="stock_code_id">股票编号 - 必填</param>
        /// <param name="statType">股价类型：  01：日k数据  02：日k复权数据  03：周k数据  04：周k复权数据  05：月k数据  06：月k复权数据  07：5日k数据  08：10日k数据  09：20日k数据 - 必填</param>
        /// <param name="beginDate">起始日期 - 必填</param>
        /// <param name="endDate">结束日期 - 必填</param>
        /// <param name="order">排序方式  0：正序 1：反向 - 必填</param>
        /// <param name="pageIndex">当前页码 - 必填</param>
        /// <param name="rowsOfPage">每页记录数 - 必填</param>
        public virtual void AsynQueryStockHisValue(object sender, CommandCallBack callBack, string stock_code_id, string statType, DateTime beginDate, DateTime endDate, string order, int pageIndex, int rowsOfPage)
        {
            // This repeats the seven assignments of the Get string overload; a new field must be
            // added to both.
            ICQueryStockHisValueInput input = new ICQueryStockHisValueInput();
            input.Stock_code_id = stock_code_id;
            input.StatType = statType;
            input.BeginDate = beginDate;
            input.EndDate = endDate;
            input.Order = order;
            input.PageIndex = pageIndex;
            input.RowsOfPage = rowsOfPage;

            // Hands the packed input to the async input overload.
            AsynQueryStockHisValue(sender, callBack, input);
        }

        /// <summary>
        /// 生成股票实时价格查询命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">股票实时价格查询输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryStockRealTimeValueCommand GetQueryStockRealTimeValueCommand(object sender, CommandCallBack callBack, ICQueryStockRealTimeValueInput input)
        {
            // Wraps the real-time price input into a new command.
            ICQueryStockRealTimeValueCommand command = new ICQueryStockRealTimeValueCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the real-time price command without executing it.
            return command;
        }

        /// <summary>
        /// 生成股票实时价格查询命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryStockRealTimeValueCommand GetQueryStockRealTimeValueCommand(object sender, CommandCallBack callBack)
        {
            // The input is created with no fields set, so it carries only whatever defaults its
            // type gives; callers needing other values must use the input overload.
            ICQueryStockRealTimeValueInput input = new ICQueryStockRealTimeValueInput();

            // Delegates to the input overload with that default input.
            return GetQueryStockRealTimeValueCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行股票实时价格查询
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">股票实时价格查询输入参数对象</param>
        public virtual void AsynQueryStockRealTimeValue(object sender, CommandCallBack callBack, ICQueryStockRealTimeValueInput input)
        {
            // Builds its own command rather than reusing GetQueryStockRealTimeValueCommand.
            ICQueryStockRealTimeValueCommand command = new ICQueryStockRealTimeValueCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // Returns as soon as the command is handed off; prices arrive only through the
            // callback.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行股票实时价格查询
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        public virtual void AsynQueryStockRealTimeValue(object sender, CommandCallBack callBack)
        {
            // This is the same default input as the parameterless Get overload: nothing is set on
            // it.
            ICQueryStockRealTimeValueInput input = new ICQueryStockRealTimeValueInput();

            // Forwards the default input to the async input overload.
            AsynQueryStockRealTimeValue(sender, callBack, input);
        }

        /// <summary>
        /// 生成基金列表查询命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">基金列表查询输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryFundListCommand GetQueryFundListCommand(object sender, CommandCallBack callBack, ICQueryFundListInput input)
        {
            // Wraps the fund-list input into a new command.
            ICQueryFundListCommand command = new ICQueryFundListCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the fund-list command unexecuted.
            return command;
        }

        /// <summary>
        /// 生成基金列表查询命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryFundListCommand GetQueryFundListCommand(object sender, CommandCallBack callBack)
        {
            // No field is set on this input, so the request uses the input type's defaults.
            ICQueryFundListInput input = new ICQueryFundListInput();

            // Delegates to the input overload.
            return GetQueryFundListCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行基金列表查询
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">基金列表查询输入参数对象</param>
        public virtual void AsynQueryFundList(object sender, CommandCallBack callBack, ICQueryFundListInput input)
        {
            // A new command per call keeps repeated fund-list requests independent.
            ICQueryFundListCommand command = new ICQueryFundListCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // Dispatches and returns without waiting for the list.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行基金列表查询
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        public virtual void AsynQueryFundList(object sender, CommandCallBack callBack)
        {
            // This is the same default input as the parameterless Get overload.
            ICQueryFundListInput input = new ICQueryFundListInput();

            // Forwards to the async input overload.
            AsynQueryFundList(sender, callBack, input);
        }

        /// <summary>
        /// 生成当前基金净值查询命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">当前基金净值查询输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryFundNetValueCommand GetQueryFundNetValueCommand(object sender, CommandCallBack callBack, ICQueryFundNetValueInput input)
        {
            // Wraps the net-value input into a new command.
            ICQueryFundNetValueCommand command = new ICQueryFundNetValueCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the net-value command without running it.
            return command;
        }

        /// <summary>
        /// 生成当前基金净值查询命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryFundNetValueCommand GetQueryFundNetValueCommand(object sender, CommandCallBack callBack)
        {
            // The input is left at its defaults, as in the other parameterless overloads.
            ICQueryFundNetValueInput input = new ICQueryFundNetValueInput();

            // Delegates to the input overload.
            return GetQueryFundNetValueCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步执行当前基金净值查询
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">当前基金净值查询输入参数对象</param>
        public virtual void AsynQueryFundNetValue(object sender, CommandCallBack callBack, ICQueryFundNetValueInput input)
        {
            // Builds its own command instead of calling GetQueryFundNetValueCommand; both must
            // change together.
            ICQueryFundNetValueCommand command = new ICQueryFundNetValueCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;
            // Returns right after hand-off; net values come back only through the callback.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步执行当前基金净值查询
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        public virtual void AsynQueryFundNetValue(object sender, CommandCallBack callBack)
        {
            // This is the same default input as the parameterless Get overload.
            ICQueryFundNetValueInput input = new ICQueryFundNetValueInput();

            // Forwards the default input to the async input overload.
            AsynQueryFundNetValue(sender, callBack, input);
        }

        /// <summary>
        /// 生成某只基金历史净值查询命令
        /// </summary>
        /// <param name="sender">命令发送方</param>
        /// <param name="callBack">命令返回值回调方法</param>
        /// <param name="input">某只基金历史净值查询输入参数对象</param>
        /// <returns>生成的命令</returns>
        public virtual ICQueryFundHisNetValueCommand GetQueryFundHisNetValueCommand(object sender, CommandCallBack callBack, ICQueryFundHisNetValueInput input)
        {
            // Wraps the caller's history input into a new command, using the same Receiver,
            // CallBack and Input wiring as every other Get input overload here.
            ICQueryFundHisNetValueCommand command = new ICQueryFundHisNetValueCommand();
            command.Receiver  = sender;
            command.CallBack  = callBack;
            command.Input = input;

            // Returns the history command unexecuted; running it is left to the caller.
            return command;
        }

        #endregion
    }
}
