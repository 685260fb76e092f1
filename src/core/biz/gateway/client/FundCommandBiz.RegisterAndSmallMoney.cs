/*
 * Builds request commands for a set of fund gateway operations and either returns them to the
 * caller or hands them to the command executor. Every operation follows one pattern of four
 * methods, except the fund show list query, which has only the two Asyn methods. A Get...Command
 * overload that takes a ready input object assembles a command with Receiver, CallBack and Input
 * and returns it without dispatching it. Its sibling overload creates a new input, copies its
 * loose arguments into same-named properties and forwards to the first. Asyn... overloads assemble
 * their own command the same way and pass it to BZCommandExecute.getInstance().AsynExecute,
 * returning nothing. No fields are read or written here, so these methods share no state and this
 * code imposes no call order.
 */
using System;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    public partial class FundCommandBiz
    {
        #region 查询微理财产品接口
        /// <summary>
        /// 查询微理财产品异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynQueryFundShowList(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICQueryFundShowListInput input)
        {
            // The command is built by property assignment, not through a Get...Command factory,
            // and the Asyn methods below do the same. No Get...Command method sits beside this
            // query, so a caller that needs the command object before dispatch cannot get it from
            // this region.
            ICQueryFundShowListCommand command = new ICQueryFundShowListCommand();
            // sender is stored untyped as the command's Receiver with no null check, so whatever
            // is passed, including null, travels with the command to the executor.
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            // The method returns void and keeps no reference to the command, so the caller cannot
            // inspect it after dispatch. The only route back to the caller is the callBack stored
            // on the command, and whether and when it runs is decided by the executor, not by this
            // method.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 查询微理财产品二次开发异步请求命令---如果[查询微理财产品]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynQueryFundShowList(object sender, CommandCallBack callBack)
        {
            // A fresh input from the parameterless constructor is sent with no properties set, so
            // the request carries only what that constructor leaves in the object. The next call
            // is to a virtual method, so a subclass that overrides the three-argument overload
            // also changes what this overload does.
            ICQueryFundShowListInput input = new ICQueryFundShowListInput();
            AsynQueryFundShowList(sender, callBack, input);
        }
        #endregion
        #region 货币型基金收益查询接口
        /// <summary>
        /// 获取货币型基金收益查询Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICCurrencyIncomeQueryCommand GetCurrencyIncomeQueryCommand(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICCurrencyIncomeQueryInput input)
        {   
            // This only assembles the command; nothing is executed. The caller must dispatch it,
            // for example with BZCommandExecute.getInstance().AsynExecute(command), which is the
            // call the Asyn methods make. The initializer sets the same three properties that
            // AsynCurrencyIncomeQuery assigns, so both paths give equivalent commands for the same
            // arguments.
            return new ICCurrencyIncomeQueryCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取货币型基金收益查询Command---如果服[货币型基金收益查询]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICCurrencyIncomeQueryCommand GetCurrencyIncomeQueryCommand(object sender, CommandCallBack callBack)
        {
            // Uses a default input, as AsynQueryFundShowList does, and returns the command from
            // the three-argument overload without dispatching it.
            ICCurrencyIncomeQueryInput input = new ICCurrencyIncomeQueryInput();
            return GetCurrencyIncomeQueryCommand(sender, callBack, input);
        }

        /// <summary>
        /// 货币型基金收益查询异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynCurrencyIncomeQuery(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICCurrencyIncomeQueryInput input)
        {
            // This overload builds its own command instead of calling
            // GetCurrencyIncomeQueryCommand. Overriding the Get method in a subclass therefore
            // does not change what the asynchronous path sends, and a change meant for both paths
            // has to be made in both methods.
            ICCurrencyIncomeQueryCommand command = new ICCurrencyIncomeQueryCommand();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            // Dispatch happens inside this call. Each invocation creates a new command, so calling
            // twice sends two independent requests, and this code does nothing to merge
            // duplicates.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 货币型基金收益查询二次开发异步请求命令---如果[货币型基金收益查询]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynCurrencyIncomeQuery(object sender, CommandCallBack callBack)
        {
            // Routes through the virtual input overload, the same way the parameterless Get
            // overload does, so both are affected by an override of that overload.
            ICCurrencyIncomeQueryInput input = new ICCurrencyIncomeQueryInput();
            AsynCurrencyIncomeQuery(sender, callBack, input);
        }
        #endregion
        #region 基金追踪信息提交接口
        /// <summary>
        /// 获取基金追踪信息提交Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICTrackInfoSubmitCommand GetTrackInfoSubmitCommand(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICTrackInfoSubmitInput input)
        {   
            // As in the other factories, the input reference is stored without a check, so a null
            // input gives a command whose Input is null.
            return new ICTrackInfoSubmitCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取基金追踪信息提交Command---如果服[基金追踪信息提交]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICTrackInfoSubmitCommand GetTrackInfoSubmitCommand(object sender, CommandCallBack callBack, String trackType, String trackApiVersion, String trackContent)
        {
            // The three strings are copied into the input in parameter order and are not
            // validated, trimmed or checked for null. An empty trackContent is stored as an empty
            // string, and a null one as null.
            ICTrackInfoSubmitInput input = new ICTrackInfoSubmitInput();
            input.TrackType = trackType;
            input.TrackApiVersion = trackApiVersion;
            input.TrackContent = trackContent;
            return GetTrackInfoSubmitCommand(sender, callBack, input);
        }

        /// <summary>
        /// 基金追踪信息提交异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynTrackInfoSubmit(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICTrackInfoSubmitInput input)
        {
            // Same steps as AsynCurrencyIncomeQuery: the command is built directly rather than
            // through GetTrackInfoSubmitCommand, then handed to the executor.
            ICTrackInfoSubmitCommand command = new ICTrackInfoSubmitCommand();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 基金追踪信息提交二次开发异步请求命令---如果[基金追踪信息提交]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynTrackInfoSubmit(object sender, CommandCallBack callBack, String trackType, String trackApiVersion, String trackContent)
        {
            // This repeats the field copy in GetTrackInfoSubmitCommand. If a property is added to
            // ICTrackInfoSubmitInput and only one of the two convenience overloads is extended,
            // the other path leaves that property unset.
            ICTrackInfoSubmitInput input = new ICTrackInfoSubmitInput();
            input.TrackType = trackType;
            input.TrackApiVersion = trackApiVersion;
            input.TrackContent = trackContent;
            AsynTrackInfoSubmit(sender, callBack, input);
        }
        #endregion
        #region （new）session检查接口
        /// <summary>
        /// 获取（new）session检查Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICCheckSessionKeyCommand GetCheckSessionKeyCommand(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICCheckSessionKeyInput input)
        {   
            // Session check requests take no fields from the caller. What they carry is fixed
            // entirely by the input object passed in, or by the default input the overload below
            // creates.
            return new ICCheckSessionKeyCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取（new）session检查Command---如果服[（new）session检查]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICCheckSessionKeyCommand GetCheckSessionKeyCommand(object sender, CommandCallBack callBack)
        {
            ICCheckSessionKeyInput input = new ICCheckSessionKeyInput();
            return GetCheckSessionKeyCommand(sender, callBack, input);
        }

        /// <summary>
        /// （new）session检查异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynCheckSessionKey(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICCheckSessionKeyInput input)
        {
            // Only sender, callBack and input go into the command; this method adds nothing else
            // to the request.
            ICCheckSessionKeyCommand command = new ICCheckSessionKeyCommand();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// （new）session检查二次开发异步请求命令---如果[（new）session检查]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynCheckSessionKey(object sender, CommandCallBack callBack)
        {
            // A default-constructed input is sent, so two calls to this overload build identical
            // requests apart from sender and callBack.
            ICCheckSessionKeyInput input = new ICCheckSessionKeyInput();
            AsynCheckSessionKey(sender, callBack, input);
        }
        #endregion
        #region 投资者登录（new）接口
        /// <summary>
        /// 获取投资者登录（new）Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICLogin2Command GetLogin2Command(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICLogin2Input input)
        {   
            // Returns the login command without dispatching it; the caller decides when it is
            // executed and by what.
            return new ICLogin2Command
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取投资者登录（new）Command---如果服[投资者登录（new）]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICLogin2Command GetLogin2Command(object sender, CommandCallBack callBack, String loginType, String idType, String idNo, String password)
        {
            // The arguments map by position to LoginType, IdType, IdNo and Password, all strings.
            // A swapped pair such as idType and idNo compiles without error and nothing here
            // catches it, so named arguments at call sites are the only guard. AsynRealNameApprove
            // takes idNo before idType, the reverse of this order.
            ICLogin2Input input = new ICLogin2Input();
            input.LoginType = loginType;
            input.IdType = idType;
            input.IdNo = idNo;
            input.Password = password;
            return GetLogin2Command(sender, callBack, input);
        }

        /// <summary>
        /// 投资者登录（new）异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynLogin2(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICLogin2Input input)
        {
            // Built directly, not through GetLogin2Command, so an override of that factory does
            // not reach this path.
            ICLogin2Command command = new ICLogin2Command();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 投资者登录（new）二次开发异步请求命令---如果[投资者登录（new）]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynLogin2(object sender, CommandCallBack callBack, String loginType, String idType, String idNo, String password)
        {
            // The same four-field copy as GetLogin2Command, in the same order; keep both in step
            // when ICLogin2Input changes.
            ICLogin2Input input = new ICLogin2Input();
            input.LoginType = loginType;
            input.IdType = idType;
            input.IdNo = idNo;
            input.Password = password;
            AsynLogin2(sender, callBack, input);
        }
        #endregion
        #region 基金注册接口
        /// <summary>
        /// 获取基金注册Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICRegisterCommand GetRegisterCommand(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICRegisterInput input)
        {   
            // Returns the register command undispatched; its Input is the object passed in,
            // unchanged.
            return new ICRegisterCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取基金注册Command---如果服[基金注册]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICRegisterCommand GetRegisterCommand(object sender, CommandCallBack callBack, String registerType, String registerAccount, String operateType, String password, String validCode, String validToken)
        {
            // Six string parameters are copied one to one in declaration order. For example, the
            // call (s, cb, type, account, op, pwd, code, token) sets RegisterType to type,
            // RegisterAccount to account, OperateType to op, Password to pwd, ValidCode to code
            // and ValidToken to token. None is checked for null or empty here.
            ICRegisterInput input = new ICRegisterInput();
            input.RegisterType = registerType;
            input.RegisterAccount = registerAccount;
            input.OperateType = operateType;
            input.Password = password;
            input.ValidCode = validCode;
            input.ValidToken = validToken;
            return GetRegisterCommand(sender, callBack, input);
        }

        /// <summary>
        /// 基金注册异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynRegister(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICRegisterInput input)
        {
            // Same structure as the other Asyn methods: a new command each call, handed straight
            // to the executor.
            ICRegisterCommand command = new ICRegisterCommand();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 基金注册二次开发异步请求命令---如果[基金注册]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynRegister(object sender, CommandCallBack callBack, String registerType, String registerAccount, String operateType, String password, String validCode, String validToken)
        {
            // A duplicate of the six-field copy in GetRegisterCommand. Both must be updated
            // together or one path will send an incomplete ICRegisterInput.
            ICRegisterInput input = new ICRegisterInput();
            input.RegisterType = registerType;
            input.RegisterAccount = registerAccount;
            input.OperateType = operateType;
            input.Password = password;
            input.ValidCode = validCode;
            input.ValidToken = validToken;
            AsynRegister(sender, callBack, input);
        }
        #endregion
        #region 基金注册2接口
        /// <summary>
        /// 获取基金注册2Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICQueryRegisterAccountCommand GetQueryRegisterAccountCommand(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICQueryRegisterAccountInput input)
        {   
            // Builds the query command for a register account, returned without being executed.
            return new ICQueryRegisterAccountCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取基金注册2Command---如果服[基金注册2]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICQueryRegisterAccountCommand GetQueryRegisterAccountCommand(object sender, CommandCallBack callBack, String registerType, String registerAccount)
        {
            // Takes the same registerType and registerAccount pair as the register overloads, in
            // the same order, so values prepared for a register call can be passed here as they
            // are.
            ICQueryRegisterAccountInput input = new ICQueryRegisterAccountInput();
            input.RegisterType = registerType;
            input.RegisterAccount = registerAccount;
            return GetQueryRegisterAccountCommand(sender, callBack, input);
        }

        /// <summary>
        /// 基金注册2异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynQueryRegisterAccount(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICQueryRegisterAccountInput input)
        {
            // The command is created here rather than by GetQueryRegisterAccountCommand, so the
            // two paths only match while both keep setting the same three properties.
            ICQueryRegisterAccountCommand command = new ICQueryRegisterAccountCommand();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 基金注册2二次开发异步请求命令---如果[基金注册2]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynQueryRegisterAccount(object sender, CommandCallBack callBack, String registerType, String registerAccount)
        {
            // Copies the two strings as GetQueryRegisterAccountCommand does, then forwards through
            // the virtual input overload.
            ICQueryRegisterAccountInput input = new ICQueryRegisterAccountInput();
            input.RegisterType = registerType;
            input.RegisterAccount = registerAccount;
            AsynQueryRegisterAccount(sender, callBack, input);
        }
        #endregion
        #region 查询我的主页接口
        /// <summary>
        /// 获取查询我的主页Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICQueryMyHomeInfoCommand GetQueryMyHomeInfoCommand(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICQueryMyHomeInfoInput input)
        {   
            // Returns the home info query command undispatched.
            return new ICQueryMyHomeInfoCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取查询我的主页Command---如果服[查询我的主页]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICQueryMyHomeInfoCommand GetQueryMyHomeInfoCommand(object sender, CommandCallBack callBack, String queryType)
        {
            // queryType is the only field set, and a null queryType is stored as null.
            ICQueryMyHomeInfoInput input = new ICQueryMyHomeInfoInput();
            input.QueryType = queryType;
            return GetQueryMyHomeInfoCommand(sender, callBack, input);
        }

        /// <summary>
        /// 查询我的主页异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynQueryMyHomeInfo(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICQueryMyHomeInfoInput input)
        {
            // Dispatches a new command on every call; nothing here caches or reuses an earlier
            // result.
            ICQueryMyHomeInfoCommand command = new ICQueryMyHomeInfoCommand();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 查询我的主页二次开发异步请求命令---如果[查询我的主页]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynQueryMyHomeInfo(object sender, CommandCallBack callBack, String queryType)
        {
            ICQueryMyHomeInfoInput input = new ICQueryMyHomeInfoInput();
            input.QueryType = queryType;
            AsynQueryMyHomeInfo(sender, callBack, input);
        }
        #endregion
        #region 实名认证2接口
        /// <summary>
        /// 获取实名认证2Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICRealNameApproveCommand GetRealNameApproveCommand(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICRealNameApproveInput input)
        {   
            // Returns the real name approval command undispatched; the input is attached as given.
            return new ICRealNameApproveCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取实名认证2Command---如果服[实名认证2]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICRealNameApproveCommand GetRealNameApproveCommand(object sender, CommandCallBack callBack, String pufaBankAccount, String tradePassword, String custFrom, String idValidateDate, String isRiskFlag, String buySeat, String buyFund, String idNo, String idType)
        {
            // Nine string parameters map by position to same-named properties. idNo comes before
            // idType here, whereas GetLogin2Command and GetQueryCustomerTypeCommand take idType
            // first, so arguments reused between these calls must be reordered. Empty or null
            // strings pass through unchanged.
            ICRealNameApproveInput input = new ICRealNameApproveInput();
            input.PufaBankAccount = pufaBankAccount;
            input.TradePassword = tradePassword;
            input.CustFrom = custFrom;
            input.IdValidateDate = idValidateDate;
            input.IsRiskFlag = isRiskFlag;
            input.BuySeat = buySeat;
            input.BuyFund = buyFund;
            input.IdNo = idNo;
            input.IdType = idType;
            return GetRealNameApproveCommand(sender, callBack, input);
        }

        /// <summary>
        /// 实名认证2异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynRealNameApprove(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICRealNameApproveInput input)
        {
            // Built directly, like every Asyn method in this class, rather than through the
            // matching Get factory.
            ICRealNameApproveCommand command = new ICRealNameApproveCommand();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 实名认证2二次开发异步请求命令---如果[实名认证2]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynRealNameApprove(object sender, CommandCallBack callBack, String pufaBankAccount, String tradePassword, String custFrom, String idValidateDate, String isRiskFlag, String buySeat, String buyFund, String idNo, String idType)
        {
            // This nine-field copy is separate code from the one in GetRealNameApproveCommand, so
            // a field added to ICRealNameApproveInput must be set in both.
            ICRealNameApproveInput input = new ICRealNameApproveInput();
            input.PufaBankAccount = pufaBankAccount;
            input.TradePassword = tradePassword;
            input.CustFrom = custFrom;
            input.IdValidateDate = idValidateDate;
            input.IsRiskFlag = isRiskFlag;
            input.BuySeat = buySeat;
            input.BuyFund = buyFund;
            input.IdNo = idNo;
            input.IdType = idType;
            AsynRealNameApprove(sender, callBack, input);
        }
        #endregion
        #region 账户信息2接口
        /// <summary>
        /// 获取账户信息2Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICQueryCustomerTypeCommand GetQueryCustomerTypeCommand(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICQueryCustomerTypeInput input)
        {   
            // Returns the customer type query command undispatched.
            return new ICQueryCustomerTypeCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取账户信息2Command---如果服[账户信息2]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICQueryCustomerTypeCommand GetQueryCustomerTypeCommand(object sender, CommandCallBack callBack, String idType, String idNo, String inputPufaAccount, String customerName)
        {
            // idType, idNo, inputPufaAccount and customerName are copied unchanged. The order of
            // idType and idNo matches GetLogin2Command but not GetRealNameApproveCommand.
            ICQueryCustomerTypeInput input = new ICQueryCustomerTypeInput();
            input.IdType = idType;
            input.IdNo = idNo;
            input.InputPufaAccount = inputPufaAccount;
            input.CustomerName = customerName;
            return GetQueryCustomerTypeCommand(sender, callBack, input);
        }

        /// <summary>
        /// 账户信息2异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynQueryCustomerType(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICQueryCustomerTypeInput input)
        {
            // A new command per call, dispatched at once; the method gives the caller nothing
            // back.
            ICQueryCustomerTypeCommand command = new ICQueryCustomerTypeCommand();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 账户信息2二次开发异步请求命令---如果[账户信息2]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynQueryCustomerType(object sender, CommandCallBack callBack, String idType, String idNo, String inputPufaAccount, String customerName)
        {
            // Same four-field copy as the Get overload, forwarded through the virtual input
            // overload.
            ICQueryCustomerTypeInput input = new ICQueryCustomerTypeInput();
            input.IdType = idType;
            input.IdNo = idNo;
            input.InputPufaAccount = inputPufaAccount;
            input.CustomerName = customerName;
            AsynQueryCustomerType(sender, callBack, input);
        }
        #endregion
        #region 查询是否开通跨系统卡接口
        /// <summary>
        /// 获取查询是否开通跨系统卡Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICQueryOpenAcrossCardCommand GetQueryOpenAcrossCardCommand(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICQueryOpenAcrossCardInput input)
        {   
            // Returns the command undispatched; this query takes no caller fields beyond the input
            // object.
            return new ICQueryOpenAcrossCardCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取查询是否开通跨系统卡Command---如果服[查询是否开通跨系统卡]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICQueryOpenAcrossCardCommand GetQueryOpenAcrossCardCommand(object sender, CommandCallBack callBack)
        {
            // Uses a default-constructed input and returns the resulting command unexecuted.
            ICQueryOpenAcrossCardInput input = new ICQueryOpenAcrossCardInput();
            return GetQueryOpenAcrossCardCommand(sender, callBack, input);
        }

        /// <summary>
        /// 查询是否开通跨系统卡异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynQueryOpenAcrossCard(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICQueryOpenAcrossCardInput input)
        {
            // Sender, callBack and input are attached exactly as passed, then the command goes to
            // the executor.
            ICQueryOpenAcrossCardCommand command = new ICQueryOpenAcrossCardCommand();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 查询是否开通跨系统卡二次开发异步请求命令---如果[查询是否开通跨系统卡]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynQueryOpenAcrossCard(object sender, CommandCallBack callBack)
        {
            // A default input, as in the other parameterless Asyn overloads.
            ICQueryOpenAcrossCardInput input = new ICQueryOpenAcrossCardInput();
            AsynQueryOpenAcrossCard(sender, callBack, input);
        }
        #endregion
        #region 支持小额支付银行列表查询接口
        /// <summary>
        /// 获取支持小额支付银行列表查询Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICSupportSmallMoneyBankListCommand GetSupportSmallMoneyBankListCommand(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICSupportSmallMoneyBankListInput input)
        {   
            // Returns the bank list query command undispatched.
            return new ICSupportSmallMoneyBankListCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取支持小额支付银行列表查询Command---如果服[支持小额支付银行列表查询]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICSupportSmallMoneyBankListCommand GetSupportSmallMoneyBankListCommand(object sender, CommandCallBack callBack, String transferMoneyType)
        {
            // transferMoneyType is the only field and is stored as given, with no check against
            // any set of allowed values.
            ICSupportSmallMoneyBankListInput input = new ICSupportSmallMoneyBankListInput();
            input.TransferMoneyType = transferMoneyType;
            return GetSupportSmallMoneyBankListCommand(sender, callBack, input);
        }

        /// <summary>
        /// 支持小额支付银行列表查询异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynSupportSmallMoneyBankList(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICSupportSmallMoneyBankListInput input)
        {
            // Built and dispatched directly, so overriding GetSupportSmallMoneyBankListCommand
            // does not affect this path.
            ICSupportSmallMoneyBankListCommand command = new ICSupportSmallMoneyBankListCommand();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 支持小额支付银行列表查询二次开发异步请求命令---如果[支持小额支付银行列表查询]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynSupportSmallMoneyBankList(object sender, CommandCallBack callBack, String transferMoneyType)
        {
            // Copies transferMoneyType the same way as the Get overload, then forwards.
            ICSupportSmallMoneyBankListInput input = new ICSupportSmallMoneyBankListInput();
            input.TransferMoneyType = transferMoneyType;
            AsynSupportSmallMoneyBankList(sender, callBack, input);
        }
        #endregion
        #region 小额支付状态查询接口
        /// <summary>
        /// 获取小额支付状态查询Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICQuerySmallMoneyStateCommand GetQuerySmallMoneyStateCommand(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICQuerySmallMoneyStateInput input)
        {   
            // Returns the small payment state query command undispatched.
            return new ICQuerySmallMoneyStateCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取小额支付状态查询Command---如果服[小额支付状态查询]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICQuerySmallMoneyStateCommand GetQuerySmallMoneyStateCommand(object sender, CommandCallBack callBack, String transactionsAccount, double amount, String queryType, String payMoneyType)
        {
            // amount is the only non-string field of any input in this class. It is a double
            // copied without rounding or any range or sign check, so 0 or a negative value is
            // stored as given. A value such as 0.1 keeps its binary floating-point approximation
            // rather than an exact decimal.
            ICQuerySmallMoneyStateInput input = new ICQuerySmallMoneyStateInput();
            input.TransactionsAccount = transactionsAccount;
            input.Amount = amount;
            input.QueryType = queryType;
            input.PayMoneyType = payMoneyType;
            return GetQuerySmallMoneyStateCommand(sender, callBack, input);
        }

        /// <summary>
        /// 小额支付状态查询异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynQuerySmallMoneyState(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICQuerySmallMoneyStateInput input)
        {
            // The command is created here and handed straight to the executor, the same as in the
            // other Asyn methods.
            ICQuerySmallMoneyStateCommand command = new ICQuerySmallMoneyStateCommand();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 小额支付状态查询二次开发异步请求命令---如果[小额支付状态查询]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynQuerySmallMoneyState(object sender, CommandCallBack callBack, String transactionsAccount, double amount, String queryType, String payMoneyType)
        {
            // This repeats the four-field copy in GetQuerySmallMoneyStateCommand, including the
            // unrounded double amount.
            ICQuerySmallMoneyStateInput input = new ICQuerySmallMoneyStateInput();
            input.TransactionsAccount = transactionsAccount;
            input.Amount = amount;
            input.QueryType = queryType;
            input.PayMoneyType = payMoneyType;
            AsynQuerySmallMoneyState(sender, callBack, input);
        }
        #endregion
        #region 小额支付短信验证接口
        /// <summary>
        /// 获取小额支付短信验证Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICSmallMoneyValidCodeCheckCommand GetSmallMoneyValidCodeCheckCommand(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICSmallMoneyValidCodeCheckInput input)
        {   
            // Returns the code check command undispatched.
            return new ICSmallMoneyValidCodeCheckCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取小额支付短信验证Command---如果服[小额支付短信验证]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICSmallMoneyValidCodeCheckCommand GetSmallMoneyValidCodeCheckCommand(object sender, CommandCallBack callBack, String validMessage)
        {
            // validMessage is the only field. This code keeps no link between this check and an
            // earlier AsynSmallMoneyValidCodeSend call, so each call stands alone.
            ICSmallMoneyValidCodeCheckInput input = new ICSmallMoneyValidCodeCheckInput();
            input.ValidMessage = validMessage;
            return GetSmallMoneyValidCodeCheckCommand(sender, callBack, input);
        }

        /// <summary>
        /// 小额支付短信验证异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynSmallMoneyValidCodeCheck(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICSmallMoneyValidCodeCheckInput input)
        {
            // Each call dispatches a new, independent check command.
            ICSmallMoneyValidCodeCheckCommand command = new ICSmallMoneyValidCodeCheckCommand();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 小额支付短信验证二次开发异步请求命令---如果[小额支付短信验证]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynSmallMoneyValidCodeCheck(object sender, CommandCallBack callBack, String validMessage)
        {
            // Copies validMessage and forwards through the virtual input overload.
            ICSmallMoneyValidCodeCheckInput input = new ICSmallMoneyValidCodeCheckInput();
            input.ValidMessage = validMessage;
            AsynSmallMoneyValidCodeCheck(sender, callBack, input);
        }
        #endregion
        #region 小额支付短信发送接口
        /// <summary>
        /// 获取小额支付短信发送Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICSmallMoneyValidCodeSendCommand GetSmallMoneyValidCodeSendCommand(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICSmallMoneyValidCodeSendInput input)
        {   
            // Returns the code send command undispatched.
            return new ICSmallMoneyValidCodeSendCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取小额支付短信发送Command---如果服[小额支付短信发送]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICSmallMoneyValidCodeSendCommand GetSmallMoneyValidCodeSendCommand(object sender, CommandCallBack callBack, String phoneNo)
        {
            // phoneNo is stored unchanged, without any format or length check.
            ICSmallMoneyValidCodeSendInput input = new ICSmallMoneyValidCodeSendInput();
            input.PhoneNo = phoneNo;
            return GetSmallMoneyValidCodeSendCommand(sender, callBack, input);
        }

        /// <summary>
        /// 小额支付短信发送异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynSmallMoneyValidCodeSend(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICSmallMoneyValidCodeSendInput input)
        {
            // Calling this twice sends two requests, because no earlier send is tracked in this
            // code.
            ICSmallMoneyValidCodeSendCommand command = new ICSmallMoneyValidCodeSendCommand();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 小额支付短信发送二次开发异步请求命令---如果[小额支付短信发送]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynSmallMoneyValidCodeSend(object sender, CommandCallBack callBack, String phoneNo)
        {
            // The same single-field copy as GetSmallMoneyValidCodeSendCommand.
            ICSmallMoneyValidCodeSendInput input = new ICSmallMoneyValidCodeSendInput();
            input.PhoneNo = phoneNo;
            AsynSmallMoneyValidCodeSend(sender, callBack, input);
        }
        #endregion
        #region 查询交易账户接口
        /// <summary>
        /// 获取查询交易账户Command---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual ICQuarelioQueryTradeAccountCommand GetQuarelioQueryTradeAccountCommand(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryTradeAccountInput input)
        {   
            // Returns the trade account query command undispatched.
            return new ICQuarelioQueryTradeAccountCommand
            {
                Receiver = sender,
                CallBack = callBack,
                Input = input,
            };
        }

        /// <summary>
        /// 获取查询交易账户Command---如果服[查询交易账户]务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual ICQuarelioQueryTradeAccountCommand GetQuarelioQueryTradeAccountCommand(object sender, CommandCallBack callBack)
        {
            // Uses a default-constructed input, so the query carries no caller-supplied fields.
            ICQuarelioQueryTradeAccountInput input = new ICQuarelioQueryTradeAccountInput();
            return GetQuarelioQueryTradeAccountCommand(sender, callBack, input);
        }

        /// <summary>
        /// 查询交易账户异步请求命令---仅限内部调用，不允许外部调用
        /// </summary>
        public virtual void AsynQuarelioQueryTradeAccount(object sender, CommandCallBack callBack, weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryTradeAccountInput input)
        {
            // Built and dispatched directly, as in every Asyn method here.
            ICQuarelioQueryTradeAccountCommand command = new ICQuarelioQueryTradeAccountCommand();
            command.Receiver =  sender; 
            command.CallBack = callBack;
            command.Input = input;
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 查询交易账户二次开发异步请求命令---如果[查询交易账户]服务端接口有升级,可在本接口继续开发--对外部公开
        /// </summary>
        public virtual void AsynQuarelioQueryTradeAccount(object sender, CommandCallBack callBack)
        {
            // Like the other parameterless overloads, this sends a default-constructed input
            // through the virtual input overload.
            ICQuarelioQueryTradeAccountInput input = new ICQuarelioQueryTradeAccountInput();
            AsynQuarelioQueryTradeAccount(sender, callBack, input);
        }
        #endregion
    }
}
