/*
 * Each operation here has four entry points that pack a sender, a CommandCallBack and an
 * operation-specific input object into a matching command object. The Get overloads build and
 * return the command without running it. The Asyn overloads build the same kind of command and
 * pass it to the instance returned by BZCommandExecute.getInstance() through AsynExecute, so any
 * outcome can only come back through the callback. Each overload that takes loose fields fills a
 * fresh input object and forwards it to the overload that takes the input object. No method here
 * keeps state between calls or validates any value it forwards.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.def;

using weldavan.quarelio.fund.core.biz.gateway.client.command;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    public partial class FundCommandBiz
    {
        
        /// 
        /// 获得快速开户一(网页调用)命令
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICFastOpenAccount1输入参数对象</param>
        /// <returns>ICFastOpenAccount1Command.</returns>
        public virtual ICFastOpenAccount1Command GetFastOpenAccount1Command(object sender, CommandCallBack callBack, ICFastOpenAccount1Input input)
        {            
            // The object initializer sets Receiver, CallBack and Input and returns the command
            // without queuing it, so nothing reaches the executor until the caller runs it. Every
            // call creates a new command, so two calls with the same arguments give two distinct
            // objects. The sender argument is stored under the name Receiver.
            return new ICFastOpenAccount1Command { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// This overload takes the sixteen input fields as separate strings and copies each one
        /// into a new input object with no checks. A null or empty value, including one the docs
        /// mark as required, reaches the command unchanged.
        /// </summary>
        public virtual ICFastOpenAccount1Command GetFastOpenAccount1Command(object sender, CommandCallBack callBack, string paySeatNo, string bankNo, string idType, string idNo, string customerName, string bankAccount, string mobilePhone, string idValidateDate, string vocationcode, string password, string validCode, string urlEncodeCharset, string channel, string referralCode, string promotionFlag, string validToken)
        {
            // A new input object is created on every call, so separate calls never share or
            // overwrite each other's fields.
            ICFastOpenAccount1Input inputObj = new ICFastOpenAccount1Input();
            inputObj.PaySeatNo = paySeatNo;
            inputObj.BankNo = bankNo;
            inputObj.IdType = idType;
            inputObj.IdNo = idNo;
            inputObj.CustomerName = customerName;
            inputObj.BankAccount = bankAccount;
            inputObj.MobilePhone = mobilePhone;
            // The expiry date stays a plain string and its format is not checked here. A value
            // such as "20301231" passes through unchanged, and so would a value in any other
            // format.
            inputObj.IdValidateDate = idValidateDate;
            inputObj.Vocationcode = vocationcode;
            // password and validCode are stored exactly as received, and nothing in this method
            // encrypts them. If the receiving side needs the encrypted form the docs describe, the
            // caller must encrypt the values before calling.
            inputObj.Password = password;
            inputObj.ValidCode = validCode;
            inputObj.UrlEncodeCharset = urlEncodeCharset;
            inputObj.Channel = channel;
            inputObj.ReferralCode = referralCode;
            inputObj.PromotionFlag = promotionFlag;
            inputObj.ValidToken = validToken;            
            
             
            // This line delegates to the input-object overload rather than building the command
            // itself. Because that overload is virtual, a subclass that overrides it also changes
            // what this overload returns.
            return GetFastOpenAccount1Command(sender, callBack, inputObj);
        }

        /// 
        /// 快速开户一(网页调用)
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICFastOpenAccount1输入参数对象</param>
        public virtual void AsynFastOpenAccount1(object sender, CommandCallBack callBack, ICFastOpenAccount1Input input)
        {            
            // This method builds the command directly instead of calling
            // GetFastOpenAccount1Command. An override of the Get overloads therefore does not
            // affect this asynchronous path, and the two must be changed together if the command
            // setup changes.
            ICFastOpenAccount1Command command = new ICFastOpenAccount1Command();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // Control passes to the executor instance from getInstance() on every call. The method
            // returns void, so the result of the operation can only reach the caller through the
            // CallBack set on the command.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// 快速开户一(网页调用)
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="paySeatNo">支付方所在的联行号:User&quest;(必填)</param>
        /// <param name="bankNo">银行编码(必填)&#160;ZZJS0001中信建设银行ZZJS0346中信银行ZZJS0048北京银行ZZJS0097浦发银行ZZJS0101交通银行ZZJS0098华夏银行ZZJS0103农业银行ZZJS0105建设银行ZZJS0100民生银行ZZJS0049深圳平安银行ZZJS0312浙商银行ZZJS0102邮储银行ZZJS0036光大银行ZZJS0003工商银行ZZJS0010北京农商银行ZZJS0308上海银行</param>
        /// <param name="idType">开户人证件类型:0身份证(默认值)6港澳台居民往来内地通行证7台湾居民通行证8-香港大陆居民往来通行证</param>
        /// <param name="idNo">开户人证件号码(必填)</param>
        /// <param name="customerName">客户姓名(必填)</param>
        /// <param name="bankAccount">银行卡号(必填)</param>
        /// <param name="mobilePhone">手机号码(必填)</param>
        /// <param name="idValidateDate">证件到期日期  格式:YYYYMMDD,长期有效的以"00991231"表示证件到期日期</param>
        /// <param name="vocationcode">职业代码(必填)</param>
        /// <param name="password">交易密码:经过RSA非对称加密(必填)</param>
        /// <param name="validCode">短信验证码:经过RSA非对称加密(必填)</param>
        /// <param name="urlEncodeCharset">URL加密编码</param>
        /// <param name="channel">渠道代码(必填)</param>
        /// <param name="referralCode">推荐人代码</param>
        /// <param name="promotionFlag">推广活动编号</param>
        /// <param name="validToken">短信验证码Token(必填)</param>
        public virtual void AsynFastOpenAccount1(object sender, CommandCallBack callBack, string paySeatNo, string bankNo, string idType, string idNo, string customerName, string bankAccount, string mobilePhone, string idValidateDate, string vocationcode, string password, string validCode, string urlEncodeCharset, string channel, string referralCode, string promotionFlag, string validToken)
        {
            // This repeats the field copying of the Get field overload one for one. If the input
            // type gains or loses a field, both lists must be edited in step, or the two paths
            // will send different data.
            ICFastOpenAccount1Input inputObj = new ICFastOpenAccount1Input();
            inputObj.PaySeatNo = paySeatNo;
            inputObj.BankNo = bankNo;
            inputObj.IdType = idType;
            inputObj.IdNo = idNo;
            inputObj.CustomerName = customerName;
            inputObj.BankAccount = bankAccount;
            inputObj.MobilePhone = mobilePhone;
            inputObj.IdValidateDate = idValidateDate;
            inputObj.Vocationcode = vocationcode;
            inputObj.Password = password;
            inputObj.ValidCode = validCode;
            inputObj.UrlEncodeCharset = urlEncodeCharset;
            inputObj.Channel = channel;
            inputObj.ReferralCode = referralCode;
            inputObj.PromotionFlag = promotionFlag;
            inputObj.ValidToken = validToken;            
            
             
            // Forwarding to the input-object overload keeps the command construction and dispatch
            // for this operation in one method.
            AsynFastOpenAccount1(sender, callBack, inputObj);
        }

        /// 
        /// 获得主页显示的收益变化列表查询命令
        ///  每页显示10条 
        ///
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICAppHomeIncomeChangeList输入参数对象</param>
        /// <returns>ICAppHomeIncomeChangeListCommand.</returns>
        public virtual ICAppHomeIncomeChangeListCommand GetAppHomeIncomeChangeListCommand(object sender, CommandCallBack callBack, ICAppHomeIncomeChangeListInput input)
        {            
            // This builds the same command shape as the other Get methods. It is returned
            // unexecuted, and the caller is responsible for running it.
            return new ICAppHomeIncomeChangeListCommand { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// rowsOfPage is copied as given. Although the docs mention ten rows per page, any int
        /// passes through, including 0 or a negative number. endDate is a DateTime value, so it can
        /// never be null, but default(DateTime) would be forwarded unchanged.
        /// </summary>
        public virtual ICAppHomeIncomeChangeListCommand GetAppHomeIncomeChangeListCommand(object sender, CommandCallBack callBack, string queryType, int rowsOfPage, DateTime endDate)
        {
            ICAppHomeIncomeChangeListInput inputObj = new ICAppHomeIncomeChangeListInput();
            inputObj.QueryType = queryType;
            inputObj.RowsOfPage = rowsOfPage;
            // queryType is a free string, and no check limits it to the query types the docs list.
            inputObj.EndDate = endDate;            
            
             
            // This line delegates so that an override of the input-object overload also covers
            // this path.
            return GetAppHomeIncomeChangeListCommand(sender, callBack, inputObj);
        }

        /// 
        /// 主页显示的收益变化列表查询
        ///  每页显示10条 
        ///
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICAppHomeIncomeChangeList输入参数对象</param>
        public virtual void AsynAppHomeIncomeChangeList(object sender, CommandCallBack callBack, ICAppHomeIncomeChangeListInput input)
        {            
            // The command is assembled field by field here, independent of the Get overload, so
            // the Receiver, CallBack and Input settings must stay in line with it.
            ICAppHomeIncomeChangeListCommand command = new ICAppHomeIncomeChangeListCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The command is handed to the executor and nothing is returned. The page of results,
            // if any, arrives through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// 主页显示的收益变化列表查询
        ///  每页显示10条 
        ///
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="queryType">查询类型：定投见详情；买入见详情；赎回见详情</param>
        /// <param name="rowsOfPage">每页条数:每页10条</param>
        /// <param name="endDate">记账日期:日期倒序排列;不包含当日</param>
        public virtual void AsynAppHomeIncomeChangeList(object sender, CommandCallBack callBack, string queryType, int rowsOfPage, DateTime endDate)
        {
            // This copies the same three values as the Get field overload. The paging count and
            // date go through unvalidated here as well.
            ICAppHomeIncomeChangeListInput inputObj = new ICAppHomeIncomeChangeListInput();
            inputObj.QueryType = queryType;
            inputObj.RowsOfPage = rowsOfPage;
            inputObj.EndDate = endDate;            
            
             
            // This forwards to the input-object overload, which performs the actual dispatch.
            AsynAppHomeIncomeChangeList(sender, callBack, inputObj);
        }

        /// 
        /// 获得查询银行卡信息命令
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICQueryBankCardInfo输入参数对象</param>
        /// <returns>ICQueryBankCardInfoCommand.</returns>
        public virtual ICQueryBankCardInfoCommand GetQueryBankCardInfoCommand(object sender, CommandCallBack callBack, ICQueryBankCardInfoInput input)
        {            
            // This returns a new bank-card query command that has not been executed.
            return new ICQueryBankCardInfoCommand { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// Both strings are copied without trimming or format checks. The bankno argument is stored
        /// in the property spelled Bankno.
        /// </summary>
        public virtual ICQueryBankCardInfoCommand GetQueryBankCardInfoCommand(object sender, CommandCallBack callBack, string bankAccount, string bankno)
        {
            ICQueryBankCardInfoInput inputObj = new ICQueryBankCardInfoInput();
            inputObj.BankAccount = bankAccount;
            inputObj.Bankno = bankno;            
            
             
            // This delegates to the input-object overload so that any override of it is honoured
            // here too.
            return GetQueryBankCardInfoCommand(sender, callBack, inputObj);
        }

        /// 
        /// 查询银行卡信息
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICQueryBankCardInfo输入参数对象</param>
        public virtual void AsynQueryBankCardInfo(object sender, CommandCallBack callBack, ICQueryBankCardInfoInput input)
        {            
            // This builds the command directly. Changes to the Get overload therefore do not reach
            // this asynchronous path.
            ICQueryBankCardInfoCommand command = new ICQueryBankCardInfoCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // Dispatch goes through the executor instance, and any card details come back only
            // through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// 查询银行卡信息
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="bankAccount">银行卡号</param>
        /// <param name="bankno">银行编码</param>
        public virtual void AsynQueryBankCardInfo(object sender, CommandCallBack callBack, string bankAccount, string bankno)
        {
            // A fresh input is filled on each call. A null bankAccount or bankno is forwarded as
            // null.
            ICQueryBankCardInfoInput inputObj = new ICQueryBankCardInfoInput();
            inputObj.BankAccount = bankAccount;
            inputObj.Bankno = bankno;            
            
             
            // This forwards to the input-object overload.
            AsynQueryBankCardInfo(sender, callBack, inputObj);
        }

        /// 
        /// 获得H5零秒赎回命令
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICFundRedemption0Day输入参数对象</param>
        /// <returns>ICFundRedemption0DayCommand.</returns>
        public virtual ICFundRedemption0DayCommand GetFundRedemption0DayCommand(object sender, CommandCallBack callBack, ICFundRedemption0DayInput input)
        {            
            // This returns a new redemption command that has not been run. The caller decides
            // whether and when to execute it.
            return new ICFundRedemption0DayCommand { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// redemptionAmount is a double and is stored without any rounding. A value such as 99.6743
        /// therefore reaches the input as the nearest representable double, not an exact decimal.
        /// No check rejects a zero or negative amount.
        /// </summary>
        public virtual ICFundRedemption0DayCommand GetFundRedemption0DayCommand(object sender, CommandCallBack callBack, string customerNo, string transactionsAccount, string fundCode, string shareType, double redemptionAmount, string redemptionFlag)
        {
            ICFundRedemption0DayInput inputObj = new ICFundRedemption0DayInput();
            inputObj.CustomerNo = customerNo;
            inputObj.TransactionsAccount = transactionsAccount;
            inputObj.FundCode = fundCode;
            inputObj.ShareType = shareType;
            // The amount goes in as received, so any scaling or precision handling has to happen
            // before this call.
            inputObj.RedemptionAmount = redemptionAmount;
            inputObj.RedemptionFlag = redemptionFlag;            
            
             
            // This delegates to the input-object overload.
            return GetFundRedemption0DayCommand(sender, callBack, inputObj);
        }

        /// 
        /// H5零秒赎回
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICFundRedemption0Day输入参数对象</param>
        public virtual void AsynFundRedemption0Day(object sender, CommandCallBack callBack, ICFundRedemption0DayInput input)
        {            
            // This is constructed independently of GetFundRedemption0DayCommand. Both places set
            // the same three properties.
            ICFundRedemption0DayCommand command = new ICFundRedemption0DayCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The redemption request is passed to the executor. Success or failure can only be
            // observed through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// H5零秒赎回
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="customerNo">客户号(必填)</param>
        /// <param name="transactionsAccount">交易账号(必填)</param>
        /// <param name="fundCode">基金代码:000618(必填)</param>
        /// <param name="shareType">份额类别:A(必填)</param>
        /// <param name="redemptionAmount">赎回份额:99.6743(必填)</param>
        /// <param name="redemptionFlag">份额类型:1LSJJ2LSMMCS3LSKCMMCS</param>
        public virtual void AsynFundRedemption0Day(object sender, CommandCallBack callBack, string customerNo, string transactionsAccount, string fundCode, string shareType, double redemptionAmount, string redemptionFlag)
        {
            // These are the same six assignments as the Get field overload, and the two lists must
            // be kept in the same order and with the same fields.
            ICFundRedemption0DayInput inputObj = new ICFundRedemption0DayInput();
            inputObj.CustomerNo = customerNo;
            inputObj.TransactionsAccount = transactionsAccount;
            inputObj.FundCode = fundCode;
            inputObj.ShareType = shareType;
            // The double amount is stored without validation on this path as well.
            inputObj.RedemptionAmount = redemptionAmount;
            inputObj.RedemptionFlag = redemptionFlag;            
            
             
            // This forwards to the input-object overload, which performs the dispatch.
            AsynFundRedemption0Day(sender, callBack, inputObj);
        }

        /// 
        /// 获得客户端版本检测命令
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICCheckVersion输入参数对象</param>
        /// <returns>ICCheckVersionCommand.</returns>
        public virtual ICCheckVersionCommand GetCheckVersionCommand(object sender, CommandCallBack callBack, ICCheckVersionInput input)
        {            
            // This returns an unexecuted version-check command.
            return new ICCheckVersionCommand { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// All four client values are copied as strings. clientVersion, for example "2.0.6", is not
        /// parsed or compared here, so any string, including an empty one, is forwarded.
        /// </summary>
        public virtual ICCheckVersionCommand GetCheckVersionCommand(object sender, CommandCallBack callBack, string clientType, string clientVersion, string clientInfo, string clientSignature)
        {
            ICCheckVersionInput inputObj = new ICCheckVersionInput();
            inputObj.ClientType = clientType;
            inputObj.ClientVersion = clientVersion;
            inputObj.ClientInfo = clientInfo;
            inputObj.ClientSignature = clientSignature;            
            
             
            // This delegates to the input-object overload.
            return GetCheckVersionCommand(sender, callBack, inputObj);
        }

        /// 
        /// 客户端版本检测
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICCheckVersion输入参数对象</param>
        public virtual void AsynCheckVersion(object sender, CommandCallBack callBack, ICCheckVersionInput input)
        {            
            // This builds the command without going through the Get overload.
            ICCheckVersionCommand command = new ICCheckVersionCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The version-check outcome is delivered only through callBack, because this method
            // returns nothing.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// 客户端版本检测
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="clientType">客户端类型</param>
        /// <param name="clientVersion">版本号  如:2.0.6(必填)</param>
        /// <param name="clientInfo">客户端信息（如手机型号、操作系统等）</param>
        /// <param name="clientSignature">客户端签名信息(判断客户端是否是正版)</param>
        public virtual void AsynCheckVersion(object sender, CommandCallBack callBack, string clientType, string clientVersion, string clientInfo, string clientSignature)
        {
            // This is the same four-field copy as the Get field overload.
            ICCheckVersionInput inputObj = new ICCheckVersionInput();
            inputObj.ClientType = clientType;
            inputObj.ClientVersion = clientVersion;
            inputObj.ClientInfo = clientInfo;
            inputObj.ClientSignature = clientSignature;            
            
             
            // This forwards to the input-object overload.
            AsynCheckVersion(sender, callBack, inputObj);
        }

        /// 
        /// 获得客户端登录命令
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICLogin输入参数对象</param>
        /// <returns>ICLoginCommand.</returns>
        public virtual ICLoginCommand GetLoginCommand(object sender, CommandCallBack callBack, ICLoginInput input)
        {            
            // This returns a new login command that has not been executed.
            return new ICLoginCommand { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// The six login values are copied as strings. loginType and loginAccountType are not
        /// checked against the codes the docs list, so an unknown code is still forwarded.
        /// </summary>
        public virtual ICLoginCommand GetLoginCommand(object sender, CommandCallBack callBack, string loginType, string loginAccountType, string loginAccount, string loginPassowrd, string clientModel, string deviceId)
        {
            ICLoginInput inputObj = new ICLoginInput();
            inputObj.LoginType = loginType;
            inputObj.LoginAccountType = loginAccountType;
            inputObj.LoginAccount = loginAccount;
            // The password argument is stored in the property spelled LoginPassowrd. Nothing in
            // this method encodes or hashes it.
            inputObj.LoginPassowrd = loginPassowrd;
            inputObj.ClientModel = clientModel;
            inputObj.DeviceId = deviceId;            
            
             
            // This delegates to the input-object overload.
            return GetLoginCommand(sender, callBack, inputObj);
        }

        /// 
        /// 客户端登录
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICLogin输入参数对象</param>
        public virtual void AsynLogin(object sender, CommandCallBack callBack, ICLoginInput input)
        {            
            // This is assembled directly, so overriding GetLoginCommand does not change the
            // asynchronous login path.
            ICLoginCommand command = new ICLoginCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The login request goes to the executor. Any session data or error reaches the caller
            // only through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// 客户端登录
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="loginType">登录方式(0dengl登录默认值;1dongtai动态密码登录)</param>
        /// <param name="loginAccountType">登录账户类型(9基金账户0身份证1护照3军官证4士兵证5警官证7港澳回乡证8港澳通行证9台胞证10台胞通行证11临时身份证12户口本13出生证明14其他)</param>
        /// <param name="loginAccount">登录账号(知情权账号推送查询为推送给好异获取的昵称)</param>
        /// <param name="loginPassowrd">登录密码(知情权账号推送查询为昵称)</param>
        /// <param name="clientModel">客户端设备型号(格式为品牌+型号,如samsung_SM-G9200;iphone_5s)</param>
        /// <param name="deviceId">设备编号(如Android为imei;ios为的唯一识别符)</param>
        public virtual void AsynLogin(object sender, CommandCallBack callBack, string loginType, string loginAccountType, string loginAccount, string loginPassowrd, string clientModel, string deviceId)
        {
            // This copy matches the Get field overload. Both must change together if the login
            // input changes.
            ICLoginInput inputObj = new ICLoginInput();
            inputObj.LoginType = loginType;
            inputObj.LoginAccountType = loginAccountType;
            inputObj.LoginAccount = loginAccount;
            // The password is stored as received, with the same property spelling as on the Get
            // path.
            inputObj.LoginPassowrd = loginPassowrd;
            inputObj.ClientModel = clientModel;
            inputObj.DeviceId = deviceId;            
            
             
            // This forwards to the input-object overload.
            AsynLogin(sender, callBack, inputObj);
        }

        /// 
        /// 获得客户端退出登录命令
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICLoginOut输入参数对象</param>
        /// <returns>ICLoginOutCommand.</returns>
        public virtual ICLoginOutCommand GetLoginOutCommand(object sender, CommandCallBack callBack, ICLoginOutInput input)
        {            
            // This returns an unexecuted logout command.
            return new ICLoginOutCommand { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// Only customerNo is set. A null or empty customer number is forwarded without complaint.
        /// </summary>
        public virtual ICLoginOutCommand GetLoginOutCommand(object sender, CommandCallBack callBack, string customerNo)
        {
            ICLoginOutInput inputObj = new ICLoginOutInput();
            inputObj.CustomerNo = customerNo;            
            
             
            // This delegates to the input-object overload.
            return GetLoginOutCommand(sender, callBack, inputObj);
        }

        /// 
        /// 客户端退出登录
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICLoginOut输入参数对象</param>
        public virtual void AsynLoginOut(object sender, CommandCallBack callBack, ICLoginOutInput input)
        {            
            // This builds the command directly, independent of the Get overload.
            ICLoginOutCommand command = new ICLoginOutCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The logout is dispatched, and its result is available only through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// 客户端退出登录
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="customerNo">客户号</param>
        public virtual void AsynLoginOut(object sender, CommandCallBack callBack, string customerNo)
        {
            // This fills a single-field input, exactly as the Get field overload does.
            ICLoginOutInput inputObj = new ICLoginOutInput();
            inputObj.CustomerNo = customerNo;            
            
             
            // This forwards to the input-object overload.
            AsynLoginOut(sender, callBack, inputObj);
        }

        /// 
        /// 获得基础接口信息查询命令
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICQueryBaseInfo输入参数对象</param>
        /// <returns>ICQueryBaseInfoCommand.</returns>
        public virtual ICQueryBaseInfoCommand GetQueryBaseInfoCommand(object sender, CommandCallBack callBack, ICQueryBaseInfoInput input)
        {            
            // This returns an unexecuted base-info query command.
            return new ICQueryBaseInfoCommand { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// baseTypeId is a free string and no set of accepted ids is enforced here.
        /// </summary>
        public virtual ICQueryBaseInfoCommand GetQueryBaseInfoCommand(object sender, CommandCallBack callBack, string baseTypeId)
        {
            ICQueryBaseInfoInput inputObj = new ICQueryBaseInfoInput();
            inputObj.BaseTypeId = baseTypeId;            
            
             
            // This delegates to the input-object overload.
            return GetQueryBaseInfoCommand(sender, callBack, inputObj);
        }

        /// 
        /// 基础接口信息查询
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICQueryBaseInfo输入参数对象</param>
        public virtual void AsynQueryBaseInfo(object sender, CommandCallBack callBack, ICQueryBaseInfoInput input)
        {            
            // This is constructed independently of the Get overload.
            ICQueryBaseInfoCommand command = new ICQueryBaseInfoCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The query is handed to the executor, and its results arrive via callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// 基础接口信息查询
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="baseTypeId">基础信息查询ID</param>
        public virtual void AsynQueryBaseInfo(object sender, CommandCallBack callBack, string baseTypeId)
        {
            // This is the same one-field copy as the Get field overload.
            ICQueryBaseInfoInput inputObj = new ICQueryBaseInfoInput();
            inputObj.BaseTypeId = baseTypeId;            
            
             
            // This forwards to the input-object overload.
            AsynQueryBaseInfo(sender, callBack, inputObj);
        }

        /// 
        /// 获得基准平台系统参数查询命令
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICQueryParameter输入参数对象</param>
        /// <returns>ICQueryParameterCommand.</returns>
        public virtual ICQueryParameterCommand GetQueryParameterCommand(object sender, CommandCallBack callBack, ICQueryParameterInput input)
        {            
            // This returns an unexecuted parameter-query command.
            return new ICQueryParameterCommand { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// paramCategory is copied as a string. The docs list two categories, but any value,
        /// including one outside them, is forwarded.
        /// </summary>
        public virtual ICQueryParameterCommand GetQueryParameterCommand(object sender, CommandCallBack callBack, string paramCategory, string paramName)
        {
            ICQueryParameterInput inputObj = new ICQueryParameterInput();
            inputObj.ParamCategory = paramCategory;
            inputObj.ParamName = paramName;            
            
             
            // This delegates to the input-object overload.
            return GetQueryParameterCommand(sender, callBack, inputObj);
        }

        /// 
        /// 基准平台系统参数查询
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICQueryParameter输入参数对象</param>
        public virtual void AsynQueryParameter(object sender, CommandCallBack callBack, ICQueryParameterInput input)
        {            
            // This builds the command directly rather than through GetQueryParameterCommand.
            ICQueryParameterCommand command = new ICQueryParameterCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The parameter query is dispatched, and values return only through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// 基准平台系统参数查询
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="paramCategory">参数种类（【0参数值类型】【1参数签名类型】）</param>
        /// <param name="paramName">参数名</param>
        public virtual void AsynQueryParameter(object sender, CommandCallBack callBack, string paramCategory, string paramName)
        {
            // This copy matches the Get field overload field for field.
            ICQueryParameterInput inputObj = new ICQueryParameterInput();
            inputObj.ParamCategory = paramCategory;
            inputObj.ParamName = paramName;            
            
             
            // This forwards to the input-object overload.
            AsynQueryParameter(sender, callBack, inputObj);
        }

        /// 
        /// 获得菜单信息查询命令
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICQueryMenu输入参数对象</param>
        /// <returns>ICQueryMenuCommand.</returns>
        public virtual ICQueryMenuCommand GetQueryMenuCommand(object sender, CommandCallBack callBack, ICQueryMenuInput input)
        {            
            // This returns an unexecuted menu-query command.
            return new ICQueryMenuCommand { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// parentMenuId is an int, so it cannot be null. Whatever number the caller passes, 0 or
        /// negative included, is stored unchanged.
        /// </summary>
        public virtual ICQueryMenuCommand GetQueryMenuCommand(object sender, CommandCallBack callBack, int parentMenuId)
        {
            ICQueryMenuInput inputObj = new ICQueryMenuInput();
            inputObj.ParentMenuId = parentMenuId;            
            
             
            // This delegates to the input-object overload.
            return GetQueryMenuCommand(sender, callBack, inputObj);
        }

        /// 
        /// 菜单信息查询
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICQueryMenu输入参数对象</param>
        public virtual void AsynQueryMenu(object sender, CommandCallBack callBack, ICQueryMenuInput input)
        {            
            // This is assembled independently of the Get overload.
            ICQueryMenuCommand command = new ICQueryMenuCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The menu query goes to the executor, and the menu data comes back through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// 菜单信息查询
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="parentMenuId">父菜单ID</param>
        public virtual void AsynQueryMenu(object sender, CommandCallBack callBack, int parentMenuId)
        {
            // This is the same single assignment as the Get field overload.
            ICQueryMenuInput inputObj = new ICQueryMenuInput();
            inputObj.ParentMenuId = parentMenuId;            
            
             
            // This forwards to the input-object overload.
            AsynQueryMenu(sender, callBack, inputObj);
        }

        /// 
        /// 获得客户端异常信息提交命令
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICPostExceptionReport输入参数对象</param>
        /// <returns>ICPostExceptionReportCommand.</returns>
        public virtual ICPostExceptionReportCommand GetPostExceptionReportCommand(object sender, CommandCallBack callBack, ICPostExceptionReportInput input)
        {            
            // This returns an unexecuted exception-report command.
            return new ICPostExceptionReportCommand { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// reportContent is stored as a raw string. Nothing here builds, parses or checks the JSON
        /// the docs ask for, so malformed or empty text is forwarded unchanged.
        /// </summary>
        public virtual ICPostExceptionReportCommand GetPostExceptionReportCommand(object sender, CommandCallBack callBack, string reportContent)
        {
            ICPostExceptionReportInput inputObj = new ICPostExceptionReportInput();
            inputObj.ReportContent = reportContent;            
            
             
            // This delegates to the input-object overload.
            return GetPostExceptionReportCommand(sender, callBack, inputObj);
        }

        /// 
        /// 客户端异常信息提交
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICPostExceptionReport输入参数对象</param>
        public virtual void AsynPostExceptionReport(object sender, CommandCallBack callBack, ICPostExceptionReportInput input)
        {            
            // This builds the report command directly.
            ICPostExceptionReportCommand command = new ICPostExceptionReportCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The report is dispatched, and any acknowledgement arrives only through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// 客户端异常信息提交
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="reportContent">异常问题重现内容:需要json格式;包含：客户端当前页面，命令itf，具体异常报错信息，title+关键提示语（ex:支付失败：交行卡维护，100C卡修复中，请使用其他银行卡）</param>
        public virtual void AsynPostExceptionReport(object sender, CommandCallBack callBack, string reportContent)
        {
            // The caller is expected to pass already-serialized JSON, because this method only
            // copies the string.
            ICPostExceptionReportInput inputObj = new ICPostExceptionReportInput();
            inputObj.ReportContent = reportContent;            
            
             
            // This forwards to the input-object overload.
            AsynPostExceptionReport(sender, callBack, inputObj);
        }

        /// 
        /// 获得关于我们查询命令
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICQueryAboutInfo输入参数对象</param>
        /// <returns>ICQueryAboutInfoCommand.</returns>
        public virtual ICQueryAboutInfoCommand GetQueryAboutInfoCommand(object sender, CommandCallBack callBack, ICQueryAboutInfoInput input)
        {            
            // This returns an unexecuted about-info query command.
            return new ICQueryAboutInfoCommand { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// This overload has no fields to copy, but it still creates an input object. The command
        /// therefore carries a non-null Input rather than null.
        /// </summary>
        public virtual ICQueryAboutInfoCommand GetQueryAboutInfoCommand(object sender, CommandCallBack callBack)
        {
            // An input object with default property values is created here. Its contents depend
            // entirely on the input type's defaults.
            ICQueryAboutInfoInput inputObj = new ICQueryAboutInfoInput();            
            
             
            // This delegates to the input-object overload.
            return GetQueryAboutInfoCommand(sender, callBack, inputObj);
        }

        /// 
        /// 关于我们查询
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICQueryAboutInfo输入参数对象</param>
        public virtual void AsynQueryAboutInfo(object sender, CommandCallBack callBack, ICQueryAboutInfoInput input)
        {            
            // This is constructed independently of GetQueryAboutInfoCommand.
            ICQueryAboutInfoCommand command = new ICQueryAboutInfoCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The query is handed to the executor, and its result reaches the caller through
            // callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// 关于我们查询
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>       
        public virtual void AsynQueryAboutInfo(object sender, CommandCallBack callBack)
        {
            // As on the Get path, an empty input is created so that Input is set even though the
            // caller supplies nothing.
            ICQueryAboutInfoInput inputObj = new ICQueryAboutInfoInput();            
            
             
            // This forwards to the input-object overload.
            AsynQueryAboutInfo(sender, callBack, inputObj);
        }

        /// 
        /// 获得交易密码修改命令
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICTransactionsPasswordUpdate输入参数对象</param>
        /// <returns>ICTransactionsPasswordUpdateCommand.</returns>
        public virtual ICTransactionsPasswordUpdateCommand GetTransactionsPasswordUpdateCommand(object sender, CommandCallBack callBack, ICTransactionsPasswordUpdateInput input)
        {            
            // This returns an unexecuted password-change command.
            return new ICTransactionsPasswordUpdateCommand { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// The customer number and both passwords are copied as received. Nothing in this method
        /// encrypts the passwords or compares the old value with the new one, so identical or empty
        /// values are forwarded.
        /// </summary>
        public virtual ICTransactionsPasswordUpdateCommand GetTransactionsPasswordUpdateCommand(object sender, CommandCallBack callBack, string customerNo, string theOldPassword, string theNewPassword)
        {
            ICTransactionsPasswordUpdateInput inputObj = new ICTransactionsPasswordUpdateInput();
            inputObj.CustomerNo = customerNo;
            inputObj.TheOldPassword = theOldPassword;
            inputObj.TheNewPassword = theNewPassword;            
            
             
            // This delegates to the input-object overload.
            return GetTransactionsPasswordUpdateCommand(sender, callBack, inputObj);
        }

        /// 
        /// 交易密码修改
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICTransactionsPasswordUpdate输入参数对象</param>
        public virtual void AsynTransactionsPasswordUpdate(object sender, CommandCallBack callBack, ICTransactionsPasswordUpdateInput input)
        {            
            // This builds the command directly, so overriding the Get overload leaves this path
            // unchanged.
            ICTransactionsPasswordUpdateCommand command = new ICTransactionsPasswordUpdateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The change request is dispatched, and its outcome is reported only via callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// 交易密码修改
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="customerNo">客户号(必填)</param>
        /// <param name="theOldPassword">原交易密码:需要加密(必填)</param>
        /// <param name="theNewPassword">新交易密码:需要加密(必填)</param>
        public virtual void AsynTransactionsPasswordUpdate(object sender, CommandCallBack callBack, string customerNo, string theOldPassword, string theNewPassword)
        {
            // This is the same three-field copy as the Get field overload.
            ICTransactionsPasswordUpdateInput inputObj = new ICTransactionsPasswordUpdateInput();
            inputObj.CustomerNo = customerNo;
            inputObj.TheOldPassword = theOldPassword;
            inputObj.TheNewPassword = theNewPassword;            
            
             
            // This forwards to the input-object overload.
            AsynTransactionsPasswordUpdate(sender, callBack, inputObj);
        }

        /// 
        /// 获得找回交易密码命令
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICQueryPasswordUpdate输入参数对象</param>
        /// <returns>ICQueryPasswordUpdateCommand.</returns>
        public virtual ICQueryPasswordUpdateCommand GetQueryPasswordUpdateCommand(object sender, CommandCallBack callBack, ICQueryPasswordUpdateInput input)
        {            
            // This returns an unexecuted command of the ICQueryPasswordUpdateCommand type.
            return new ICQueryPasswordUpdateCommand { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// The parameter list matches GetTransactionsPasswordUpdateCommand exactly, but this
        /// overload fills a different input type and yields a different command type. Callers
        /// choose between the two by method, not by arguments.
        /// </summary>
        public virtual ICQueryPasswordUpdateCommand GetQueryPasswordUpdateCommand(object sender, CommandCallBack callBack, string customerNo, string theOldPassword, string theNewPassword)
        {
            ICQueryPasswordUpdateInput inputObj = new ICQueryPasswordUpdateInput();
            inputObj.CustomerNo = customerNo;
            inputObj.TheOldPassword = theOldPassword;
            inputObj.TheNewPassword = theNewPassword;            
            
             
            // This delegates to the input-object overload.
            return GetQueryPasswordUpdateCommand(sender, callBack, inputObj);
        }

        /// 
        /// 找回交易密码
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICQueryPasswordUpdate输入参数对象</param>
        public virtual void AsynQueryPasswordUpdate(object sender, CommandCallBack callBack, ICQueryPasswordUpdateInput input)
        {            
            // This is constructed independently of the Get overload.
            ICQueryPasswordUpdateCommand command = new ICQueryPasswordUpdateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The request is dispatched, and its result arrives through callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// 找回交易密码
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="customerNo">客户号(必填)</param>
        /// <param name="theOldPassword">原交易密码:需要加密(必填)</param>
        /// <param name="theNewPassword">新交易密码:需要加密(必填)</param>
        public virtual void AsynQueryPasswordUpdate(object sender, CommandCallBack callBack, string customerNo, string theOldPassword, string theNewPassword)
        {
            // This is the same three assignments as the Get field overload, and the passwords are
            // again stored as given.
            ICQueryPasswordUpdateInput inputObj = new ICQueryPasswordUpdateInput();
            inputObj.CustomerNo = customerNo;
            inputObj.TheOldPassword = theOldPassword;
            inputObj.TheNewPassword = theNewPassword;            
            
             
            // This forwards to the input-object overload.
            AsynQueryPasswordUpdate(sender, callBack, inputObj);
        }

        /// 
        /// 获得交易账户列表查询命令
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICQueryTransactionsAccountList输入参数对象</param>
        /// <returns>ICQueryTransactionsAccountListCommand.</returns>
        public virtual ICQueryTransactionsAccountListCommand GetQueryTransactionsAccountListCommand(object sender, CommandCallBack callBack, ICQueryTransactionsAccountListInput input)
        {            
            // This returns an unexecuted account-list query command.
            return new ICQueryTransactionsAccountListCommand { Receiver = sender, CallBack = callBack, Input = input }; ;
        }


        /// <summary>
        /// queryAccountType is copied as a string. The docs list codes 0 to 3, but any other value
        /// is forwarded without a check.
        /// </summary>
        public virtual ICQueryTransactionsAccountListCommand GetQueryTransactionsAccountListCommand(object sender, CommandCallBack callBack, string queryAccountType, string queryAccount)
        {
            ICQueryTransactionsAccountListInput inputObj = new ICQueryTransactionsAccountListInput();
            inputObj.QueryAccountType = queryAccountType;
            inputObj.QueryAccount = queryAccount;            
            
             
            // This delegates to the input-object overload.
            return GetQueryTransactionsAccountListCommand(sender, callBack, inputObj);
        }

        /// 
        /// 交易账户列表查询
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="input">ICQueryTransactionsAccountList输入参数对象</param>
        public virtual void AsynQueryTransactionsAccountList(object sender, CommandCallBack callBack, ICQueryTransactionsAccountListInput input)
        {            
            // This builds the command directly, separate from
            // GetQueryTransactionsAccountListCommand.
            ICQueryTransactionsAccountListCommand command = new ICQueryTransactionsAccountListCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            // The list query goes to the executor, and the account list can only come back through
            // callBack.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// 
        /// 交易账户列表查询
        /// 
        /// <param name="sender">命令发起者</param>
        /// <param name="callBack">命令执行后回调接口</param>
        /// <param name="queryAccountType">查询客户类型0追加申购;1撤销申购;2变更银行卡;3快速取现</param>
        /// <param name="queryAccount">交易账户</param>
        public virtual void AsynQueryTransactionsAccountList(object sender, CommandCallBack callBack, string queryAccountType, string queryAccount)
        {
            // This is the same two-field copy as the Get field overload, and both must change
            // together if the input gains fields.
            ICQueryTransactionsAccountListInput inputObj = new ICQueryTransactionsAccountListInput();
            inputObj.QueryAccountType = queryAccountType;
            inputObj.QueryAccount = queryAccount;            
            
             
            // This forwards to the input-object overload, which performs the dispatch.
            AsynQueryTransactionsAccountList(sender, callBack, inputObj);
        }
    }
}
