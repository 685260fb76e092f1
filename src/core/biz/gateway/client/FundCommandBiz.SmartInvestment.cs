/*
 * Builds request commands for fixed-investment and smart-investment agreement operations, then
 * either returns them to the caller or passes them to BZCommandExecute for asynchronous execution.
 * Every operation follows one pattern: a field-by-field overload fills a fresh input object and
 * forwards it to the overload that takes that input, and the input overloads wrap it in a command
 * carrying the caller as Receiver, the callback as CallBack and the input as Input. The Get
 * methods return the command without executing it, so the caller decides when to run it. The Asyn
 * methods submit it at once and return nothing. No argument is validated or transformed on the
 * way, and no method here reads or writes a field of the class.
 */
using System;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    /// <summary>
    /// 网关接口业务类(Fund命令包装器)
    /// </summary>
    public partial class FundCommandBiz
    {
        #region 基金定投修改协议包装

        /// <summary>
        /// 获得基金定投修改协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="agreementNo">协议编号</param>
        /// <param name="transactionsAccount">交易账号</param>
        /// <param name="fundCode">基金代码</param>
        /// <param name="shareType">份额类型</param>
        /// <param name="amount">申购金额</param>
        /// <param name="cycleUnit">投资周期单位</param>
        /// <param name="cycleValue">投资周期值</param>
        /// <param name="transactionsDate">交易日</param>
        /// <param name="terminationDate">终止日期</param>
        /// <returns>基金定投修改协议包装命令</returns>
        public virtual ICFundFixedInvestmentRedeemUpdateCommand GetFundFixedInvestmentRedeemUpdateCommand(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string transactionsAccount, string fundCode, string shareType, double amount, string cycleUnit, string cycleValue, string transactionsDate, DateTime terminationDate)
        {
            // Each field-by-field Get overload starts from a new input object, so no values carry
            // over from an earlier call. Any property of the input that is not assigned below
            // keeps whatever its constructor left there.
            ICFundFixedInvestmentRedeemUpdateInput input= new ICFundFixedInvestmentRedeemUpdateInput();
                                    
            // Arguments are copied across unchanged, with no trimming, parsing or null checks. An
            // empty customer number, a null agreement number or a zero amount is carried into the
            // input exactly as given and is not caught at this point.
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.TransactionsAccount = transactionsAccount;
            input.FundCode = fundCode;
            input.ShareType = shareType;
            // Amount is a double, so a value such as 100.10 is held in binary floating point and
            // may not be exact to the cent. Nothing here rounds it or checks that it is positive.
            input.Amount = amount;
            // Cycle unit and cycle value are both strings and are stored as given. Nothing checks
            // that the value is numeric or that the two make a sensible pair, so a unit paired
            // with a value of "0" passes straight through.
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            // TransactionsDate is a string while TerminationDate is a DateTime, so the two dates
            // travel in different forms. The string is not parsed, and neither date is compared
            // with the other.
            input.TransactionsDate = transactionsDate;
            // DateTime is a value type and cannot be null. A caller with no real end date must
            // still pass some DateTime, such as default(DateTime), and this method stores it
            // without interpreting it.
            input.TerminationDate = terminationDate;
                        
            // This method never builds the command itself. It delegates to the virtual overload
            // that takes the input object, so a subclass that overrides only that overload also
            // changes the command this one returns.
            return GetFundFixedInvestmentRedeemUpdateCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步的发送基金定投修改协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金定投修改协议包装输入</param>
        public virtual void AsynFundFixedInvestmentRedeemUpdate(object sender, CommandCallBack callBack, ICFundFixedInvestmentRedeemUpdateInput input)
        {
            // The asynchronous path builds its own command instead of calling a Get method. An
            // override of the Get methods therefore has no effect on what is submitted here; to
            // change submission, override this method.
            ICFundFixedInvestmentRedeemUpdateCommand cmd = new ICFundFixedInvestmentRedeemUpdateCommand();
            // The method keeps no reference to the command once it has been submitted. Receiver,
            // CallBack and Input therefore have to be set before the command is handed to the
            // executor, because there is no later chance to set them.
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            // The input is attached as passed, with no null check. A null input goes into the
            // command unchanged, and any failure it causes surfaces wherever the command is later
            // processed, not here.
            cmd.Input = input;

            // The executor is fetched through BZCommandExecute.getInstance() on every call rather
            // than held in a field. The method returns void and discards the command, so the
            // caller has no handle to it and must rely on what arrives through callBack.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        
        /// <summary>
        /// 异步的发送基金定投修改协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="agreementNo">协议编号</param>
        /// <param name="transactionsAccount">交易账号</param>
        /// <param name="fundCode">基金代码</param>
        /// <param name="shareType">份额类型</param>
        /// <param name="amount">申购金额</param>
        /// <param name="cycleUnit">投资周期单位</param>
        /// <param name="cycleValue">投资周期值</param>
        /// <param name="transactionsDate">交易日</param>
        /// <param name="terminationDate">终止日期</param>
        public virtual void AsynFundFixedInvestmentRedeemUpdate(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string transactionsAccount, string fundCode, string shareType, double amount, string cycleUnit, string cycleValue, string transactionsDate, DateTime terminationDate)
        {
            // Builds the same input, field for field, as the matching Get overload. The two
            // overloads stay interchangeable only while both assign the same set of properties, so
            // a property added to one must be added to the other.
            ICFundFixedInvestmentRedeemUpdateInput input = new ICFundFixedInvestmentRedeemUpdateInput();
            
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.TransactionsAccount = transactionsAccount;
            input.FundCode = fundCode;
            input.ShareType = shareType;
            input.Amount = amount;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.TerminationDate = terminationDate;
            
            // Submission goes through the input overload above, so both forms of the call reach
            // the executor by one route, and an override of that overload covers this one too.
            AsynFundFixedInvestmentRedeemUpdate(sender, callBack, input);
        }
        #endregion

        #region 基金定投转换协议包装

        /// <summary>
        /// 获得基金定投转换协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金定投转换协议包装输入</param>
        /// <returns>基金定投转换协议包装命令</returns>
        public virtual ICFundFixedInvestmentTransferCommand GetFundFixedInvestmentTransferCommand(object sender, CommandCallBack callBack, ICFundFixedInvestmentTransferInput input)
        {
            // The object initializer sets the three properties on a fresh command and returns it.
            // Nothing in this method executes the command; the caller must pass it on, for example
            // to BZCommandExecute.getInstance().AsynExecute as the Asyn methods do.
            return new ICFundFixedInvestmentTransferCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
        }
        /// <summary>
        /// 获得基金定投转换协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="projectName">计划名称</param>
        /// <param name="outFundCode">转出基金代码</param>
        /// <param name="outShareType">转出份额类型</param>
        /// <param name="outTransactionsAccount">转出交易账号</param>
        /// <param name="amount">申购金额</param>
        /// <param name="inFundCode">转入基金代码</param>
        /// <param name="inShareType">转入份额类型</param>
        /// <param name="inTransactionsAccount">转入交易账号</param>
        /// <param name="cycleUnit">投资周期单位</param>
        /// <param name="cycleValue">投资周期值</param>
        /// <param name="transactionsDate">交易日</param>
        /// <param name="separatelyCalculateFlag">单独计划标示</param>
        /// <param name="terminationDate">终止日期</param>
        /// <returns>基金定投转换协议包装命令</returns>
        public virtual ICFundFixedInvestmentTransferCommand GetFundFixedInvestmentTransferCommand(object sender, CommandCallBack callBack, string customerNo, string projectName, string outFundCode, string outShareType, string outTransactionsAccount, double amount, string inFundCode, string inShareType, string inTransactionsAccount, string cycleUnit, string cycleValue, string transactionsDate, string separatelyCalculateFlag, DateTime terminationDate)
        {
            // A transfer input names both sides of the move. The Out fields give the fund code,
            // share type and trading account to transfer from, and the In fields give the ones to
            // transfer into, with one amount and one schedule for the whole transfer.
            ICFundFixedInvestmentTransferInput input= new ICFundFixedInvestmentTransferInput();
                                    
            input.CustomerNo = customerNo;
            // A new transfer plan is identified by projectName, while the transfer-update variant
            // below takes agreementNo in this position. Nothing here generates either value or
            // checks that it is unique.
            input.ProjectName = projectName;
            input.OutFundCode = outFundCode;
            input.OutShareType = outShareType;
            input.OutTransactionsAccount = outTransactionsAccount;
            // One amount covers the whole transfer. Nothing here checks that it is positive, or
            // that the outgoing and incoming fund codes or trading accounts differ; identical
            // values on both sides are stored as given.
            input.Amount = amount;
            input.InFundCode = inFundCode;
            input.InShareType = inShareType;
            input.InTransactionsAccount = inTransactionsAccount;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            // separatelyCalculateFlag is a free string, not a bool. Any value the caller passes,
            // including null or an empty string, is stored as it stands, with no mapping to a
            // fixed set of flag values.
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            input.TerminationDate = terminationDate;
                        
            // Hands the filled input to the input-taking overload above, which wraps it without
            // executing it. Because that overload is virtual, a subclass can change the returned
            // command for both forms of the call by overriding just one method.
            return GetFundFixedInvestmentTransferCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步的发送基金定投转换协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金定投转换协议包装输入</param>
        public virtual void AsynFundFixedInvestmentTransfer(object sender, CommandCallBack callBack, ICFundFixedInvestmentTransferInput input)
        {
            // Constructed directly rather than through GetFundFixedInvestmentTransferCommand, so
            // an override of that factory does not change what this method submits.
            ICFundFixedInvestmentTransferCommand cmd = new ICFundFixedInvestmentTransferCommand();
            // Both sender and callBack are stored as passed, null included. Nothing here checks
            // that a callback exists before the command is queued.
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            // The input reference is stored as given. The same input object can be passed to
            // several calls, and each resulting command then refers to that one object.
            cmd.Input = input;

            // Submits the finished command and returns without a result. Whatever the outcome, it
            // is not reported through this method's return value.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        
        /// <summary>
        /// 异步的发送基金定投转换协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="projectName">计划名称</param>
        /// <param name="outFundCode">转出基金代码</param>
        /// <param name="outShareType">转出份额类型</param>
        /// <param name="outTransactionsAccount">转出交易账号</param>
        /// <param name="amount">申购金额</param>
        /// <param name="inFundCode">转入基金代码</param>
        /// <param name="inShareType">转入份额类型</param>
        /// <param name="inTransactionsAccount">转入交易账号</param>
        /// <param name="cycleUnit">投资周期单位</param>
        /// <param name="cycleValue">投资周期值</param>
        /// <param name="transactionsDate">交易日</param>
        /// <param name="separatelyCalculateFlag">单独计划标示</param>
        /// <param name="terminationDate">终止日期</param>
        public virtual void AsynFundFixedInvestmentTransfer(object sender, CommandCallBack callBack, string customerNo, string projectName, string outFundCode, string outShareType, string outTransactionsAccount, double amount, string inFundCode, string inShareType, string inTransactionsAccount, string cycleUnit, string cycleValue, string transactionsDate, string separatelyCalculateFlag, DateTime terminationDate)
        {
            // Mirrors the transfer Get overload's assignments so that the Get and Asyn forms
            // produce equal inputs from equal arguments. Keep the two lists in step when the input
            // type changes.
            ICFundFixedInvestmentTransferInput input = new ICFundFixedInvestmentTransferInput();
            
            input.CustomerNo = customerNo;
            input.ProjectName = projectName;
            input.OutFundCode = outFundCode;
            input.OutShareType = outShareType;
            input.OutTransactionsAccount = outTransactionsAccount;
            input.Amount = amount;
            input.InFundCode = inFundCode;
            input.InShareType = inShareType;
            input.InTransactionsAccount = inTransactionsAccount;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            input.TerminationDate = terminationDate;
            
            // Routes through the input-taking Asyn overload rather than building the command here,
            // so submission logic exists once per operation.
            AsynFundFixedInvestmentTransfer(sender, callBack, input);
        }
        #endregion

        #region 基金定投转换修改协议包装

        /// <summary>
        /// 获得基金定投转换修改协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金定投转换修改协议包装输入</param>
        /// <returns>基金定投转换修改协议包装命令</returns>
        public virtual ICFundFixedInvestmentTransferUpdateCommand GetFundFixedInvestmentTransferUpdateCommand(object sender, CommandCallBack callBack, ICFundFixedInvestmentTransferUpdateInput input)
        {
            // Wraps an existing transfer-update input without copying or checking it. The caller
            // receives the command unexecuted and is responsible for submitting it.
            return new ICFundFixedInvestmentTransferUpdateCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
        }
        /// <summary>
        /// 获得基金定投转换修改协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="agreementNo">协议编号</param>
        /// <param name="outFundCode">转出基金代码</param>
        /// <param name="outShareType">转出份额类型</param>
        /// <param name="outTransactionsAccount">转出交易账号</param>
        /// <param name="amount">申购金额</param>
        /// <param name="inFundCode">转入基金代码</param>
        /// <param name="inShareType">转入份额类型</param>
        /// <param name="inTransactionsAccount">转入交易账号</param>
        /// <param name="cycleUnit">投资周期单位</param>
        /// <param name="cycleValue">投资周期值</param>
        /// <param name="transactionsDate">交易日</param>
        /// <param name="separatelyCalculateFlag">单独计划标示</param>
        /// <param name="terminationDate">终止日期</param>
        /// <returns>基金定投转换修改协议包装命令</returns>
        public virtual ICFundFixedInvestmentTransferUpdateCommand GetFundFixedInvestmentTransferUpdateCommand(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string outFundCode, string outShareType, string outTransactionsAccount, double amount, string inFundCode, string inShareType, string inTransactionsAccount, string cycleUnit, string cycleValue, string transactionsDate, string separatelyCalculateFlag, DateTime terminationDate)
        {
            // The update input carries AgreementNo where the transfer input carries ProjectName,
            // so a caller changing an existing transfer plan passes its agreement number, not its
            // plan name. The remaining fields match the transfer input one for one.
            ICFundFixedInvestmentTransferUpdateInput input= new ICFundFixedInvestmentTransferUpdateInput();
                                    
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.OutFundCode = outFundCode;
            input.OutShareType = outShareType;
            input.OutTransactionsAccount = outTransactionsAccount;
            input.Amount = amount;
            input.InFundCode = inFundCode;
            input.InShareType = inShareType;
            input.InTransactionsAccount = inTransactionsAccount;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            input.TerminationDate = terminationDate;
                        
            // As with the other Get overloads, the returned command comes from the virtual
            // input-taking method, so its construction can be customised in one place.
            return GetFundFixedInvestmentTransferUpdateCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步的发送基金定投转换修改协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金定投转换修改协议包装输入</param>
        public virtual void AsynFundFixedInvestmentTransferUpdate(object sender, CommandCallBack callBack, ICFundFixedInvestmentTransferUpdateInput input)
        {
            // Built here, not via GetFundFixedInvestmentTransferUpdateCommand, so customising that
            // factory does not alter the asynchronous submission.
            ICFundFixedInvestmentTransferUpdateCommand cmd = new ICFundFixedInvestmentTransferUpdateCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            // Hands the command to the executor instance returned by getInstance. The caller's
            // only further contact with the request is through callBack and the Receiver stored on
            // the command.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        
        /// <summary>
        /// 异步的发送基金定投转换修改协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="agreementNo">协议编号</param>
        /// <param name="outFundCode">转出基金代码</param>
        /// <param name="outShareType">转出份额类型</param>
        /// <param name="outTransactionsAccount">转出交易账号</param>
        /// <param name="amount">申购金额</param>
        /// <param name="inFundCode">转入基金代码</param>
        /// <param name="inShareType">转入份额类型</param>
        /// <param name="inTransactionsAccount">转入交易账号</param>
        /// <param name="cycleUnit">投资周期单位</param>
        /// <param name="cycleValue">投资周期值</param>
        /// <param name="transactionsDate">交易日</param>
        /// <param name="separatelyCalculateFlag">单独计划标示</param>
        /// <param name="terminationDate">终止日期</param>
        public virtual void AsynFundFixedInvestmentTransferUpdate(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string outFundCode, string outShareType, string outTransactionsAccount, double amount, string inFundCode, string inShareType, string inTransactionsAccount, string cycleUnit, string cycleValue, string transactionsDate, string separatelyCalculateFlag, DateTime terminationDate)
        {
            // Same assignments, in the same order, as the transfer-update Get overload. Both forms
            // therefore send identical inputs for identical arguments.
            ICFundFixedInvestmentTransferUpdateInput input = new ICFundFixedInvestmentTransferUpdateInput();
            
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.OutFundCode = outFundCode;
            input.OutShareType = outShareType;
            input.OutTransactionsAccount = outTransactionsAccount;
            input.Amount = amount;
            input.InFundCode = inFundCode;
            input.InShareType = inShareType;
            input.InTransactionsAccount = inTransactionsAccount;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            input.TerminationDate = terminationDate;
            
            // Forwards to the input overload, which performs the actual submission.
            AsynFundFixedInvestmentTransferUpdate(sender, callBack, input);
        }
        #endregion

        #region 基金智能定投状态更新协议包装

        /// <summary>
        /// 获得基金智能定投状态更新协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金智能定投状态更新协议包装输入</param>
        /// <returns>基金智能定投状态更新协议包装命令</returns>
        public virtual ICFundSmartInvestmentStateUpdateCommand GetFundSmartInvestmentStateUpdateCommand(object sender, CommandCallBack callBack, ICFundSmartInvestmentStateUpdateInput input)
        {
            // Packs a state-update input into a command without submitting it. The input is
            // attached as given, and no check is made that it names an agreement.
            return new ICFundSmartInvestmentStateUpdateCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
        }
        /// <summary>
        /// 获得基金智能定投状态更新协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="agreementNo">协议编号</param>
        /// <param name="operateType">操作类型</param>
        /// <returns>基金智能定投状态更新协议包装命令</returns>
        public virtual ICFundSmartInvestmentStateUpdateCommand GetFundSmartInvestmentStateUpdateCommand(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string operateType)
        {
            // A state update carries only three values: the customer number, the agreement number
            // and an operation type. No schedule, fund or amount fields are involved.
            ICFundSmartInvestmentStateUpdateInput input= new ICFundSmartInvestmentStateUpdateInput();
                                    
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            // operateType is a plain string. It is not matched against any list of allowed
            // operations here, so an unknown or empty value is accepted and stored.
            input.OperateType = operateType;
                        
            // Delegates to the virtual input-taking overload, the single place where this command
            // is assembled for the Get path.
            return GetFundSmartInvestmentStateUpdateCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步的发送基金智能定投状态更新协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金智能定投状态更新协议包装输入</param>
        public virtual void AsynFundSmartInvestmentStateUpdate(object sender, CommandCallBack callBack, ICFundSmartInvestmentStateUpdateInput input)
        {
            // A fresh command per call; nothing is pooled or reused, so two rapid state updates
            // produce two independent commands.
            ICFundSmartInvestmentStateUpdateCommand cmd = new ICFundSmartInvestmentStateUpdateCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            // Submits and returns at once with no value. The order in which two submitted updates
            // for the same agreement are processed is decided by the executor, not by this method.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        
        /// <summary>
        /// 异步的发送基金智能定投状态更新协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="agreementNo">协议编号</param>
        /// <param name="operateType">操作类型</param>
        public virtual void AsynFundSmartInvestmentStateUpdate(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string operateType)
        {
            // Builds the same three-field input as the Get overload above. Keep the two in step if
            // the input gains fields.
            ICFundSmartInvestmentStateUpdateInput input = new ICFundSmartInvestmentStateUpdateInput();
            
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.OperateType = operateType;
            
            // Passes the new input to the input overload, so both call forms share one submission
            // path.
            AsynFundSmartInvestmentStateUpdate(sender, callBack, input);
        }
        #endregion

        #region 基金智能定投查询协议包装

        /// <summary>
        /// 获得基金智能定投查询协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金智能定投查询协议包装输入</param>
        /// <returns>基金智能定投查询协议包装命令</returns>
        public virtual ICFundSmartInvestmentQueryCommand GetFundSmartInvestmentQueryCommand(object sender, CommandCallBack callBack, ICFundSmartInvestmentQueryInput input)
        {
            // Returns the query command unexecuted. A caller that wants the query sent must submit
            // the command itself or use AsynFundSmartInvestmentQuery instead.
            return new ICFundSmartInvestmentQueryCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
        }
        /// <summary>
        /// 获得基金智能定投查询协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="transactionsType">交易类型</param>
        /// <returns>基金智能定投查询协议包装命令</returns>
        public virtual ICFundSmartInvestmentQueryCommand GetFundSmartInvestmentQueryCommand(object sender, CommandCallBack callBack, string customerNo, string transactionsType)
        {
            // The query input holds only the customer number and transaction type, so a query
            // built here is not narrowed by agreement number or fund code.
            ICFundSmartInvestmentQueryInput input= new ICFundSmartInvestmentQueryInput();
                                    
            input.CustomerNo = customerNo;
            // transactionsType is stored as a string without validation. An empty or unrecognised
            // value reaches the input as it stands.
            input.TransactionsType = transactionsType;
                        
            // Assembly of the command is left to the input-taking overload, keeping construction
            // in one virtual method.
            return GetFundSmartInvestmentQueryCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步的发送基金智能定投查询协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金智能定投查询协议包装输入</param>
        public virtual void AsynFundSmartInvestmentQuery(object sender, CommandCallBack callBack, ICFundSmartInvestmentQueryInput input)
        {
            // Constructed directly instead of via GetFundSmartInvestmentQueryCommand, so
            // overriding that factory has no effect on queries sent through this method.
            ICFundSmartInvestmentQueryCommand cmd = new ICFundSmartInvestmentQueryCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            // The query is submitted and the method returns. Any data the query yields is not
            // returned here, so the caller must take it from what callBack receives.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        
        /// <summary>
        /// 异步的发送基金智能定投查询协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="transactionsType">交易类型</param>
        public virtual void AsynFundSmartInvestmentQuery(object sender, CommandCallBack callBack, string customerNo, string transactionsType)
        {
            // Fills the same two fields as the Get overload, so the Get and Asyn forms build equal
            // query inputs for equal arguments.
            ICFundSmartInvestmentQueryInput input = new ICFundSmartInvestmentQueryInput();
            
            input.CustomerNo = customerNo;
            input.TransactionsType = transactionsType;
            
            // Funnels into the input-taking Asyn overload.
            AsynFundSmartInvestmentQuery(sender, callBack, input);
        }
        #endregion

        #region 基金智能定投申购协议包装

        /// <summary>
        /// 获得基金智能定投申购协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金智能定投申购协议包装输入</param>
        /// <returns>基金智能定投申购协议包装命令</returns>
        public virtual ICFundSmartInvestmentPurchaseCommand GetFundSmartInvestmentPurchaseCommand(object sender, CommandCallBack callBack, ICFundSmartInvestmentPurchaseInput input)
        {
            // Wraps a ready smart-investment purchase input in an unsubmitted command. No property
            // of the input is read or checked.
            return new ICFundSmartInvestmentPurchaseCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
        }
        /// <summary>
        /// 获得基金智能定投申购协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="transactionsAccount">交易账号</param>
        /// <param name="appointmentName">计划名称</param>
        /// <param name="fundCode">基金代码</param>
        /// <param name="shareType">份额类型</param>
        /// <param name="cycleUnit">投资周期单位</param>
        /// <param name="cycleValue">投资周期值</param>
        /// <param name="transactionsDate">交易日</param>
        /// <param name="referenceIndexCode">参考指数代码</param>
        /// <param name="referenceAverageType">参考均线类型</param>
        /// <param name="referenceDeviateThreshold">参考偏离阀值</param>
        /// <param name="normalAmount">常规金额</param>
        /// <param name="highAmount">高位金额</param>
        /// <param name="lowAmount">低位金额</param>
        /// <param name="separatelyCalculateFlag">单独计划标示</param>
        /// <param name="terminationDate">终止日期</param>
        /// <returns>基金智能定投申购协议包装命令</returns>
        public virtual ICFundSmartInvestmentPurchaseCommand GetFundSmartInvestmentPurchaseCommand(object sender, CommandCallBack callBack, string customerNo, string transactionsAccount, string appointmentName, string fundCode, string shareType, string cycleUnit, string cycleValue, string transactionsDate, string referenceIndexCode, string referenceAverageType, string referenceDeviateThreshold, double normalAmount, double highAmount, double lowAmount, string separatelyCalculateFlag, DateTime terminationDate)
        {
            // A smart-investment purchase carries three amounts instead of one: normalAmount,
            // highAmount and lowAmount. These come together with a reference index code, average
            // type and deviation threshold, and all are stored independently.
            ICFundSmartInvestmentPurchaseInput input= new ICFundSmartInvestmentPurchaseInput();
                                    
            input.CustomerNo = customerNo;
            input.TransactionsAccount = transactionsAccount;
            // appointmentName identifies a new plan. The purchase-update variant takes agreementNo
            // here to point at an existing one.
            input.AppointmentName = appointmentName;
            input.FundCode = fundCode;
            input.ShareType = shareType;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.ReferenceIndexCode = referenceIndexCode;
            input.ReferenceAverageType = referenceAverageType;
            // The deviation threshold is a string, not a number. A caller passing "5" or "0.05"
            // gets exactly that text stored, and its scale is not interpreted or converted
            // anywhere in these methods.
            input.ReferenceDeviateThreshold = referenceDeviateThreshold;
            // The three amounts are copied without ordering or clamping. For example, normal 500,
            // high 300 and low 800 are stored as 500, 300 and 800 in their own fields, even though
            // low exceeds high.
            input.NormalAmount = normalAmount;
            input.HighAmount = highAmount;
            input.LowAmount = lowAmount;
            // The separate-calculation flag is a free-form string, as in the transfer inputs. It
            // is stored without being mapped to a boolean.
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            // Set last among the assignments, though the order here has no effect because each
            // assignment writes a separate property of a fresh object.
            input.TerminationDate = terminationDate;
                        
            // Delegates to the virtual input overload, which returns the command without executing
            // it.
            return GetFundSmartInvestmentPurchaseCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步的发送基金智能定投申购协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金智能定投申购协议包装输入</param>
        public virtual void AsynFundSmartInvestmentPurchase(object sender, CommandCallBack callBack, ICFundSmartInvestmentPurchaseInput input)
        {
            // The command is built here rather than through GetFundSmartInvestmentPurchaseCommand,
            // so that factory's overrides do not reach this asynchronous path.
            ICFundSmartInvestmentPurchaseCommand cmd = new ICFundSmartInvestmentPurchaseCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            // Submits the purchase command and returns. Nothing is awaited, and no result comes
            // back through the return value.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        
        /// <summary>
        /// 异步的发送基金智能定投申购协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="transactionsAccount">交易账号</param>
        /// <param name="appointmentName">计划名称</param>
        /// <param name="fundCode">基金代码</param>
        /// <param name="shareType">份额类型</param>
        /// <param name="cycleUnit">投资周期单位</param>
        /// <param name="cycleValue">投资周期值</param>
        /// <param name="transactionsDate">交易日</param>
        /// <param name="referenceIndexCode">参考指数代码</param>
        /// <param name="referenceAverageType">参考均线类型</param>
        /// <param name="referenceDeviateThreshold">参考偏离阀值</param>
        /// <param name="normalAmount">常规金额</param>
        /// <param name="highAmount">高位金额</param>
        /// <param name="lowAmount">低位金额</param>
        /// <param name="separatelyCalculateFlag">单独计划标示</param>
        /// <param name="terminationDate">终止日期</param>
        public virtual void AsynFundSmartInvestmentPurchase(object sender, CommandCallBack callBack, string customerNo, string transactionsAccount, string appointmentName, string fundCode, string shareType, string cycleUnit, string cycleValue, string transactionsDate, string referenceIndexCode, string referenceAverageType, string referenceDeviateThreshold, double normalAmount, double highAmount, double lowAmount, string separatelyCalculateFlag, DateTime terminationDate)
        {
            // Uses the same sixteen assignments as the purchase Get overload. A field added to the
            // input type must be assigned in both places, or the two forms will diverge.
            ICFundSmartInvestmentPurchaseInput input = new ICFundSmartInvestmentPurchaseInput();
            
            input.CustomerNo = customerNo;
            input.TransactionsAccount = transactionsAccount;
            input.AppointmentName = appointmentName;
            input.FundCode = fundCode;
            input.ShareType = shareType;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.ReferenceIndexCode = referenceIndexCode;
            input.ReferenceAverageType = referenceAverageType;
            input.ReferenceDeviateThreshold = referenceDeviateThreshold;
            input.NormalAmount = normalAmount;
            input.HighAmount = highAmount;
            input.LowAmount = lowAmount;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            input.TerminationDate = terminationDate;
            
            // Forwards to the input overload, the single place where the purchase command is
            // submitted.
            AsynFundSmartInvestmentPurchase(sender, callBack, input);
        }
        #endregion

        #region 基金智能定投申购修改协议包装

        /// <summary>
        /// 获得基金智能定投申购修改协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金智能定投申购修改协议包装输入</param>
        /// <returns>基金智能定投申购修改协议包装命令</returns>
        public virtual ICFundSmartInvestmentPurchaseUpdateCommand GetFundSmartInvestmentPurchaseUpdateCommand(object sender, CommandCallBack callBack, ICFundSmartInvestmentPurchaseUpdateInput input)
        {
            // Wraps a purchase-update input as given. The agreement it names is not looked up or
            // checked here.
            return new ICFundSmartInvestmentPurchaseUpdateCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
        }
        /// <summary>
        /// 获得基金智能定投申购修改协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="agreementNo">协议编号</param>
        /// <param name="transactionsAccount">交易账号</param>
        /// <param name="fundCode">基金代码</param>
        /// <param name="shareType">份额类型</param>
        /// <param name="cycleUnit">投资周期单位</param>
        /// <param name="cycleValue">投资周期值</param>
        /// <param name="transactionsDate">交易日</param>
        /// <param name="referenceIndexCode">参考指数代码</param>
        /// <param name="referenceAverageType">参考均线类型</param>
        /// <param name="referenceDeviateThreshold">参考偏离阀值</param>
        /// <param name="normalAmount">常规金额</param>
        /// <param name="highAmount">高位金额</param>
        /// <param name="lowAmount">低位金额</param>
        /// <param name="separatelyCalculateFlag">单独计划标示</param>
        /// <param name="terminationDate">终止日期</param>
        /// <returns>基金智能定投申购修改协议包装命令</returns>
        public virtual ICFundSmartInvestmentPurchaseUpdateCommand GetFundSmartInvestmentPurchaseUpdateCommand(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string transactionsAccount, string fundCode, string shareType, string cycleUnit, string cycleValue, string transactionsDate, string referenceIndexCode, string referenceAverageType, string referenceDeviateThreshold, double normalAmount, double highAmount, double lowAmount, string separatelyCalculateFlag, DateTime terminationDate)
        {
            // The update input has AgreementNo where the purchase input has AppointmentName, and
            // otherwise the same fields, separate-calculation flag included. An update therefore
            // restates the whole schedule and all three amounts rather than only changed values.
            ICFundSmartInvestmentPurchaseUpdateInput input= new ICFundSmartInvestmentPurchaseUpdateInput();
                                    
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.TransactionsAccount = transactionsAccount;
            input.FundCode = fundCode;
            input.ShareType = shareType;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.ReferenceIndexCode = referenceIndexCode;
            input.ReferenceAverageType = referenceAverageType;
            input.ReferenceDeviateThreshold = referenceDeviateThreshold;
            input.NormalAmount = normalAmount;
            input.HighAmount = highAmount;
            input.LowAmount = lowAmount;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            input.TerminationDate = terminationDate;
                        
            // Construction of the command is left to the input-taking overload, so subclasses can
            // customise it there for both Get forms.
            return GetFundSmartInvestmentPurchaseUpdateCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步的发送基金智能定投申购修改协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金智能定投申购修改协议包装输入</param>
        public virtual void AsynFundSmartInvestmentPurchaseUpdate(object sender, CommandCallBack callBack, ICFundSmartInvestmentPurchaseUpdateInput input)
        {
            // Built directly instead of by calling GetFundSmartInvestmentPurchaseUpdateCommand;
            // customising that factory does not change what is submitted here.
            ICFundSmartInvestmentPurchaseUpdateCommand cmd = new ICFundSmartInvestmentPurchaseUpdateCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            // Hands the update to the executor and returns with nothing. The caller hears back
            // only through callBack.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        
        /// <summary>
        /// 异步的发送基金智能定投申购修改协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="agreementNo">协议编号</param>
        /// <param name="transactionsAccount">交易账号</param>
        /// <param name="fundCode">基金代码</param>
        /// <param name="shareType">份额类型</param>
        /// <param name="cycleUnit">投资周期单位</param>
        /// <param name="cycleValue">投资周期值</param>
        /// <param name="transactionsDate">交易日</param>
        /// <param name="referenceIndexCode">参考指数代码</param>
        /// <param name="referenceAverageType">参考均线类型</param>
        /// <param name="referenceDeviateThreshold">参考偏离阀值</param>
        /// <param name="normalAmount">常规金额</param>
        /// <param name="highAmount">高位金额</param>
        /// <param name="lowAmount">低位金额</param>
        /// <param name="separatelyCalculateFlag">单独计划标示</param>
        /// <param name="terminationDate">终止日期</param>
        public virtual void AsynFundSmartInvestmentPurchaseUpdate(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string transactionsAccount, string fundCode, string shareType, string cycleUnit, string cycleValue, string transactionsDate, string referenceIndexCode, string referenceAverageType, string referenceDeviateThreshold, double normalAmount, double highAmount, double lowAmount, string separatelyCalculateFlag, DateTime terminationDate)
        {
            // Mirrors the purchase-update Get overload's assignments, so identical arguments yield
            // identical inputs on both paths.
            ICFundSmartInvestmentPurchaseUpdateInput input = new ICFundSmartInvestmentPurchaseUpdateInput();
            
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.TransactionsAccount = transactionsAccount;
            input.FundCode = fundCode;
            input.ShareType = shareType;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.ReferenceIndexCode = referenceIndexCode;
            input.ReferenceAverageType = referenceAverageType;
            input.ReferenceDeviateThreshold = referenceDeviateThreshold;
            input.NormalAmount = normalAmount;
            input.HighAmount = highAmount;
            input.LowAmount = lowAmount;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            input.TerminationDate = terminationDate;
            
            // Routes through the input-taking Asyn overload for submission.
            AsynFundSmartInvestmentPurchaseUpdate(sender, callBack, input);
        }
        #endregion

        #region 基金智能定投赎回协议包装

        /// <summary>
        /// 获得基金智能定投赎回协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金智能定投赎回协议包装输入</param>
        /// <returns>基金智能定投赎回协议包装命令</returns>
        public virtual ICFundSmartInvestmentRedeemCommand GetFundSmartInvestmentRedeemCommand(object sender, CommandCallBack callBack, ICFundSmartInvestmentRedeemInput input)
        {
            // Wraps a smart-investment redeem input without executing it. The caller chooses when,
            // or whether, to submit the command.
            return new ICFundSmartInvestmentRedeemCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
        }
        /// <summary>
        /// 获得基金智能定投赎回协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="transactionsAccount">交易账号</param>
        /// <param name="appointmentName">计划名称</param>
        /// <param name="fundCode">基金代码</param>
        /// <param name="shareType">份额类型</param>
        /// <param name="cycleUnit">投资周期单位</param>
        /// <param name="cycleValue">投资周期值</param>
        /// <param name="transactionsDate">交易日</param>
        /// <param name="referenceIndexCode">参考指数代码</param>
        /// <param name="referenceAverageType">参考均线类型</param>
        /// <param name="referenceDeviateThreshold">参考偏离阀值</param>
        /// <param name="normalAmount">常规金额</param>
        /// <param name="highAmount">高位金额</param>
        /// <param name="lowAmount">低位金额</param>
        /// <param name="terminationDate">终止日期</param>
        /// <returns>基金智能定投赎回协议包装命令</returns>
        public virtual ICFundSmartInvestmentRedeemCommand GetFundSmartInvestmentRedeemCommand(object sender, CommandCallBack callBack, string customerNo, string transactionsAccount, string appointmentName, string fundCode, string shareType, string cycleUnit, string cycleValue, string transactionsDate, string referenceIndexCode, string referenceAverageType, string referenceDeviateThreshold, double normalAmount, double highAmount, double lowAmount, DateTime terminationDate)
        {
            // The redeem input has the same schedule, reference-index and three-amount fields as
            // the smart purchase input, but no separatelyCalculateFlag. For that reason this
            // overload takes no flag argument.
            ICFundSmartInvestmentRedeemInput input= new ICFundSmartInvestmentRedeemInput();
                                    
            input.CustomerNo = customerNo;
            input.TransactionsAccount = transactionsAccount;
            input.AppointmentName = appointmentName;
            input.FundCode = fundCode;
            input.ShareType = shareType;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.ReferenceIndexCode = referenceIndexCode;
            input.ReferenceAverageType = referenceAverageType;
            input.ReferenceDeviateThreshold = referenceDeviateThreshold;
            input.NormalAmount = normalAmount;
            input.HighAmount = highAmount;
            input.LowAmount = lowAmount;
            // The termination date is the only DateTime among the redeem fields; the other dates
            // and thresholds stay as strings.
            input.TerminationDate = terminationDate;
                        
            // Delegates to the virtual input-taking overload, which assembles and returns the
            // command.
            return GetFundSmartInvestmentRedeemCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步的发送基金智能定投赎回协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金智能定投赎回协议包装输入</param>
        public virtual void AsynFundSmartInvestmentRedeem(object sender, CommandCallBack callBack, ICFundSmartInvestmentRedeemInput input)
        {
            // A fresh command built here, independent of GetFundSmartInvestmentRedeemCommand, so
            // overriding that factory does not affect this submission.
            ICFundSmartInvestmentRedeemCommand cmd = new ICFundSmartInvestmentRedeemCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            // Queues the redeem command with the executor instance from getInstance and returns
            // without a result.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        
        /// <summary>
        /// 异步的发送基金智能定投赎回协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="transactionsAccount">交易账号</param>
        /// <param name="appointmentName">计划名称</param>
        /// <param name="fundCode">基金代码</param>
        /// <param name="shareType">份额类型</param>
        /// <param name="cycleUnit">投资周期单位</param>
        /// <param name="cycleValue">投资周期值</param>
        /// <param name="transactionsDate">交易日</param>
        /// <param name="referenceIndexCode">参考指数代码</param>
        /// <param name="referenceAverageType">参考均线类型</param>
        /// <param name="referenceDeviateThreshold">参考偏离阀值</param>
        /// <param name="normalAmount">常规金额</param>
        /// <param name="highAmount">高位金额</param>
        /// <param name="lowAmount">低位金额</param>
        /// <param name="terminationDate">终止日期</param>
        public virtual void AsynFundSmartInvestmentRedeem(object sender, CommandCallBack callBack, string customerNo, string transactionsAccount, string appointmentName, string fundCode, string shareType, string cycleUnit, string cycleValue, string transactionsDate, string referenceIndexCode, string referenceAverageType, string referenceDeviateThreshold, double normalAmount, double highAmount, double lowAmount, DateTime terminationDate)
        {
            // Copies the same fifteen values as the redeem Get overload. Keep the two in step,
            // since neither checks the other.
            ICFundSmartInvestmentRedeemInput input = new ICFundSmartInvestmentRedeemInput();
            
            input.CustomerNo = customerNo;
            input.TransactionsAccount = transactionsAccount;
            input.AppointmentName = appointmentName;
            input.FundCode = fundCode;
            input.ShareType = shareType;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.ReferenceIndexCode = referenceIndexCode;
            input.ReferenceAverageType = referenceAverageType;
            input.ReferenceDeviateThreshold = referenceDeviateThreshold;
            input.NormalAmount = normalAmount;
            input.HighAmount = highAmount;
            input.LowAmount = lowAmount;
            input.TerminationDate = terminationDate;
            
            // Passes the filled input to the input overload, the one place that submits a redeem
            // command.
            AsynFundSmartInvestmentRedeem(sender, callBack, input);
        }
        #endregion

        #region 基金智能定投赎回修改协议包装

        /// <summary>
        /// 获得基金智能定投赎回修改协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金智能定投赎回修改协议包装输入</param>
        /// <returns>基金智能定投赎回修改协议包装命令</returns>
        public virtual ICFundSmartInvestmentRedeemUpdateCommand GetFundSmartInvestmentRedeemUpdateCommand(object sender, CommandCallBack callBack, ICFundSmartInvestmentRedeemUpdateInput input)
        {
            // Wraps a redeem-update input as given, unsubmitted. No field of the input is
            // inspected.
            return new ICFundSmartInvestmentRedeemUpdateCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
        }
        /// <summary>
        /// 获得基金智能定投赎回修改协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="agreementNo">协议编号</param>
        /// <param name="transactionsAccount">交易账号</param>
        /// <param name="fundCode">基金代码</param>
        /// <param name="shareType">份额类型</param>
        /// <param name="cycleUnit">投资周期单位</param>
        /// <param name="cycleValue">投资周期值</param>
        /// <param name="transactionsDate">交易日</param>
        /// <param name="referenceIndexCode">参考指数代码</param>
        /// <param name="referenceAverageType">参考均线类型</param>
        /// <param name="referenceDeviateThreshold">参考偏离阀值</param>
        /// <param name="normalAmount">常规金额</param>
        /// <param name="highAmount">高位金额</param>
        /// <param name="lowAmount">低位金额</param>
        /// <param name="terminationDate">终止日期</param>
        /// <returns>基金智能定投赎回修改协议包装命令</returns>
        public virtual ICFundSmartInvestmentRedeemUpdateCommand GetFundSmartInvestmentRedeemUpdateCommand(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string transactionsAccount, string fundCode, string shareType, string cycleUnit, string cycleValue, string transactionsDate, string referenceIndexCode, string referenceAverageType, string referenceDeviateThreshold, double normalAmount, double highAmount, double lowAmount, DateTime terminationDate)
        {
            // AgreementNo takes the place of AppointmentName, so the update targets an existing
            // redeem plan. As with the redeem input, there is no separate-calculation flag.
            ICFundSmartInvestmentRedeemUpdateInput input= new ICFundSmartInvestmentRedeemUpdateInput();
                                    
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.TransactionsAccount = transactionsAccount;
            input.FundCode = fundCode;
            input.ShareType = shareType;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.ReferenceIndexCode = referenceIndexCode;
            input.ReferenceAverageType = referenceAverageType;
            input.ReferenceDeviateThreshold = referenceDeviateThreshold;
            input.NormalAmount = normalAmount;
            input.HighAmount = highAmount;
            input.LowAmount = lowAmount;
            input.TerminationDate = terminationDate;
                        
            // Construction is delegated to the virtual input-taking overload, so a subclass
            // override there covers both Get forms.
            return GetFundSmartInvestmentRedeemUpdateCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步的发送基金智能定投赎回修改协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金智能定投赎回修改协议包装输入</param>
        public virtual void AsynFundSmartInvestmentRedeemUpdate(object sender, CommandCallBack callBack, ICFundSmartInvestmentRedeemUpdateInput input)
        {
            // Built directly rather than via GetFundSmartInvestmentRedeemUpdateCommand, so the
            // asynchronous path ignores overrides of that factory.
            ICFundSmartInvestmentRedeemUpdateCommand cmd = new ICFundSmartInvestmentRedeemUpdateCommand();
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;

            // Submits the redeem update and returns at once. Any response has to come through
            // callBack, since the command is not kept.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        
        /// <summary>
        /// 异步的发送基金智能定投赎回修改协议包装请求
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="customerNo">客户号</param>
        /// <param name="agreementNo">协议编号</param>
        /// <param name="transactionsAccount">交易账号</param>
        /// <param name="fundCode">基金代码</param>
        /// <param name="shareType">份额类型</param>
        /// <param name="cycleUnit">投资周期单位</param>
        /// <param name="cycleValue">投资周期值</param>
        /// <param name="transactionsDate">交易日</param>
        /// <param name="referenceIndexCode">参考指数代码</param>
        /// <param name="referenceAverageType">参考均线类型</param>
        /// <param name="referenceDeviateThreshold">参考偏离阀值</param>
        /// <param name="normalAmount">常规金额</param>
        /// <param name="highAmount">高位金额</param>
        /// <param name="lowAmount">低位金额</param>
        /// <param name="terminationDate">终止日期</param>
        public virtual void AsynFundSmartInvestmentRedeemUpdate(object sender, CommandCallBack callBack, string customerNo, string agreementNo, string transactionsAccount, string fundCode, string shareType, string cycleUnit, string cycleValue, string transactionsDate, string referenceIndexCode, string referenceAverageType, string referenceDeviateThreshold, double normalAmount, double highAmount, double lowAmount, DateTime terminationDate)
        {
            // Fills the input exactly as the redeem-update Get overload does, field for field.
            ICFundSmartInvestmentRedeemUpdateInput input = new ICFundSmartInvestmentRedeemUpdateInput();
            
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.TransactionsAccount = transactionsAccount;
            input.FundCode = fundCode;
            input.ShareType = shareType;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.ReferenceIndexCode = referenceIndexCode;
            input.ReferenceAverageType = referenceAverageType;
            input.ReferenceDeviateThreshold = referenceDeviateThreshold;
            input.NormalAmount = normalAmount;
            input.HighAmount = highAmount;
            input.LowAmount = lowAmount;
            input.TerminationDate = terminationDate;
            
            // Forwards to the input-taking Asyn overload, which performs the submission.
            AsynFundSmartInvestmentRedeemUpdate(sender, callBack, input);
        }
        #endregion

        #region 基金智能定投转换协议包装

        /// <summary>
        /// 获得基金智能定投转换协议包装命令
        /// </summary>
        /// <param name="sender">接收者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">基金智能定投转换协议包装输入</param>
        /// <returns>基金智能定投转换协议包装命令</returns>
        public virtual ICFundSmartInvestmentTransferCommand GetFundSmartInvestmentTransferCommand(object sender, CommandCallBack callBack, ICFundSmartInvestmentTransferInput input)
        {
            // Returns the transfer command without executing it. To send it, the caller passes it
            // to BZCommandExecute.getInstance().AsynExecute, as the Asyn methods above do for
            // their commands.
            return new ICFundSmartInvestmentTransferCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
        }
        #endregion

    }
}
