using System;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    public partial class FundCommandBiz
    {
        /// <summary>
        /// 获取ICQuarelioCurrencyFixedInvestmentOpenCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// CustomerNo 客户号
        /// ProjectName 项目名称
        /// TransactionsAccount 扣款账号
        /// Amount 货币基金月投月取额度
        /// CycleUnit 周期单位代码
        /// CycleValue 周期数值
        /// TransactionsDate 非默认日
        /// SeparatelyCalculateFlag 分段计算标识
        /// TerminationDate 终止日期
        /// IDType 证件类型，WY：微银客户
        /// IDNo 证件号码，当前为手机号</param>
        /// <returns>返回获取的ICQuarelioCurrencyFixedInvestmentOpenCommand实例。</returns>
        public virtual ICQuarelioCurrencyFixedInvestmentOpenCommand GetQuarelioCurrencyFixedInvestmentOpenCommand
            (object sender, CommandCallBack callBack, ICQuarelioCurrencyFixedInvestmentOpenInput input)
        {
            // This only assembles the command and does not run it. The sender is stored as
            // Receiver, not under a field named for the sender, and a new command is created on
            // every call.
            return new ICQuarelioCurrencyFixedInvestmentOpenCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
		}

        /// <summary>
        /// 获取ICQuarelioCurrencyFixedInvestmentOpenCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="customerNo">必录字段：
        /// 客户号</param>
        /// <param name="projectName">必录字段：
        /// 项目名称</param>
        /// <param name="transactionsAccount">必录字段：
        /// 扣款账号</param>
        /// <param name="amount">必录字段：
        /// 货币基金月投月取额度</param>
        /// <param name="cycleUnit">必录字段：
        /// 周期单位代码</param>
        /// <param name="cycleValue">必录字段：
        /// 周期数值</param>
        /// <param name="transactionsDate">必录字段：
        /// 非默认日</param>
        /// <param name="separatelyCalculateFlag">必录字段：
        /// 分段计算标识</param>
        /// <param name="terminationDate">必录字段：
        /// 终止日期</param>
        /// <returns>返回获取的ICQuarelioCurrencyFixedInvestmentOpenCommand实例。</returns>
        public virtual ICQuarelioCurrencyFixedInvestmentOpenCommand GetQuarelioCurrencyFixedInvestmentOpenCommand
            (object sender, CommandCallBack callBack, string customerNo, string projectName, string transactionsAccount, 
            double amount, string cycleUnit, string cycleValue, string transactionsDate, 
            string separatelyCalculateFlag, DateTime terminationDate)
        {
            // Only the nine parameters are copied in. IDType and IDNo, which the input overload
            // lists as required, keep whatever the input type gives them by default. Callers who
            // need them must fill the input themselves and use the other overload.
            ICQuarelioCurrencyFixedInvestmentOpenInput input = new ICQuarelioCurrencyFixedInvestmentOpenInput();
            input.CustomerNo = customerNo;
            input.ProjectName = projectName;
            input.TransactionsAccount = transactionsAccount;
            // Amount is a double, so a value like 0.1 is carried as the nearest binary fraction
            // rather than exactly.
            input.Amount = amount;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            // TerminationDate is a DateTime, while TransactionsDate is passed as a string, so only
            // the termination date is bound to a calendar value here.
            input.TerminationDate = terminationDate;

            // Every overload of this getter ends in the input overload, so an override of that one
            // also changes what this form returns.
            return GetQuarelioCurrencyFixedInvestmentOpenCommand(sender, callBack, input);
		}
		
        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// CustomerNo 客户号
        /// ProjectName 项目名称
        /// TransactionsAccount 扣款账号
        /// Amount 货币基金月投月取额度
        /// CycleUnit 周期单位代码
        /// CycleValue 周期数值
        /// TransactionsDate 非默认日
        /// SeparatelyCalculateFlag 分段计算标识
        /// TerminationDate 终止日期
        /// IDType 证件类型，WY：微银客户
        /// IDNo 证件号码，当前为手机号</param>
        public virtual void  AsynQuarelioCurrencyFixedInvestmentOpen
            (object sender, CommandCallBack callBack, ICQuarelioCurrencyFixedInvestmentOpenInput input)
        {
            // This builds the command itself instead of calling
            // GetQuarelioCurrencyFixedInvestmentOpenCommand. Overriding that virtual getter
            // therefore does not change what runs here, so keep the two in step when the command
            // setup changes.
            ICQuarelioCurrencyFixedInvestmentOpenCommand command = new ICQuarelioCurrencyFixedInvestmentOpenCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;

            // The command is handed to the shared BZCommandExecute instance and this method
            // returns nothing. The outcome reaches the sender only through the callBack stored on
            // the command.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="customerNo">必录字段：
        /// 客户号</param>
        /// <param name="projectName">必录字段：
        /// 项目名称</param>
        /// <param name="transactionsAccount">必录字段：
        /// 扣款账号</param>
        /// <param name="amount">必录字段：
        /// 货币基金月投月取额度</param>
        /// <param name="cycleUnit">必录字段：
        /// 周期单位代码</param>
        /// <param name="cycleValue">必录字段：
        /// 周期数值</param>
        /// <param name="transactionsDate">必录字段：
        /// 非默认日</param>
        /// <param name="separatelyCalculateFlag">必录字段：
        /// 分段计算标识</param>
        /// <param name="terminationDate">必录字段：
        /// 终止日期</param>
        public virtual void  AsynQuarelioCurrencyFixedInvestmentOpen
            (object sender, CommandCallBack callBack, string customerNo, string projectName, string transactionsAccount, 
            double amount, string cycleUnit, string cycleValue, string transactionsDate, 
            string separatelyCalculateFlag, DateTime terminationDate)
        {
            // Same field set as the getter overload above. IDType and IDNo are again left at the
            // input type's defaults.
            ICQuarelioCurrencyFixedInvestmentOpenInput input = new ICQuarelioCurrencyFixedInvestmentOpenInput();
            input.CustomerNo = customerNo;
            input.ProjectName = projectName;
            input.TransactionsAccount = transactionsAccount;
            input.Amount = amount;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            input.TerminationDate = terminationDate;

            // Dispatch goes through the input overload, so an override of that one covers this
            // form too. The getter is not used on this path.
            AsynQuarelioCurrencyFixedInvestmentOpen(sender, callBack, input);
        }
        /// <summary>
        /// 获取ICQuarelioCurrencyFixedInvestmentUpdateCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// CustomerNo 客户号
        /// AgreementNo 协议编号
        /// TransactionsAccount 扣款账号
        /// Amount 货币基金月投月取额度
        /// CycleUnit 周期单位代码
        /// CycleValue 周期数值
        /// TransactionsDate 非默认日
        /// SeparatelyCalculateFlag 分段计算标识
        /// TerminationDate 终止日期
        /// IDType 证件类型，WY：微银客户
        /// IDNo 证件号码，当前为手机号</param>
        /// <returns>返回获取的ICQuarelioCurrencyFixedInvestmentUpdateCommand实例。</returns>
        public virtual ICQuarelioCurrencyFixedInvestmentUpdateCommand GetQuarelioCurrencyFixedInvestmentUpdateCommand
            (object sender, CommandCallBack callBack, ICQuarelioCurrencyFixedInvestmentUpdateInput input)
        {
            // Assembles the update command without running it. AgreementNo takes the place
            // ProjectName has in the open command, and the rest of the field list is the same.
            return new ICQuarelioCurrencyFixedInvestmentUpdateCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
		}

        /// <summary>
        /// 获取ICQuarelioCurrencyFixedInvestmentUpdateCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="customerNo">必录字段：
        /// 客户号</param>
        /// <param name="agreementNo">必录字段：
        /// 协议编号</param>
        /// <param name="transactionsAccount">必录字段：
        /// 扣款账号</param>
        /// <param name="amount">必录字段：
        /// 货币基金月投月取额度</param>
        /// <param name="cycleUnit">必录字段：
        /// 周期单位代码</param>
        /// <param name="cycleValue">必录字段：
        /// 周期数值</param>
        /// <param name="transactionsDate">必录字段：
        /// 非默认日</param>
        /// <param name="separatelyCalculateFlag">必录字段：
        /// 分段计算标识</param>
        /// <param name="terminationDate">必录字段：
        /// 终止日期</param>
        /// <returns>返回获取的ICQuarelioCurrencyFixedInvestmentUpdateCommand实例。</returns>
        public virtual ICQuarelioCurrencyFixedInvestmentUpdateCommand GetQuarelioCurrencyFixedInvestmentUpdateCommand
            (object sender, CommandCallBack callBack, string customerNo, string agreementNo, string transactionsAccount, 
            double amount, string cycleUnit, string cycleValue, string transactionsDate, 
            string separatelyCalculateFlag, DateTime terminationDate)
        {
            // Only the nine parameters are set. IDType and IDNo stay at the input type's defaults,
            // as in the open command.
            ICQuarelioCurrencyFixedInvestmentUpdateInput input = new ICQuarelioCurrencyFixedInvestmentUpdateInput();
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.TransactionsAccount = transactionsAccount;
            input.Amount = amount;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            input.TerminationDate = terminationDate;

            // Ends in the input overload, so an override of that getter also applies here.
            return GetQuarelioCurrencyFixedInvestmentUpdateCommand(sender, callBack, input);
		}
		
        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// CustomerNo 客户号
        /// AgreementNo 协议编号
        /// TransactionsAccount 扣款账号
        /// Amount 货币基金月投月取额度
        /// CycleUnit 周期单位代码
        /// CycleValue 周期数值
        /// TransactionsDate 非默认日
        /// SeparatelyCalculateFlag 分段计算标识
        /// TerminationDate 终止日期
        /// IDType 证件类型，WY：微银客户
        /// IDNo 证件号码，当前为手机号</param>
        public virtual void  AsynQuarelioCurrencyFixedInvestmentUpdate
            (object sender, CommandCallBack callBack, ICQuarelioCurrencyFixedInvestmentUpdateInput input)
        {
            // Built directly rather than through GetQuarelioCurrencyFixedInvestmentUpdateCommand,
            // so an override of the getter is not seen by the asynchronous path.
            ICQuarelioCurrencyFixedInvestmentUpdateCommand command = new ICQuarelioCurrencyFixedInvestmentUpdateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;

            // Nothing is returned. The result of the update reaches the sender only through
            // callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="customerNo">必录字段：
        /// 客户号</param>
        /// <param name="agreementNo">必录字段：
        /// 协议编号</param>
        /// <param name="transactionsAccount">必录字段：
        /// 扣款账号</param>
        /// <param name="amount">必录字段：
        /// 货币基金月投月取额度</param>
        /// <param name="cycleUnit">必录字段：
        /// 周期单位代码</param>
        /// <param name="cycleValue">必录字段：
        /// 周期数值</param>
        /// <param name="transactionsDate">必录字段：
        /// 非默认日</param>
        /// <param name="separatelyCalculateFlag">必录字段：
        /// 分段计算标识</param>
        /// <param name="terminationDate">必录字段：
        /// 终止日期</param>
        public virtual void  AsynQuarelioCurrencyFixedInvestmentUpdate
            (object sender, CommandCallBack callBack, string customerNo, string agreementNo, string transactionsAccount, 
            double amount, string cycleUnit, string cycleValue, string transactionsDate, 
            string separatelyCalculateFlag, DateTime terminationDate)
        {
            // Mirrors the getter overload field for field. Any field added there has to be added
            // here as well, or the two forms will send different inputs.
            ICQuarelioCurrencyFixedInvestmentUpdateInput input = new ICQuarelioCurrencyFixedInvestmentUpdateInput();
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.TransactionsAccount = transactionsAccount;
            input.Amount = amount;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            input.TerminationDate = terminationDate;

            // Dispatch goes through the input overload, so an override of that one covers this
            // form too.
            AsynQuarelioCurrencyFixedInvestmentUpdate(sender, callBack, input);
        }
        /// <summary>
        /// 获取ICQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// CustomerNo 客户号
        /// IDType 证件类型，WY：微银客户
        /// IDNo 证件号码，当前为手机号</param>
        /// <returns>返回获取的ICQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand实例。</returns>
        public virtual ICQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand GetQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand
            (object sender, CommandCallBack callBack, ICQuarelioCurrencyFixedInvestmentOpenInfoQueryInput input)
        {
            // Assembles the open-info query without running it.
            return new ICQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
		}

        /// <summary>
        /// 获取ICQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="customerNo">必录字段：
        /// 客户号</param>
        /// <returns>返回获取的ICQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand实例。</returns>
        public virtual ICQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand GetQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand
            (object sender, CommandCallBack callBack, string customerNo)
        {
            // Only CustomerNo is set. IDType and IDNo, listed as required on the input overload,
            // keep the input type's defaults.
            ICQuarelioCurrencyFixedInvestmentOpenInfoQueryInput input = new ICQuarelioCurrencyFixedInvestmentOpenInfoQueryInput();
            input.CustomerNo = customerNo;

            // Ends in the input overload, so an override of that getter also shapes this form.
            return GetQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand(sender, callBack, input);
		}
		
        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// CustomerNo 客户号
        /// IDType 证件类型，WY：微银客户
        /// IDNo 证件号码，当前为手机号</param>
        public virtual void  AsynQuarelioCurrencyFixedInvestmentOpenInfoQuery
            (object sender, CommandCallBack callBack, ICQuarelioCurrencyFixedInvestmentOpenInfoQueryInput input)
        {
            // Built directly rather than through the getter, so an override of
            // GetQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand is not seen here.
            ICQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand command = new ICQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;

            // The query result is delivered only through callBack; this method returns nothing.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="customerNo">必录字段：
        /// 客户号</param>
        public virtual void  AsynQuarelioCurrencyFixedInvestmentOpenInfoQuery
            (object sender, CommandCallBack callBack, string customerNo)
        {
            // Only CustomerNo is filled in, the same as in the getter overload.
            ICQuarelioCurrencyFixedInvestmentOpenInfoQueryInput input = new ICQuarelioCurrencyFixedInvestmentOpenInfoQueryInput();
            input.CustomerNo = customerNo;

            AsynQuarelioCurrencyFixedInvestmentOpenInfoQuery(sender, callBack, input);
        }
        /// <summary>
        /// 获取ICFundAppointmentTradeQueryCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// CustomerNo 客户号
        /// TransactionsType 交易类型
        /// StartDate 起始时间
        /// IDType 证件类型，WY：微银客户
        /// IDNo 证件号码，当前为手机号</param>
        /// <returns>返回获取的ICFundAppointmentTradeQueryCommand实例。</returns>
        public virtual ICFundAppointmentTradeQueryCommand GetFundAppointmentTradeQueryCommand
            (object sender, CommandCallBack callBack, ICFundAppointmentTradeQueryInput input)
        {
            // Assembles the appointment trade query without running it.
            return new ICFundAppointmentTradeQueryCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
		}

        /// <summary>
        /// 获取ICFundAppointmentTradeQueryCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="customerNo">必录字段：
        /// 客户号</param>
        /// <param name="transactionsType">必录字段：
        /// 交易类型</param>
        /// <returns>返回获取的ICFundAppointmentTradeQueryCommand实例。</returns>
        public virtual ICFundAppointmentTradeQueryCommand GetFundAppointmentTradeQueryCommand
            (object sender, CommandCallBack callBack, string customerNo, string transactionsType)
        {
            // Only CustomerNo and TransactionsType are set. StartDate, IDType and IDNo, which the
            // input overload lists as required, keep the input type's defaults, so a caller that
            // needs a start date must use the input overload.
            ICFundAppointmentTradeQueryInput input = new ICFundAppointmentTradeQueryInput();
            input.CustomerNo = customerNo;
            input.TransactionsType = transactionsType;

            // Ends in the input overload, so an override of that getter also applies here.
            return GetFundAppointmentTradeQueryCommand(sender, callBack, input);
		}
		
        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// CustomerNo 客户号
        /// TransactionsType 交易类型
        /// StartDate 起始时间
        /// IDType 证件类型，WY：微银客户
        /// IDNo 证件号码，当前为手机号</param>
        public virtual void  AsynFundAppointmentTradeQuery
            (object sender, CommandCallBack callBack, ICFundAppointmentTradeQueryInput input)
        {
            // Built directly rather than through GetFundAppointmentTradeQueryCommand, so an
            // override of that getter does not affect this path.
            ICFundAppointmentTradeQueryCommand command = new ICFundAppointmentTradeQueryCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;

            // The result reaches the sender only through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="customerNo">必录字段：
        /// 客户号</param>
        /// <param name="transactionsType">必录字段：
        /// 交易类型</param>
        public virtual void  AsynFundAppointmentTradeQuery
            (object sender, CommandCallBack callBack, string customerNo, string transactionsType)
        {
            // As in the getter overload, StartDate is not set here and stays at the input type's
            // default.
            ICFundAppointmentTradeQueryInput input = new ICFundAppointmentTradeQueryInput();
            input.CustomerNo = customerNo;
            input.TransactionsType = transactionsType;

            AsynFundAppointmentTradeQuery(sender, callBack, input);
        }
        /// <summary>
        /// 获取ICQuarelioQueryFundShareListCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// QueryAccountType 查询账户类型
        /// QueryAccount 查询账户
        /// QueryType 查询类型</param>
        /// <returns>返回获取的ICQuarelioQueryFundShareListCommand实例。</returns>
        public virtual ICQuarelioQueryFundShareListCommand GetQuarelioQueryFundShareListCommand
            (object sender, CommandCallBack callBack, ICQuarelioQueryFundShareListInput input)
        {
            // Assembles the share-list query without running it. All three query fields are
            // strings, and no check is made on their values here.
            return new ICQuarelioQueryFundShareListCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
		}

        /// <summary>
        /// 获取ICQuarelioQueryFundShareListCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="queryAccountType">必录字段：
        /// 查询账户类型</param>
        /// <param name="queryAccount">必录字段：
        /// 查询账户</param>
        /// <param name="queryType">必录字段：
        /// 查询类型</param>
        /// <returns>返回获取的ICQuarelioQueryFundShareListCommand实例。</returns>
        public virtual ICQuarelioQueryFundShareListCommand GetQuarelioQueryFundShareListCommand
            (object sender, CommandCallBack callBack, string queryAccountType, string queryAccount, string queryType)
        {
            // All three required fields come from the parameters, so the string form and the input
            // form carry the same required data.
            ICQuarelioQueryFundShareListInput input = new ICQuarelioQueryFundShareListInput();
            input.QueryAccountType = queryAccountType;
            input.QueryAccount = queryAccount;
            input.QueryType = queryType;

            // Ends in the input overload, so an override of that getter also applies here.
            return GetQuarelioQueryFundShareListCommand(sender, callBack, input);
		}
		
        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// QueryAccountType 查询账户类型
        /// QueryAccount 查询账户
        /// QueryType 查询类型</param>
        public virtual void  AsynQuarelioQueryFundShareList
            (object sender, CommandCallBack callBack, ICQuarelioQueryFundShareListInput input)
        {
            // Built directly rather than through the getter, so an override of
            // GetQuarelioQueryFundShareListCommand is not seen on this path.
            ICQuarelioQueryFundShareListCommand command = new ICQuarelioQueryFundShareListCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;

            // The share list comes back only through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="queryAccountType">必录字段：
        /// 查询账户类型</param>
        /// <param name="queryAccount">必录字段：
        /// 查询账户</param>
        /// <param name="queryType">必录字段：
        /// 查询类型</param>
        public virtual void  AsynQuarelioQueryFundShareList
            (object sender, CommandCallBack callBack, string queryAccountType, string queryAccount, string queryType)
        {
            // Mirrors the getter overload field for field. Keep the two in step.
            ICQuarelioQueryFundShareListInput input = new ICQuarelioQueryFundShareListInput();
            input.QueryAccountType = queryAccountType;
            input.QueryAccount = queryAccount;
            input.QueryType = queryType;

            AsynQuarelioQueryFundShareList(sender, callBack, input);
        }
        /// <summary>
        /// 获取ICQuarelioCurrencyQueryAccountAssetsCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// Custno 客户号
        /// Tradeaccount 交易账号
        /// TotalQueryFlag 全量查询标识</param>
        /// <returns>返回获取的ICQuarelioCurrencyQueryAccountAssetsCommand实例。</returns>
        public virtual ICQuarelioCurrencyQueryAccountAssetsCommand GetQuarelioCurrencyQueryAccountAssetsCommand
            (object sender, CommandCallBack callBack, ICQuarelioCurrencyQueryAccountAssetsInput input)
        {
            // Assembles the account-assets query without running it. The field names here are
            // Custno and Tradeaccount, not CustomerNo as in the other inputs.
            return new ICQuarelioCurrencyQueryAccountAssetsCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
		}

        /// <summary>
        /// 获取ICQuarelioCurrencyQueryAccountAssetsCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="custno">必录字段：
        /// 客户号</param>
        /// <param name="tradeaccount">必录字段：
        /// 交易账号</param>
        /// <param name="totalQueryFlag">必录字段：
        /// 全量查询标识</param>
        /// <returns>返回获取的ICQuarelioCurrencyQueryAccountAssetsCommand实例。</returns>
        public virtual ICQuarelioCurrencyQueryAccountAssetsCommand GetQuarelioCurrencyQueryAccountAssetsCommand
            (object sender, CommandCallBack callBack, string custno, string tradeaccount, string totalQueryFlag)
        {
            // All three required fields come from the parameters. totalQueryFlag is passed through
            // as a string without any check.
            ICQuarelioCurrencyQueryAccountAssetsInput input = new ICQuarelioCurrencyQueryAccountAssetsInput();
            input.Custno = custno;
            input.Tradeaccount = tradeaccount;
            input.TotalQueryFlag = totalQueryFlag;

            // Ends in the input overload, so an override of that getter also applies here.
            return GetQuarelioCurrencyQueryAccountAssetsCommand(sender, callBack, input);
		}
		
        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// Custno 客户号
        /// Tradeaccount 交易账号
        /// TotalQueryFlag 全量查询标识</param>
        public virtual void  AsynQuarelioCurrencyQueryAccountAssets
            (object sender, CommandCallBack callBack, ICQuarelioCurrencyQueryAccountAssetsInput input)
        {
            // Built directly rather than through the getter, so an override of
            // GetQuarelioCurrencyQueryAccountAssetsCommand is not seen here.
            ICQuarelioCurrencyQueryAccountAssetsCommand command = new ICQuarelioCurrencyQueryAccountAssetsCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;

            // The assets result reaches the sender only through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="custno">必录字段：
        /// 客户号</param>
        /// <param name="tradeaccount">必录字段：
        /// 交易账号</param>
        /// <param name="totalQueryFlag">必录字段：
        /// 全量查询标识</param>
        public virtual void  AsynQuarelioCurrencyQueryAccountAssets
            (object sender, CommandCallBack callBack, string custno, string tradeaccount, string totalQueryFlag)
        {
            // Mirrors the getter overload field for field.
            ICQuarelioCurrencyQueryAccountAssetsInput input = new ICQuarelioCurrencyQueryAccountAssetsInput();
            input.Custno = custno;
            input.Tradeaccount = tradeaccount;
            input.TotalQueryFlag = totalQueryFlag;

            AsynQuarelioCurrencyQueryAccountAssets(sender, callBack, input);
        }
        /// <summary>
        /// 获取ICWhiteListQueryCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// FuncUrl 功能地址</param>
        /// <returns>返回获取的ICWhiteListQueryCommand实例。</returns>
        public virtual ICWhiteListQueryCommand GetWhiteListQueryCommand
            (object sender, CommandCallBack callBack, ICWhiteListQueryInput input)
        {
            // Assembles the white-list query without running it. FuncUrl is its only field.
            return new ICWhiteListQueryCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
		}

        /// <summary>
        /// 获取ICWhiteListQueryCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="funcUrl">必录字段：
        /// 功能地址</param>
        /// <returns>返回获取的ICWhiteListQueryCommand实例。</returns>
        public virtual ICWhiteListQueryCommand GetWhiteListQueryCommand
            (object sender, CommandCallBack callBack, string funcUrl)
        {
            // FuncUrl is passed through as given, and no check is made on its format here.
            ICWhiteListQueryInput input = new ICWhiteListQueryInput();
            input.FuncUrl = funcUrl;

            return GetWhiteListQueryCommand(sender, callBack, input);
		}
		
        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// FuncUrl 功能地址</param>
        public virtual void  AsynWhiteListQuery
            (object sender, CommandCallBack callBack, ICWhiteListQueryInput input)
        {
            // Built directly rather than through GetWhiteListQueryCommand, so an override of that
            // getter does not affect this path.
            ICWhiteListQueryCommand command = new ICWhiteListQueryCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;

            // The white-list result is delivered only through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="funcUrl">必录字段：
        /// 功能地址</param>
        public virtual void  AsynWhiteListQuery
            (object sender, CommandCallBack callBack, string funcUrl)
        {
            ICWhiteListQueryInput input = new ICWhiteListQueryInput();
            input.FuncUrl = funcUrl;

            AsynWhiteListQuery(sender, callBack, input);
        }
        /// <summary>
        /// 获取ICQrcodeOpenAccountOpenCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">可空字段：
        /// AppId 渠道号,APP的唯一编号，不填默认为空，不同的渠道提供不同的APPID账户类型</param>
        /// <returns>返回获取的ICQrcodeOpenAccountOpenCommand实例。</returns>
        public virtual ICQrcodeOpenAccountOpenCommand GetQrcodeOpenAccountOpenCommand
            (object sender, CommandCallBack callBack, ICQrcodeOpenAccountOpenInput input)
        {
            // Assembles the QR open-account command without running it. Its input has only an
            // optional AppId, per the parameter note.
            return new ICQrcodeOpenAccountOpenCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
		}

        /// <summary>
        /// 获取ICQrcodeOpenAccountOpenCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <returns>返回获取的ICQrcodeOpenAccountOpenCommand实例。</returns>
        public virtual ICQrcodeOpenAccountOpenCommand GetQrcodeOpenAccountOpenCommand
            (object sender, CommandCallBack callBack)
        {
            // The input is created with no fields set, so AppId stays at the input type's default.
            // Callers that need a channel id must set AppId and use the input overload.
            ICQrcodeOpenAccountOpenInput input = new ICQrcodeOpenAccountOpenInput();
            return GetQrcodeOpenAccountOpenCommand(sender, callBack, input);
		}
		
        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">可空字段：
        /// AppId 渠道号,APP的唯一编号，不填默认为空，不同的渠道提供不同的APPID账户类型</param>
        public virtual void  AsynQrcodeOpenAccountOpen
            (object sender, CommandCallBack callBack, ICQrcodeOpenAccountOpenInput input)
        {
            // Built directly rather than through GetQrcodeOpenAccountOpenCommand, so an override
            // of that getter is not seen here.
            ICQrcodeOpenAccountOpenCommand command = new ICQrcodeOpenAccountOpenCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;

            // The response reaches the sender only through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        public virtual void  AsynQrcodeOpenAccountOpen
            (object sender, CommandCallBack callBack)
        {
            // AppId is left at its default here, as in the getter overload.
            ICQrcodeOpenAccountOpenInput input = new ICQrcodeOpenAccountOpenInput();
            AsynQrcodeOpenAccountOpen(sender, callBack, input);
        }
        /// <summary>
        /// 获取ICQrcodeOpenAccountCommitCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// TokenData 挑战问候</param>
        /// <returns>返回获取的ICQrcodeOpenAccountCommitCommand实例。</returns>
        public virtual ICQrcodeOpenAccountCommitCommand GetQrcodeOpenAccountCommitCommand
            (object sender, CommandCallBack callBack, ICQrcodeOpenAccountCommitInput input)
        {
            // Assembles the QR open-account commit without running it. TokenData is its only
            // required field.
            return new ICQrcodeOpenAccountCommitCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
		}

        /// <summary>
        /// 获取ICQrcodeOpenAccountCommitCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="tokenData">必录字段：
        /// 挑战问候</param>
        /// <returns>返回获取的ICQrcodeOpenAccountCommitCommand实例。</returns>
        public virtual ICQrcodeOpenAccountCommitCommand GetQrcodeOpenAccountCommitCommand
            (object sender, CommandCallBack callBack, string tokenData)
        {
            // tokenData is passed through unchanged, with no check on null or empty here.
            ICQrcodeOpenAccountCommitInput input = new ICQrcodeOpenAccountCommitInput();
            input.TokenData = tokenData;

            // Ends in the input overload, so an override of that getter also applies here.
            return GetQrcodeOpenAccountCommitCommand(sender, callBack, input);
		}
		
        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// TokenData 挑战问候</param>
        public virtual void  AsynQrcodeOpenAccountCommit
            (object sender, CommandCallBack callBack, ICQrcodeOpenAccountCommitInput input)
        {
            // Built directly rather than through the getter, so an override of
            // GetQrcodeOpenAccountCommitCommand does not affect this path.
            ICQrcodeOpenAccountCommitCommand command = new ICQrcodeOpenAccountCommitCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;

            // The commit result comes back only through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="tokenData">必录字段：
        /// 挑战问候</param>
        public virtual void  AsynQrcodeOpenAccountCommit
            (object sender, CommandCallBack callBack, string tokenData)
        {
            ICQrcodeOpenAccountCommitInput input = new ICQrcodeOpenAccountCommitInput();
            input.TokenData = tokenData;

            AsynQrcodeOpenAccountCommit(sender, callBack, input);
        }
        /// <summary>
        /// 获取ICQrcodeOpenAccountInfoCommitCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// BankAccount 账户
        /// Token 客户端验证标识
        /// CustName 客户姓名
        /// IdType 证件类型
        /// IdNo 证件号
        /// PaySeatNo 付款行信息
        /// BankNo 银行代号
        /// 可空字段：
        /// Phone 预留手机号
        /// Email 电子邮箱
        /// CustomerNo 客户号,客户账号未开立可不上送
        /// TradeacccountNo 交易账户
        /// CustProp 客户属性
        /// RiskFlag 风险测评标识
        /// Address 地址
        /// ZipCode 邮编
        /// State 状态 存量数据用户传入见附录 </param>
        /// <returns>返回获取的ICQrcodeOpenAccountInfoCommitCommand实例。</returns>
        public virtual ICQrcodeOpenAccountInfoCommitCommand GetQrcodeOpenAccountInfoCommitCommand
            (object sender, CommandCallBack callBack, ICQrcodeOpenAccountInfoCommitInput input)
        {
            // Assembles the account-info commit without running it. Seven fields are required and
            // ten are optional, per the parameter note.
            return new ICQrcodeOpenAccountInfoCommitCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
		}

        /// <summary>
        /// 获取ICQrcodeOpenAccountInfoCommitCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="bankAccount">必录字段：
        /// 账户</param>
        /// <param name="token">必录字段：
        /// 客户端验证标识</param>
        /// <param name="custName">必录字段：
        /// 客户姓名</param>
        /// <param name="idType">必录字段：
        /// 证件类型</param>
        /// <param name="idNo">必录字段：
        /// 证件号</param>
        /// <param name="paySeatNo">必录字段：
        /// 付款行信息</param>
        /// <param name="bankNo">必录字段：
        /// 银行代号</param>
        /// <returns>返回获取的ICQrcodeOpenAccountInfoCommitCommand实例。</returns>
        public virtual ICQrcodeOpenAccountInfoCommitCommand GetQrcodeOpenAccountInfoCommitCommand
            (object sender, CommandCallBack callBack, string bankAccount, string token, string custName, string idType, string idNo, string paySeatNo, string bankNo)
        {
            // Only the seven required fields are set. Phone, Email, CustomerNo, TradeacccountNo,
            // CustProp, RiskFlag, Address, ZipCode and State all keep the input type's defaults.
            // Leaving CustomerNo unset matches the note that it may be left out before the
            // customer account exists.
            ICQrcodeOpenAccountInfoCommitInput input = new ICQrcodeOpenAccountInfoCommitInput();
            input.BankAccount = bankAccount;
            input.Token = token;
            input.CustName = custName;
            input.IdType = idType;
            input.IdNo = idNo;
            input.PaySeatNo = paySeatNo;
            input.BankNo = bankNo;

            // Ends in the input overload, so an override of that getter also applies here.
            return GetQrcodeOpenAccountInfoCommitCommand(sender, callBack, input);
		}
		
        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// BankAccount 账户
        /// Token 客户端验证标识
        /// CustName 客户姓名
        /// IdType 证件类型
        /// IdNo 证件号
        /// PaySeatNo 付款行信息
        /// BankNo 银行代号
        /// 可空字段：
        /// Phone 预留手机号
        /// Email 电子邮箱
        /// CustomerNo 客户号,客户账号未开立可不上送
        /// TradeacccountNo 交易账户
        /// CustProp 客户属性
        /// RiskFlag 风险测评标识
        /// Address 地址
        /// ZipCode 邮编
        /// State 状态 存量数据用户传入见附录 </param>
        public virtual void  AsynQrcodeOpenAccountInfoCommit
            (object sender, CommandCallBack callBack, ICQrcodeOpenAccountInfoCommitInput input)
        {
            // Built directly rather than through GetQrcodeOpenAccountInfoCommitCommand, so an
            // override of that getter is not seen here.
            ICQrcodeOpenAccountInfoCommitCommand command = new ICQrcodeOpenAccountInfoCommitCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;

            // The commit result reaches the sender only through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="bankAccount">必录字段：
        /// 账户</param>
        /// <param name="token">必录字段：
        /// 客户端验证标识</param>
        /// <param name="custName">必录字段：
        /// 客户姓名</param>
        /// <param name="idType">必录字段：
        /// 证件类型</param>
        /// <param name="idNo">必录字段：
        /// 证件号</param>
        /// <param name="paySeatNo">必录字段：
        /// 付款行信息</param>
        /// <param name="bankNo">必录字段：
        /// 银行代号</param>
        public virtual void  AsynQrcodeOpenAccountInfoCommit
            (object sender, CommandCallBack callBack, string bankAccount, string token, string custName, string idType, string idNo, string paySeatNo, string bankNo)
        {
            // As in the getter overload, only the seven required fields are filled. Callers that
            // must send any optional field have to build the input themselves.
            ICQrcodeOpenAccountInfoCommitInput input = new ICQrcodeOpenAccountInfoCommitInput();
            input.BankAccount = bankAccount;
            input.Token = token;
            input.CustName = custName;
            input.IdType = idType;
            input.IdNo = idNo;
            input.PaySeatNo = paySeatNo;
            input.BankNo = bankNo;

            AsynQrcodeOpenAccountInfoCommit(sender, callBack, input);
        }
        /// <summary>
        /// 获取ICQrcodeOpenAccountStateQueryCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// Token 客户端验证标识</param>
        /// <returns>返回获取的ICQrcodeOpenAccountStateQueryCommand实例。</returns>
        public virtual ICQrcodeOpenAccountStateQueryCommand GetQrcodeOpenAccountStateQueryCommand
            (object sender, CommandCallBack callBack, ICQrcodeOpenAccountStateQueryInput input)
        {
            // Assembles the open-account state query without running it. Token is its only field.
            return new ICQrcodeOpenAccountStateQueryCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
		}

        /// <summary>
        /// 获取ICQrcodeOpenAccountStateQueryCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="token">必录字段：
        /// 客户端验证标识</param>
        /// <returns>返回获取的ICQrcodeOpenAccountStateQueryCommand实例。</returns>
        public virtual ICQrcodeOpenAccountStateQueryCommand GetQrcodeOpenAccountStateQueryCommand
            (object sender, CommandCallBack callBack, string token)
        {
            // token is passed through unchanged.
            ICQrcodeOpenAccountStateQueryInput input = new ICQrcodeOpenAccountStateQueryInput();
            input.Token = token;

            // Ends in the input overload, so an override of that getter also applies here.
            return GetQrcodeOpenAccountStateQueryCommand(sender, callBack, input);
		}
		
        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// Token 客户端验证标识</param>
        public virtual void  AsynQrcodeOpenAccountStateQuery
            (object sender, CommandCallBack callBack, ICQrcodeOpenAccountStateQueryInput input)
        {
            // Built directly rather than through the getter, so an override of
            // GetQrcodeOpenAccountStateQueryCommand does not affect this path.
            ICQrcodeOpenAccountStateQueryCommand command = new ICQrcodeOpenAccountStateQueryCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;

            // The state comes back only through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="token">必录字段：
        /// 客户端验证标识</param>
        public virtual void  AsynQrcodeOpenAccountStateQuery
            (object sender, CommandCallBack callBack, string token)
        {
            ICQrcodeOpenAccountStateQueryInput input = new ICQrcodeOpenAccountStateQueryInput();
            input.Token = token;

            AsynQrcodeOpenAccountStateQuery(sender, callBack, input);
        }
        /// <summary>
        /// 获取ICQrcodeOpenAccountStateUpdateCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// Token 客户端验证标识
        /// NewState 客户状态</param>
        /// <returns>返回获取的ICQrcodeOpenAccountStateUpdateCommand实例。</returns>
        public virtual ICQrcodeOpenAccountStateUpdateCommand GetQrcodeOpenAccountStateUpdateCommand
            (object sender, CommandCallBack callBack, ICQrcodeOpenAccountStateUpdateInput input)
        {
            // Assembles the state update without running it. Both Token and NewState are required.
            return new ICQrcodeOpenAccountStateUpdateCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
		}

        /// <summary>
        /// 获取ICQrcodeOpenAccountStateUpdateCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="token">必录字段：
        /// 客户端验证标识</param>
        /// <param name="newState">必录字段：
        /// 客户状态</param>
        /// <returns>返回获取的ICQrcodeOpenAccountStateUpdateCommand实例。</returns>
        public virtual ICQrcodeOpenAccountStateUpdateCommand GetQrcodeOpenAccountStateUpdateCommand
            (object sender, CommandCallBack callBack, string token, string newState)
        {
            // Both required fields come from the parameters. newState is a string and is not
            // checked here.
            ICQrcodeOpenAccountStateUpdateInput input = new ICQrcodeOpenAccountStateUpdateInput();
            input.Token = token;
            input.NewState = newState;

            // Ends in the input overload, so an override of that getter also applies here.
            return GetQrcodeOpenAccountStateUpdateCommand(sender, callBack, input);
		}
		
        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// Token 客户端验证标识
        /// NewState 客户状态</param>
        public virtual void  AsynQrcodeOpenAccountStateUpdate
            (object sender, CommandCallBack callBack, ICQrcodeOpenAccountStateUpdateInput input)
        {
            // Built directly rather than through GetQrcodeOpenAccountStateUpdateCommand, so an
            // override of that getter is not seen here.
            ICQrcodeOpenAccountStateUpdateCommand command = new ICQrcodeOpenAccountStateUpdateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;

            // The update result reaches the sender only through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="token">必录字段：
        /// 客户端验证标识</param>
        /// <param name="newState">必录字段：
        /// 客户状态</param>
        public virtual void  AsynQrcodeOpenAccountStateUpdate
            (object sender, CommandCallBack callBack, string token, string newState)
        {
            ICQrcodeOpenAccountStateUpdateInput input = new ICQrcodeOpenAccountStateUpdateInput();
            input.Token = token;
            input.NewState = newState;

            AsynQrcodeOpenAccountStateUpdate(sender, callBack, input);
        }
        /// <summary>
        /// 获取ICQuarelioQueryCustomerInfoCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// CustomerNo 客户号
        /// IDType 证件类型，WY：微银客户
        /// IDNo 证件号码，当前为手机号</param>
        /// <returns>返回获取的ICQuarelioQueryCustomerInfoCommand实例。</returns>
        public virtual ICQuarelioQueryCustomerInfoCommand GetQuarelioQueryCustomerInfoCommand
            (object sender, CommandCallBack callBack, ICQuarelioQueryCustomerInfoInput input)
        {
            // Assembles the customer-info query without running it. The input properties are named
            // IdType and IdNo, even though the parameter note writes them as IDType and IDNo.
            return new ICQuarelioQueryCustomerInfoCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
		}

        /// <summary>
        /// 获取ICQuarelioQueryCustomerInfoCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="customerNo">必录字段：
        /// 客户号</param>
        /// <param name="idType">必录字段：
        /// 证件类型，WY：微银客户</param>
        /// <param name="idNo">必录字段：
        /// 证件号码，当前为手机号</param>
        /// <returns>返回获取的ICQuarelioQueryCustomerInfoCommand实例。</returns>
        public virtual ICQuarelioQueryCustomerInfoCommand GetQuarelioQueryCustomerInfoCommand
            (object sender, CommandCallBack callBack, string customerNo, string idType, string idNo)
        {
            // Unlike the fixed-investment forms, this string overload does fill in the identity
            // fields. All three required fields come from the parameters.
            ICQuarelioQueryCustomerInfoInput input = new ICQuarelioQueryCustomerInfoInput();
            input.CustomerNo = customerNo;
            input.IdType = idType;
            input.IdNo = idNo;

            // Ends in the input overload, so an override of that getter also applies here.
            return GetQuarelioQueryCustomerInfoCommand(sender, callBack, input);
		}
		
        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// CustomerNo 客户号
        /// IDType 证件类型，WY：微银客户
        /// IDNo 证件号码，当前为手机号</param>
        public virtual void  AsynQuarelioQueryCustomerInfo
            (object sender, CommandCallBack callBack, ICQuarelioQueryCustomerInfoInput input)
        {
            // Built directly rather than through GetQuarelioQueryCustomerInfoCommand, so an
            // override of that getter does not affect this path.
            ICQuarelioQueryCustomerInfoCommand command = new ICQuarelioQueryCustomerInfoCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;

            // The customer info is delivered only through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用电商交易命令，其结果值就是其执行过程中在命令发送者处理响应的回调方法CommandCallBack中所获得的结果值。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="customerNo">必录字段：
        /// 客户号</param>
        /// <param name="idType">必录字段：
        /// 证件类型，WY：微银客户</param>
        /// <param name="idNo">必录字段：
        /// 证件号码，当前为手机号</param>
        public virtual void  AsynQuarelioQueryCustomerInfo
            (object sender, CommandCallBack callBack, string customerNo, string idType, string idNo)
        {
            // Mirrors the getter overload, including IdType and IdNo.
            ICQuarelioQueryCustomerInfoInput input = new ICQuarelioQueryCustomerInfoInput();
            input.CustomerNo = customerNo;
            input.IdType = idType;
            input.IdNo = idNo;

            AsynQuarelioQueryCustomerInfo(sender, callBack, input);
        }
        /// <summary>
        /// 获取ICQuarelioModifyCustomerInfoCommand实例。
        /// </summary>
        /// <param name="sender">命令发送者</param>
        /// <param name="callBack">命令发送者收命令响应的回调</param>
        /// <param name="input">必录字段：
        /// CustomerNo 客户号
        /// CustProp 客户属性
        /// RiskFlag 风险测评标识
        /// Address 地址
        /// ZipCode 邮编
        /// IDValidDate 证件有效期，YYYYMMDD,长期有效传‘00000000’
        /// Phone 预留手机号
        /// Email 电子邮箱
        /// 可空字段：
        /// VocationType 职业，1-6：会计师 7-11：建筑师 12-15：工程师 16-18：作家 19-22：科技人员 
        /// 23-26：教育工作者 27-31：经济师 32：银行职员 33：导游 34-38：律师 39：医生 40：飞行员 
        /// 41：解放军 42：武警 43：专业运动员 44：警察 45-48：新闻工作者 49-51：画家、音乐家、舞蹈家 
        /// 52：其他（学生、工人、农民、无业人员、个体户、自由职业等）
        /// EduState 文化程度，1-3：博士、硕士、学士 4：大专 5-7：其他
        /// GuardianName 监护人姓名，未成年或无民事行为能力，客户账号不存在，联名账户需要填写该字段
        /// GuardianIdtoype 监护人证件类型
        /// GuardianIdno 监护人证件号码
        /// GdValidDate 证件有效期，YYYYMMDD
        /// CountryName 国家或地区名称 中国，USA，GER</param>
        /// <returns>返回获取的ICQuarelioModifyCustomerInfoCommand实例。</returns>
        public virtual ICQuarelioModifyCustomerInfoCommand GetQuarelioModifyCustomerInfoCommand
            (object sender, CommandCallBack callBack, ICQuarelioModifyCustomerInfoInput input)
        {
            // Assembles the customer-info modify command without running it. The required and
            // optional field rules in the parameter note, such as the IDValidDate format, are not
            // checked here.
            return new ICQuarelioModifyCustomerInfoCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input
            };
		}
	}
}
