/*
 * Builds gateway command objects for fund investment-plan operations and either returns them or
 * submits them: ordinary transfer plans, trend plans, trend transfer plans, updates to each, a
 * plan state change and a trend plan query. Each flat-parameter overload copies its arguments into
 * a new input object and passes it to the overload of the same name that takes the input object,
 * which does the real work. "Get" methods assemble a command with Receiver, CallBack and Input set
 * and return it, while "Asyn" methods assemble the same kind of command and submit it to the
 * object returned by BZCommandExecute.getInstance(). Every method is virtual, and the flat
 * overloads call the input-based ones through ordinary virtual dispatch, so overriding an
 * input-based overload also changes what the matching flat overload yields. No method here
 * validates, trims or converts a value: nulls, empty strings, negative amounts and default dates
 * pass unchanged into the command.
 */
using System;

using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    /// <summary>
    /// 基金基础命令业务类(此类因自动生成命令类及xml中命令标记自动生成)
    /// </summary>
    public partial class FundCommandBiz
    {
        #region 方法：基金定投转换
        #region 方法：获得"基金定投转换"命令(基于操作数据索引)
        /// <summary>
        /// 获得"基金定投转换"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartInvestmentTransferCommand GetFundSmartInvestmentTransferCommand(
            object sender,
            CommandCallBack callBack,
            string customerNo,
            string appointmentName,
            string outFundCode,
            string outShareType,
            string outTransactionsAccount,
            string inFundCode,
            string inShareType,
            string inTransactionsAccount,
            string cycleUnit,
            string cycleValue,
            string transactionsDate,
            string referenceIndexCode,
            string referenceAverageType,
            string referenceDeviateThreshold,
            double normalAmount,
            double highAmount,
            double lowAmount,
            string separatelyCalculateFlag,
            DateTime terminationDate
        )
        {
            // This overload lets a caller pass the plan values positionally instead of building an
            // ICFundSmartInvestmentTransferInput. A new input object is created on every call, so
            // two commands obtained this way never share one input instance.
            ICFundSmartInvestmentTransferInput input = new ICFundSmartInvestmentTransferInput();
            // Each argument is copied one-to-one into the property of the same name, with no
            // defaulting or checking. The list has many adjacent string parameters, so a caller
            // who swaps two of them still compiles, and each value then lands in the wrong field.
            input.CustomerNo                = customerNo;
            input.AppointmentName           = appointmentName;
            input.OutFundCode               = outFundCode;
            // The out-side fund is described by three strings in a fixed order: fund code, share
            // type, transactions account. The in-side triple below uses the same order and the
            // same types, so exchanging the two triples at a call site goes unnoticed by the
            // compiler.
            input.OutShareType              = outShareType;
            input.OutTransactionsAccount    = outTransactionsAccount;
            input.InFundCode                = inFundCode;
            input.InShareType               = inShareType;
            input.InTransactionsAccount     = inTransactionsAccount;
            // CycleUnit, CycleValue and TransactionsDate are strings stored as given. This method
            // does no parsing, so a cycle value such as "abc" is accepted here just like a numeric
            // one.
            input.CycleUnit                 = cycleUnit;
            input.CycleValue                = cycleValue;
            input.TransactionsDate          = transactionsDate;
            // ReferenceIndexCode, ReferenceAverageType and ReferenceDeviateThreshold are also kept
            // as strings. The threshold is neither parsed nor compared with anything in this
            // method, so any numeric meaning it has is applied only after the command leaves this
            // class.
            input.ReferenceIndexCode        = referenceIndexCode;
            input.ReferenceAverageType      = referenceAverageType;
            input.ReferenceDeviateThreshold = referenceDeviateThreshold;
            // The three amounts are doubles stored exactly as passed. This method does not require
            // them to be positive or to keep any order among HighAmount, NormalAmount and
            // LowAmount, so values such as 0, -5 or NaN reach the input unchanged.
            input.NormalAmount              = normalAmount;
            input.HighAmount                = highAmount;
            input.LowAmount                 = lowAmount;
            input.SeparatelyCalculateFlag   = separatelyCalculateFlag;
            // terminationDate is a DateTime value and cannot be null. A caller with no end date
            // must still pass some value, and default(DateTime) would be stored as is.
            input.TerminationDate           = terminationDate;

            // Delegating to the input-based overload keeps command assembly in one place. Because
            // that overload is virtual, an override of it in a subclass is what runs here, and
            // whatever it returns is returned unchanged.
            return GetFundSmartInvestmentTransferCommand( 
                sender, 
                callBack, 
                input
            );
        }

        /// <summary>
        /// 异步执行"基金定投转换"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        public virtual void AsynFundSmartInvestmentTransfer (
            object sender,
            CommandCallBack callBack,
            ICFundSmartInvestmentTransferInput input
        )
        {
            // This input-based Asyn overload creates its command directly instead of calling the
            // matching Get method. A change to how the Get method, or an override of it, assembles
            // the command therefore does not reach this path, and the two have to be kept
            // consistent by hand.
            weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartInvestmentTransferCommand cmd = new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartInvestmentTransferCommand();
            
            // The sender argument is stored on the command's Receiver property. The names differ,
            // but it is the same object.
            cmd.Receiver = sender;
            // All three properties are assigned before the command is submitted below, so the
            // command is complete when it is handed over. This method returns void, so no result
            // comes back from this call itself.
            cmd.CallBack = callBack;
            // The input is attached as passed. Nothing here checks it for null or looks at its
            // fields, so a null input is submitted as null.
            cmd.Input = input;
            
            // The command is handed to the object returned by BZCommandExecute.getInstance(). This
            // method does not use any result of AsynExecute and returns as soon as that call
            // returns.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// 异步执行"基金定投转换"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        public virtual void AsynFundSmartInvestmentTransfer (
            object sender,
            CommandCallBack callBack,
            string customerNo,
            string appointmentName,
            string outFundCode,
            string outShareType,
            string outTransactionsAccount,
            string inFundCode,
            string inShareType,
            string inTransactionsAccount,
            string cycleUnit,
            string cycleValue,
            string transactionsDate,
            string referenceIndexCode,
            string referenceAverageType,
            string referenceDeviateThreshold,
            double normalAmount,
            double highAmount,
            double lowAmount,
            string separatelyCalculateFlag,
            DateTime terminationDate
        )
        {
            // This repeats the copy-in step of the flat Get overload instead of sharing it. Adding
            // a field to ICFundSmartInvestmentTransferInput therefore means updating both flat
            // overloads of this operation.
            ICFundSmartInvestmentTransferInput input = new ICFundSmartInvestmentTransferInput();
            // The field order matches the flat Get overload exactly: customer and appointment
            // name, then the out triple, then the in triple, then cycle and reference fields,
            // amounts, flag and termination date. Positional callers can move between the two
            // overloads without reordering arguments.
            input.CustomerNo                = customerNo;
            input.AppointmentName           = appointmentName;
            input.OutFundCode               = outFundCode;
            input.OutShareType              = outShareType;
            input.OutTransactionsAccount    = outTransactionsAccount;
            input.InFundCode                = inFundCode;
            input.InShareType               = inShareType;
            input.InTransactionsAccount     = inTransactionsAccount;
            input.CycleUnit                 = cycleUnit;
            input.CycleValue                = cycleValue;
            input.TransactionsDate          = transactionsDate;
            input.ReferenceIndexCode        = referenceIndexCode;
            input.ReferenceAverageType      = referenceAverageType;
            input.ReferenceDeviateThreshold = referenceDeviateThreshold;
            // As in the Get overload, the three amounts go in without any sign or ordering check.
            input.NormalAmount              = normalAmount;
            input.HighAmount                = highAmount;
            input.LowAmount                 = lowAmount;
            input.SeparatelyCalculateFlag   = separatelyCalculateFlag;
            input.TerminationDate           = terminationDate;

            // The command is not built here. It is built and submitted by the input-based overload
            // (or an override of it), so every change to submission belongs there.
            AsynFundSmartInvestmentTransfer(
                sender, 
                callBack, 
                input
            );
        }
        #endregion
        #endregion

        #region 方法：基金定投转换修改
        #region 方法：获得"基金定投转换修改"命令(基于输入参数类)
        /// <summary>
        /// 获得"基金定投转换修改"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartInvestmentTransferUpdateCommand GetFundSmartInvestmentTransferUpdateCommand(
            object sender,
            CommandCallBack callBack,
            ICFundSmartInvestmentTransferUpdateInput input
        )
        {
            // An object initializer sets Receiver, CallBack and Input on a new command, which is
            // returned without being submitted. The caller decides whether and when to run it, and
            // no argument is checked first.
            return new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartInvestmentTransferUpdateCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input    = input
            } ;
        }

        /// <summary>
        /// 获得"基金定投转换修改"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartInvestmentTransferUpdateCommand GetFundSmartInvestmentTransferUpdateCommand(
            object sender,
            CommandCallBack callBack,
            string customerNo,
            string agreementNo,
            string outFundCode,
            string outShareType,
            string outTransactionsAccount,
            string inFundCode,
            string inShareType,
            string inTransactionsAccount,
            string cycleUnit,
            string cycleValue,
            string transactionsDate,
            string referenceIndexCode,
            string referenceAverageType,
            string referenceDeviateThreshold,
            double normalAmount,
            double highAmount,
            double lowAmount,
            string separatelyCalculateFlag,
            DateTime terminationDate
        )
        {
            // The update input differs from the create input of this operation in one field: it
            // carries AgreementNo where the create input carries AppointmentName. All other
            // fields, and their positions in the parameter list, are the same.
            ICFundSmartInvestmentTransferUpdateInput input = new ICFundSmartInvestmentTransferUpdateInput();
            input.CustomerNo                = customerNo;
            // AgreementNo is the second string parameter, directly after customerNo. Both are
            // strings, so swapping them at a call site compiles without warning and sends the
            // customer number as the agreement number.
            input.AgreementNo               = agreementNo;
            input.OutFundCode               = outFundCode;
            input.OutShareType              = outShareType;
            input.OutTransactionsAccount    = outTransactionsAccount;
            input.InFundCode                = inFundCode;
            input.InShareType               = inShareType;
            input.InTransactionsAccount     = inTransactionsAccount;
            // The cycle fields and TransactionsDate are copied as raw strings, just as in the
            // create overload. No date or number parsing takes place here.
            input.CycleUnit                 = cycleUnit;
            input.CycleValue                = cycleValue;
            input.TransactionsDate          = transactionsDate;
            input.ReferenceIndexCode        = referenceIndexCode;
            input.ReferenceAverageType      = referenceAverageType;
            input.ReferenceDeviateThreshold = referenceDeviateThreshold;
            // The amounts are stored unchecked. This update path applies no limit that the create
            // path does not.
            input.NormalAmount              = normalAmount;
            input.HighAmount                = highAmount;
            input.LowAmount                 = lowAmount;
            input.SeparatelyCalculateFlag   = separatelyCalculateFlag;
            // terminationDate is a non-nullable DateTime, so an update always carries some date
            // value, even when the caller passes default(DateTime).
            input.TerminationDate           = terminationDate;

            // This forwards to the input-based Get overload defined just above. That overload
            // returns a new command without submitting it, so this method does not submit anything
            // either.
            return GetFundSmartInvestmentTransferUpdateCommand( 
                sender, 
                callBack, 
                input
            );
        }

        /// <summary>
        /// 异步执行"基金定投转换修改"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        public virtual void AsynFundSmartInvestmentTransferUpdate (
            object sender,
            CommandCallBack callBack,
            ICFundSmartInvestmentTransferUpdateInput input
        )
        {
            // As with the create operation, this Asyn overload builds its own command instead of
            // reusing GetFundSmartInvestmentTransferUpdateCommand, so changes to that method do
            // not affect what is submitted here.
            weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartInvestmentTransferUpdateCommand cmd = new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartInvestmentTransferUpdateCommand();
            
            // These assignments set the same three properties as the initializer in the Get
            // overload, one statement at a time, so the submitted command has the same shape as
            // the one the Get overload returns.
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            
            // The command is submitted through BZCommandExecute.getInstance().AsynExecute. The
            // method returns nothing, and it does not use any result from that call.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// 异步执行"基金定投转换修改"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        public virtual void AsynFundSmartInvestmentTransferUpdate (
            object sender,
            CommandCallBack callBack,
            string customerNo,
            string agreementNo,
            string outFundCode,
            string outShareType,
            string outTransactionsAccount,
            string inFundCode,
            string inShareType,
            string inTransactionsAccount,
            string cycleUnit,
            string cycleValue,
            string transactionsDate,
            string referenceIndexCode,
            string referenceAverageType,
            string referenceDeviateThreshold,
            double normalAmount,
            double highAmount,
            double lowAmount,
            string separatelyCalculateFlag,
            DateTime terminationDate
        )
        {
            // A new update input is created per call and filled in the same field order as the
            // flat Get overload, so the two flat overloads stay interchangeable for positional
            // callers.
            ICFundSmartInvestmentTransferUpdateInput input = new ICFundSmartInvestmentTransferUpdateInput();
            input.CustomerNo                = customerNo;
            input.AgreementNo               = agreementNo;
            input.OutFundCode               = outFundCode;
            input.OutShareType              = outShareType;
            input.OutTransactionsAccount    = outTransactionsAccount;
            input.InFundCode                = inFundCode;
            input.InShareType               = inShareType;
            input.InTransactionsAccount     = inTransactionsAccount;
            input.CycleUnit                 = cycleUnit;
            input.CycleValue                = cycleValue;
            input.TransactionsDate          = transactionsDate;
            input.ReferenceIndexCode        = referenceIndexCode;
            input.ReferenceAverageType      = referenceAverageType;
            input.ReferenceDeviateThreshold = referenceDeviateThreshold;
            input.NormalAmount              = normalAmount;
            input.HighAmount                = highAmount;
            input.LowAmount                 = lowAmount;
            input.SeparatelyCalculateFlag   = separatelyCalculateFlag;
            input.TerminationDate           = terminationDate;

            // This forwards to the input-based Asyn overload, which creates and submits the
            // command. This overload itself never touches BZCommandExecute.
            AsynFundSmartInvestmentTransferUpdate(
                sender, 
                callBack, 
                input
            );
        }
        #endregion
        #endregion

        #region 方法：定投状态修改
        #region 方法：获得"定投状态修改"命令(基于输入参数类)
        /// <summary>
        /// 获得"定投状态修改"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentStateUpdateCommand GetFundSmartTrendInvestmentStateUpdateCommand(
            object sender,
            CommandCallBack callBack,
            ICFundSmartTrendInvestmentStateUpdateInput input
        )
        {
            // A new state-change command is returned with Receiver, CallBack and Input set and is
            // not submitted. A null input or callback is stored as it is.
            return new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentStateUpdateCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input    = input
            } ;
        }

        /// <summary>
        /// 获得"定投状态修改"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentStateUpdateCommand GetFundSmartTrendInvestmentStateUpdateCommand(
            object sender,
            CommandCallBack callBack,
            string customerNo,
            string agreementNo,
            string operateType
        )
        {
            // The state-change input has only three fields: CustomerNo, AgreementNo and
            // OperateType. It does not carry any of the plan's fund or amount fields.
            ICFundSmartTrendInvestmentStateUpdateInput input = new ICFundSmartTrendInvestmentStateUpdateInput();
            input.CustomerNo               = customerNo;
            input.AgreementNo              = agreementNo;
            // OperateType is taken as given. This method has no list of accepted values, so any
            // string, including an empty one, is placed on the input.
            input.OperateType              = operateType;

            // This delegates to the input-based overload above, so an override of that overload
            // also controls what this flat overload returns.
            return GetFundSmartTrendInvestmentStateUpdateCommand( 
                sender, 
                callBack, 
                input
            );
        }

        /// <summary>
        /// 异步执行"定投状态修改"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        public virtual void AsynFundSmartTrendInvestmentStateUpdate (
            object sender,
            CommandCallBack callBack,
            ICFundSmartTrendInvestmentStateUpdateInput input
        )
        {
            // This builds its own command instead of calling
            // GetFundSmartTrendInvestmentStateUpdateCommand, so an override of that Get method
            // does not change what is submitted here.
            weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentStateUpdateCommand cmd = new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentStateUpdateCommand();
            
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            
            // Submission is the last step, after all three properties are assigned. The method
            // then returns without waiting for or reading any outcome.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// 异步执行"定投状态修改"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        public virtual void AsynFundSmartTrendInvestmentStateUpdate (
            object sender,
            CommandCallBack callBack,
            string customerNo,
            string agreementNo,
            string operateType
        )
        {
            // The input is filled with the same three values in the same order as the flat Get
            // overload. Then the input-based Asyn overload is called.
            ICFundSmartTrendInvestmentStateUpdateInput input = new ICFundSmartTrendInvestmentStateUpdateInput();
            input.CustomerNo               = customerNo;
            input.AgreementNo              = agreementNo;
            input.OperateType              = operateType;

            // Forwarding here means an override of the input-based Asyn overload also governs this
            // flat overload.
            AsynFundSmartTrendInvestmentStateUpdate(
                sender, 
                callBack, 
                input
            );
        }
        #endregion
        #endregion

        #region 方法：趋势定投查询
        #region 方法：获得"趋势定投查询"命令(基于输入参数类)
        /// <summary>
        /// 获得"趋势定投查询"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentQueryCommand GetFundSmartTrendInvestmentQueryCommand(
            object sender,
            CommandCallBack callBack,
            ICFundSmartTrendInvestmentQueryInput input
        )
        {
            // The query command is assembled like the others: Receiver from sender, CallBack and
            // Input as passed. It is returned without being run.
            return new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentQueryCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input    = input
            } ;
        }

        /// <summary>
        /// 获得"趋势定投查询"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentQueryCommand GetFundSmartTrendInvestmentQueryCommand(
            object sender,
            CommandCallBack callBack,
            string customerNo,
            string transactionsType
        )
        {
            // The query input carries only CustomerNo and TransactionsType. For example, calling
            // this overload with a form, a callback, "C01" and "T" creates an input with
            // CustomerNo "C01" and TransactionsType "T". The input-based overload then returns a
            // command whose Receiver is that form, whose CallBack is that callback, and whose
            // Input is that input.
            ICFundSmartTrendInvestmentQueryInput input = new ICFundSmartTrendInvestmentQueryInput();
            input.CustomerNo               = customerNo;
            input.TransactionsType         = transactionsType;

            // The result of the input-based overload is returned unchanged and is not submitted
            // here.
            return GetFundSmartTrendInvestmentQueryCommand( 
                sender, 
                callBack, 
                input
            );
        }

        /// <summary>
        /// 异步执行"趋势定投查询"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        public virtual void AsynFundSmartTrendInvestmentQuery (
            object sender,
            CommandCallBack callBack,
            ICFundSmartTrendInvestmentQueryInput input
        )
        {
            // This creates the query command directly instead of reusing the Get method above, so
            // the two construction paths are independent.
            weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentQueryCommand cmd = new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentQueryCommand();
            
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            
            // The query is only submitted here, so no query result is available when this method
            // returns.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// 异步执行"趋势定投查询"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        public virtual void AsynFundSmartTrendInvestmentQuery (
            object sender,
            CommandCallBack callBack,
            string customerNo,
            string transactionsType
        )
        {
            // The same two fields are copied as in the flat Get overload. Nothing is checked, so a
            // null customer number is passed on as null.
            ICFundSmartTrendInvestmentQueryInput input = new ICFundSmartTrendInvestmentQueryInput();
            input.CustomerNo               = customerNo;
            input.TransactionsType         = transactionsType;

            // This forwards to the input-based overload, which does the submitting.
            AsynFundSmartTrendInvestmentQuery(
                sender, 
                callBack, 
                input
            );
        }
        #endregion
        #endregion

        #region 方法：趋势定投
        #region 方法：获得"趋势定投"命令(基于输入参数类)
        /// <summary>
        /// 获得"趋势定投"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentPurchaseCommand GetFundSmartTrendInvestmentPurchaseCommand(
            object sender,
            CommandCallBack callBack,
            ICFundSmartTrendInvestmentPurchaseInput input
        )
        {
            // The trend plan command is assembled with an object initializer and returned
            // unsubmitted. Receiver, CallBack and Input are the only properties set.
            return new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentPurchaseCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input    = input
            } ;
        }

        /// <summary>
        /// 获得"趋势定投"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentPurchaseCommand GetFundSmartTrendInvestmentPurchaseCommand(
            object sender,
            CommandCallBack callBack,
            string customerNo,
            string appointmentName,
            string highRiskFundCode,
            string highRiskShareType,
            string highRiskTransactionsAccount,
            string lowRiskFundCode,
            string lowRiskShareType,
            string lowRiskTransactionsAccount,
            string cycleUnit,
            string cycleValue,
            string transactionsDate,
            string referenceIndexCode,
            string shortAverage,
            string mediumAverage,
            string longAverage,
            string triggerStyle,
            double amount,
            string separatelyCalculateFlag,
            DateTime terminationDate
        )
        {
            // The trend plan input has a different shape from the ordinary transfer input. It has
            // two fund triples marked high-risk and low-risk instead of out and in. It has short,
            // medium and long averages plus a trigger style instead of an average type and a
            // deviate threshold. It has one Amount instead of normal, high and low amounts.
            ICFundSmartTrendInvestmentPurchaseInput input = new ICFundSmartTrendInvestmentPurchaseInput();
            input.CustomerNo                     = customerNo;
            input.AppointmentName                = appointmentName;
            // The high-risk triple comes first and the low-risk triple second. Each is three
            // strings in the order fund code, share type, transactions account, so swapping the
            // two groups at a call site is not caught by the compiler.
            input.HighRiskFundCode               = highRiskFundCode;
            input.HighRiskShareType              = highRiskShareType;
            input.HighRiskTransactionsAccount    = highRiskTransactionsAccount;
            input.LowRiskFundCode                = lowRiskFundCode;
            input.LowRiskShareType               = lowRiskShareType;
            input.LowRiskTransactionsAccount     = lowRiskTransactionsAccount;
            input.CycleUnit                      = cycleUnit;
            input.CycleValue                     = cycleValue;
            input.TransactionsDate               = transactionsDate;
            input.ReferenceIndexCode             = referenceIndexCode;
            // ShortAverage, MediumAverage and LongAverage are strings. This method does not check
            // that they are numeric or in increasing order, so for example "60", "20", "5" would
            // be stored exactly as given.
            input.ShortAverage                   = shortAverage;
            input.MediumAverage                  = mediumAverage;
            input.LongAverage                    = longAverage;
            // TriggerStyle is copied without checking it against any set of values.
            input.TriggerStyle                   = triggerStyle;
            // Amount is a single double stored unchecked. Zero or a negative value reaches the
            // input as passed.
            input.Amount                         = amount;
            input.SeparatelyCalculateFlag        = separatelyCalculateFlag;
            input.TerminationDate                = terminationDate;

            // This delegates to the input-based Get overload, which returns the command without
            // submitting it.
            return GetFundSmartTrendInvestmentPurchaseCommand( 
                sender, 
                callBack, 
                input
            );
        }

        /// <summary>
        /// 异步执行"趋势定投"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        public virtual void AsynFundSmartTrendInvestmentPurchase (
            object sender,
            CommandCallBack callBack,
            ICFundSmartTrendInvestmentPurchaseInput input
        )
        {
            // This Asyn overload creates its command independently of
            // GetFundSmartTrendInvestmentPurchaseCommand, so an override of that Get method does
            // not change what is submitted.
            weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentPurchaseCommand cmd = new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentPurchaseCommand();
            
            // The three properties are assigned before submission, which matches what the Get
            // overload's initializer produces.
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            
            // The command is handed to BZCommandExecute.getInstance().AsynExecute, and the method
            // then returns. Nothing from the execution flows back through this method.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// 异步执行"趋势定投"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        public virtual void AsynFundSmartTrendInvestmentPurchase (
            object sender,
            CommandCallBack callBack,
            string customerNo,
            string appointmentName,
            string highRiskFundCode,
            string highRiskShareType,
            string highRiskTransactionsAccount,
            string lowRiskFundCode,
            string lowRiskShareType,
            string lowRiskTransactionsAccount,
            string cycleUnit,
            string cycleValue,
            string transactionsDate,
            string referenceIndexCode,
            string shortAverage,
            string mediumAverage,
            string longAverage,
            string triggerStyle,
            double amount,
            string separatelyCalculateFlag,
            DateTime terminationDate
        )
        {
            // A fresh purchase input is filled in the same field order as the flat Get overload,
            // so the argument lists of the two overloads line up one-to-one.
            ICFundSmartTrendInvestmentPurchaseInput input = new ICFundSmartTrendInvestmentPurchaseInput();
            input.CustomerNo                     = customerNo;
            input.AppointmentName                = appointmentName;
            input.HighRiskFundCode               = highRiskFundCode;
            input.HighRiskShareType              = highRiskShareType;
            input.HighRiskTransactionsAccount    = highRiskTransactionsAccount;
            input.LowRiskFundCode                = lowRiskFundCode;
            input.LowRiskShareType               = lowRiskShareType;
            input.LowRiskTransactionsAccount     = lowRiskTransactionsAccount;
            input.CycleUnit                      = cycleUnit;
            input.CycleValue                     = cycleValue;
            input.TransactionsDate               = transactionsDate;
            input.ReferenceIndexCode             = referenceIndexCode;
            input.ShortAverage                   = shortAverage;
            input.MediumAverage                  = mediumAverage;
            input.LongAverage                    = longAverage;
            input.TriggerStyle                   = triggerStyle;
            input.Amount                         = amount;
            input.SeparatelyCalculateFlag        = separatelyCalculateFlag;
            input.TerminationDate                = terminationDate;

            // This forwards to the input-based Asyn overload, so submission logic lives in only
            // one method per operation.
            AsynFundSmartTrendInvestmentPurchase(
                sender, 
                callBack, 
                input
            );
        }
        #endregion
        #endregion

        #region 方法：趋势定投修改
        #region 方法：获得"趋势定投修改"命令(基于输入参数类)
        /// <summary>
        /// 获得"趋势定投修改"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentPurchaseUpateCommand GetFundSmartTrendInvestmentPurchaseUpateCommand(
            object sender,
            CommandCallBack callBack,
            ICFundSmartTrendInvestmentPurchaseUpateInput input
        )
        {
            // The trend plan update command is returned with Receiver, CallBack and Input set and
            // is not submitted.
            return new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentPurchaseUpateCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input    = input
            } ;
        }

        /// <summary>
        /// 获得"趋势定投修改"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentPurchaseUpateCommand GetFundSmartTrendInvestmentPurchaseUpateCommand(
            object sender,
            CommandCallBack callBack,
            string agreementNo,
            string customerNo,
            string highRiskFundCode,
            string highRiskShareType,
            string highRiskTransactionsAccount,
            string lowRiskFundCode,
            string lowRiskShareType,
            string lowRiskTransactionsAccount,
            string cycleUnit,
            string cycleValue,
            string transactionsDate,
            string referenceIndexCode,
            string shortAverage,
            string mediumAverage,
            string longAverage,
            string triggerStyle,
            double amount,
            string separatelyCalculateFlag,
            DateTime terminationDate
        )
        {
            // This parameter list starts with agreementNo and then customerNo. Every other
            // overload here that takes both uses customerNo first. Both are strings, so a
            // positional caller copying arguments from another overload compiles fine but swaps
            // the two values.
            ICFundSmartTrendInvestmentPurchaseUpateInput input = new ICFundSmartTrendInvestmentPurchaseUpateInput();
            // The update input has AgreementNo where the trend purchase input has AppointmentName.
            // The later fields match the purchase input in name and order.
            input.AgreementNo                    = agreementNo;
            input.CustomerNo                     = customerNo;
            input.HighRiskFundCode               = highRiskFundCode;
            input.HighRiskShareType              = highRiskShareType;
            input.HighRiskTransactionsAccount    = highRiskTransactionsAccount;
            input.LowRiskFundCode                = lowRiskFundCode;
            input.LowRiskShareType               = lowRiskShareType;
            input.LowRiskTransactionsAccount     = lowRiskTransactionsAccount;
            input.CycleUnit                      = cycleUnit;
            input.CycleValue                     = cycleValue;
            input.TransactionsDate               = transactionsDate;
            input.ReferenceIndexCode             = referenceIndexCode;
            input.ShortAverage                   = shortAverage;
            // The averages and trigger style go in as raw strings, as in the purchase overload. An
            // update applies no extra checks.
            input.MediumAverage                  = mediumAverage;
            input.LongAverage                    = longAverage;
            input.TriggerStyle                   = triggerStyle;
            // Amount is stored unchecked, so an update can set any double, including zero or a
            // negative value.
            input.Amount                         = amount;
            input.SeparatelyCalculateFlag        = separatelyCalculateFlag;
            input.TerminationDate                = terminationDate;

            // The result of the input-based overload above is returned as it is, still
            // unsubmitted.
            return GetFundSmartTrendInvestmentPurchaseUpateCommand( 
                sender, 
                callBack, 
                input
            );
        }

        /// <summary>
        /// 异步执行"趋势定投修改"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        public virtual void AsynFundSmartTrendInvestmentPurchaseUpate (
            object sender,
            CommandCallBack callBack,
            ICFundSmartTrendInvestmentPurchaseUpateInput input
        )
        {
            // The command is built here directly rather than through
            // GetFundSmartTrendInvestmentPurchaseUpateCommand, so an override of that Get method
            // does not affect this submission path.
            weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentPurchaseUpateCommand cmd = new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentPurchaseUpateCommand();
            
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            
            // The command is submitted last, after its input is attached. The method returns void
            // and does not use any outcome of that call.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// 异步执行"趋势定投修改"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        public virtual void AsynFundSmartTrendInvestmentPurchaseUpate (
            object sender,
            CommandCallBack callBack,
            string agreementNo,
            string customerNo,
            string highRiskFundCode,
            string highRiskShareType,
            string highRiskTransactionsAccount,
            string lowRiskFundCode,
            string lowRiskShareType,
            string lowRiskTransactionsAccount,
            string cycleUnit,
            string cycleValue,
            string transactionsDate,
            string referenceIndexCode,
            string shortAverage,
            string mediumAverage,
            string longAverage,
            string triggerStyle,
            double amount,
            string separatelyCalculateFlag,
            DateTime terminationDate
        )
        {
            // Fields are copied in the same agreement-first order as the flat Get overload, so
            // these two overloads at least agree with each other.
            ICFundSmartTrendInvestmentPurchaseUpateInput input = new ICFundSmartTrendInvestmentPurchaseUpateInput();
            input.AgreementNo                    = agreementNo;
            input.CustomerNo                     = customerNo;
            input.HighRiskFundCode               = highRiskFundCode;
            input.HighRiskShareType              = highRiskShareType;
            input.HighRiskTransactionsAccount    = highRiskTransactionsAccount;
            input.LowRiskFundCode                = lowRiskFundCode;
            input.LowRiskShareType               = lowRiskShareType;
            input.LowRiskTransactionsAccount     = lowRiskTransactionsAccount;
            input.CycleUnit                      = cycleUnit;
            input.CycleValue                     = cycleValue;
            input.TransactionsDate               = transactionsDate;
            input.ReferenceIndexCode             = referenceIndexCode;
            input.ShortAverage                   = shortAverage;
            input.MediumAverage                  = mediumAverage;
            input.LongAverage                    = longAverage;
            input.TriggerStyle                   = triggerStyle;
            input.Amount                         = amount;
            input.SeparatelyCalculateFlag        = separatelyCalculateFlag;
            input.TerminationDate                = terminationDate;

            // This forwards to the input-based Asyn overload, which builds and submits the
            // command.
            AsynFundSmartTrendInvestmentPurchaseUpate(
                sender, 
                callBack, 
                input
            );
        }
        #endregion
        #endregion

        #region 方法：趋势定投转换
        #region 方法：获得"趋势定投转换"命令(基于输入参数类)
        /// <summary>
        /// 获得"趋势定投转换"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentTransferCommand GetFundSmartTrendInvestmentTransferCommand(
            object sender,
            CommandCallBack callBack,
            ICFundSmartTrendInvestmentTransferInput input
        )
        {
            // The trend transfer command is assembled with an object initializer and returned
            // without being submitted.
            return new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentTransferCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input    = input
            } ;
        }

        /// <summary>
        /// 获得"趋势定投转换"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentTransferCommand GetFundSmartTrendInvestmentTransferCommand(
            object sender,
            CommandCallBack callBack,
            string customerNo,
            string appointmentName,
            string outFundCode,
            string outShareType,
            string outTransactionsAccount,
            string highRiskFundCode,
            string highRiskShareType,
            string highRiskTransactionsAccount,
            string lowRiskFundCode,
            string lowRiskShareType,
            string lowRiskTransactionsAccount,
            string cycleUnit,
            string cycleValue,
            string transactionsDate,
            string referenceIndexCode,
            string shortAverage,
            string mediumAverage,
            string longAverage,
            string triggerStyle,
            double amount,
            string separatelyCalculateFlag,
            DateTime terminationDate
        )
        {
            // The trend transfer input combines the trend plan fields with an out-side fund. After
            // CustomerNo and AppointmentName come OutFundCode, OutShareType and
            // OutTransactionsAccount, and then the high-risk and low-risk triples exactly as in
            // the trend purchase input.
            ICFundSmartTrendInvestmentTransferInput input = new ICFundSmartTrendInvestmentTransferInput();
            input.CustomerNo                     = customerNo;
            input.AppointmentName                = appointmentName;
            // Three fund triples follow one another, nine strings in all, in the order out,
            // high-risk, low-risk. A misplaced argument among them shows no compile error.
            input.OutFundCode                    = outFundCode;
            input.OutShareType                   = outShareType;
            input.OutTransactionsAccount         = outTransactionsAccount;
            input.HighRiskFundCode               = highRiskFundCode;
            input.HighRiskShareType              = highRiskShareType;
            input.HighRiskTransactionsAccount    = highRiskTransactionsAccount;
            input.LowRiskFundCode                = lowRiskFundCode;
            input.LowRiskShareType               = lowRiskShareType;
            input.LowRiskTransactionsAccount     = lowRiskTransactionsAccount;
            input.CycleUnit                      = cycleUnit;
            input.CycleValue                     = cycleValue;
            input.TransactionsDate               = transactionsDate;
            input.ReferenceIndexCode             = referenceIndexCode;
            // The averages and trigger style are stored as strings without any ordering or value
            // check.
            input.ShortAverage                   = shortAverage;
            input.MediumAverage                  = mediumAverage;
            input.LongAverage                    = longAverage;
            input.TriggerStyle                   = triggerStyle;
            // Amount is a single double stored as passed. Unlike the ordinary transfer input,
            // there are no separate high and low amounts.
            input.Amount                         = amount;
            input.SeparatelyCalculateFlag        = separatelyCalculateFlag;
            // terminationDate cannot be null, so default(DateTime) is what gets stored when a
            // caller has no real date.
            input.TerminationDate                = terminationDate;

            // This delegates to the input-based Get overload, whose command is returned
            // unsubmitted.
            return GetFundSmartTrendInvestmentTransferCommand( 
                sender, 
                callBack, 
                input
            );
        }

        /// <summary>
        /// 异步执行"趋势定投转换"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        public virtual void AsynFundSmartTrendInvestmentTransfer (
            object sender,
            CommandCallBack callBack,
            ICFundSmartTrendInvestmentTransferInput input
        )
        {
            // This builds its own command, independent of
            // GetFundSmartTrendInvestmentTransferCommand, so the two paths have to be kept
            // consistent by hand.
            weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentTransferCommand cmd = new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentTransferCommand();
            
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            
            // The command is passed to BZCommandExecute.getInstance().AsynExecute. No value is
            // returned to the caller.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }

        /// <summary>
        /// 异步执行"趋势定投转换"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        public virtual void AsynFundSmartTrendInvestmentTransfer (
            object sender,
            CommandCallBack callBack,
            string customerNo,
            string appointmentName,
            string outFundCode,
            string outShareType,
            string outTransactionsAccount,
            string highRiskFundCode,
            string highRiskShareType,
            string highRiskTransactionsAccount,
            string lowRiskFundCode,
            string lowRiskShareType,
            string lowRiskTransactionsAccount,
            string cycleUnit,
            string cycleValue,
            string transactionsDate,
            string referenceIndexCode,
            string shortAverage,
            string mediumAverage,
            string longAverage,
            string triggerStyle,
            double amount,
            string separatelyCalculateFlag,
            DateTime terminationDate
        )
        {
            // The input is filled in the same order as the flat Get overload of this operation,
            // one argument per property.
            ICFundSmartTrendInvestmentTransferInput input = new ICFundSmartTrendInvestmentTransferInput();
            input.CustomerNo                     = customerNo;
            input.AppointmentName                = appointmentName;
            input.OutFundCode                    = outFundCode;
            input.OutShareType                   = outShareType;
            input.OutTransactionsAccount         = outTransactionsAccount;
            input.HighRiskFundCode               = highRiskFundCode;
            input.HighRiskShareType              = highRiskShareType;
            input.HighRiskTransactionsAccount    = highRiskTransactionsAccount;
            input.LowRiskFundCode                = lowRiskFundCode;
            input.LowRiskShareType               = lowRiskShareType;
            input.LowRiskTransactionsAccount     = lowRiskTransactionsAccount;
            input.CycleUnit                      = cycleUnit;
            input.CycleValue                     = cycleValue;
            input.TransactionsDate               = transactionsDate;
            input.ReferenceIndexCode             = referenceIndexCode;
            input.ShortAverage                   = shortAverage;
            input.MediumAverage                  = mediumAverage;
            input.LongAverage                    = longAverage;
            input.TriggerStyle                   = triggerStyle;
            input.Amount                         = amount;
            input.SeparatelyCalculateFlag        = separatelyCalculateFlag;
            input.TerminationDate                = terminationDate;

            // This forwards to the input-based Asyn overload, so an override of that overload also
            // governs this one.
            AsynFundSmartTrendInvestmentTransfer(
                sender, 
                callBack, 
                input
            );
        }
        #endregion
        #endregion

        #region 方法：趋势定投转换修改
        #region 方法：获得"趋势定投转换修改"命令(基于输入参数类)
        /// <summary>
        /// 获得"趋势定投转换修改"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentTransferUpdateCommand GetFundSmartTrendInvestmentTransferUpdateCommand(
            object sender,
            CommandCallBack callBack,
            ICFundSmartTrendInvestmentTransferUpdateInput input
        )
        {
            // The trend transfer update command is returned with Receiver, CallBack and Input set
            // and is not submitted.
            return new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentTransferUpdateCommand()
            {
                Receiver = sender,
                CallBack = callBack,
                Input    = input
            } ;
        }

        /// <summary>
        /// 获得"趋势定投转换修改"命令(基于操作数据索引)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <returns>命令对象</returns>
        public virtual weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentTransferUpdateCommand GetFundSmartTrendInvestmentTransferUpdateCommand(
            object sender,
            CommandCallBack callBack,
            string customerNo,
            string agreementNo,
            string outFundCode,
            string outShareType,
            string outTransactionsAccount,
            string highRiskFundCode,
            string highRiskShareType,
            string highRiskTransactionsAccount,
            string lowRiskFundCode,
            string lowRiskShareType,
            string lowRiskTransactionsAccount,
            string cycleUnit,
            string cycleValue,
            string transactionsDate,
            string referenceIndexCode,
            string shortAverage,
            string mediumAverage,
            string longAverage,
            string triggerStyle,
            double amount,
            string separatelyCalculateFlag,
            DateTime terminationDate
        )
        {
            // This update input carries AgreementNo where the trend transfer input carries
            // AppointmentName. customerNo stays the first string parameter, unlike the trend plan
            // update overloads, which put agreementNo first.
            ICFundSmartTrendInvestmentTransferUpdateInput input = new ICFundSmartTrendInvestmentTransferUpdateInput();
            input.CustomerNo                     = customerNo;
            input.AgreementNo                    = agreementNo;
            // The out, high-risk and low-risk triples follow in the same order as in the trend
            // transfer input, so existing positional calls carry over apart from the agreement
            // field.
            input.OutFundCode                    = outFundCode;
            input.OutShareType                   = outShareType;
            input.OutTransactionsAccount         = outTransactionsAccount;
            input.HighRiskFundCode               = highRiskFundCode;
            input.HighRiskShareType              = highRiskShareType;
            input.HighRiskTransactionsAccount    = highRiskTransactionsAccount;
            input.LowRiskFundCode                = lowRiskFundCode;
            input.LowRiskShareType               = lowRiskShareType;
            input.LowRiskTransactionsAccount     = lowRiskTransactionsAccount;
            input.CycleUnit                      = cycleUnit;
            input.CycleValue                     = cycleValue;
            input.TransactionsDate               = transactionsDate;
            input.ReferenceIndexCode             = referenceIndexCode;
            input.ShortAverage                   = shortAverage;
            input.MediumAverage                  = mediumAverage;
            input.LongAverage                    = longAverage;
            input.TriggerStyle                   = triggerStyle;
            // Amount and the string fields around it go in unchecked, exactly as in the create
            // path.
            input.Amount                         = amount;
            input.SeparatelyCalculateFlag        = separatelyCalculateFlag;
            input.TerminationDate                = terminationDate;

            // The command from the input-based overload above is returned as it is.
            return GetFundSmartTrendInvestmentTransferUpdateCommand( 
                sender, 
                callBack, 
                input
            );
        }

        /// <summary>
        /// 异步执行"趋势定投转换修改"命令(基于输入参数类)
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">回调对象</param>
        /// <param name="input">输入参数</param>
        public virtual void AsynFundSmartTrendInvestmentTransferUpdate (
            object sender,
            CommandCallBack callBack,
            ICFundSmartTrendInvestmentTransferUpdateInput input
        )
        {
            // This input-based Asyn overload builds its command directly instead of calling
            // GetFundSmartTrendInvestmentTransferUpdateCommand.
            weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentTransferUpdateCommand cmd = new weldavan.quarelio.fund.core.biz.gateway.client.command.ICFundSmartTrendInvestmentTransferUpdateCommand();
            
            // Receiver takes the sender argument, and CallBack and Input are set next, so the
            // command is complete before submission.
            cmd.Receiver = sender;
            cmd.CallBack = callBack;
            cmd.Input = input;
            
            // The command is submitted through BZCommandExecute.getInstance().AsynExecute, and the
            // method returns without reading any result.
            BZCommandExecute.getInstance().AsynExecute(cmd);
        }
        #endregion
        #endregion
    }
}
