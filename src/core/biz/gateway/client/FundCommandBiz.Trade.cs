/*
 * Builds and dispatches gateway command objects for fund share, asset and income queries, fund
 * trades, fee trial calculation, share holder code updates and order cancellation. For each
 * operation, the overload taking loose arguments copies them into a new input object and passes it
 * to the overload taking that input object. The Get overloads then return a command with its
 * Receiver, CallBack and Input set, and leave running it to the caller. The Asyn overloads build
 * the same kind of command and pass it to AsynExecute on the object returned by
 * BZCommandExecute.getInstance(), returning nothing. No argument is checked or converted along the
 * way, so nulls, empty strings, zero amounts and reversed date ranges reach the command exactly as
 * given.
 */
using System;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
	/// <summary>
	/// 基金命令方法集合
	/// </summary>
	public partial class FundCommandBiz
	{
		/// <summary>
		/// 获取ICQueryFundShareListCommand
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		/// <returns>ICQueryFundShareListCommand</returns>
		public virtual ICQueryFundShareListCommand GetQueryFundShareListCommand(Object sender,CommandCallBack callBack,ICQueryFundShareListInput input)
		{
			// A new command is made per call, so two calls never share one command object; the
			// caller of this Get overload owns the returned instance and decides when and how it
			// runs.
			ICQueryFundShareListCommand command = new ICQueryFundShareListCommand();
			// The sender argument becomes the command's Receiver; it is stored as given, with no
			// null check, and nothing in this method reads it back.
			command.Receiver = sender;
			// The callback is attached without a null check, so a null callback still yields a
			// command.
			command.CallBack = callBack;
			// The input is attached without looking at its fields, so an input with empty query
			// values still produces a command that carries them empty.
			command.Input = input;
			// The command is returned without being executed; AsynQueryFundShareList builds the
			// same command but dispatches it instead of returning it.
			return command;
		}
		/// <summary>
		/// 获取查询投资人基金份额明细
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="queryAccountType">1：交易账号2：客户号</param>
		/// <param name="queryAccount">根据查询类型不同放交易账号或者客户号</param>
		/// <param name="queryType">查询方式1：指定账户&nbsp&nbsp2：指定基金账户序号（必须）</param>
		/// <returns>ICQueryFundShareListCommand</returns>
		public virtual ICQueryFundShareListCommand GetQueryFundShareListCommand(Object sender,CommandCallBack callBack,String queryAccountType,String queryAccount,String queryType)
		{
			// Packs the three query strings into a new input so that a call with loose arguments
			// takes the same route as one with a caller-built input. The values are not checked
			// against the documented codes, so a queryAccountType of "3" is stored and forwarded
			// just like "1" or "2".
			ICQueryFundShareListInput input = new ICQueryFundShareListInput();
			input.QueryAccountType = queryAccountType;
			input.QueryAccount = queryAccount;
			input.QueryType = queryType;
			// This delegates to the virtual input overload, so a subclass that overrides that
			// overload also changes what this overload returns.
			return GetQueryFundShareListCommand(sender,callBack, input);
		}
		/// <summary>
		/// 异步调用查询投资人基金份额明细
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		public virtual void AsynQueryFundShareList(Object sender,CommandCallBack callBack,ICQueryFundShareListInput input)
		{
			// This method builds its own command instead of calling GetQueryFundShareListCommand.
			// Any change to how a command is set up has to be made in both methods to keep the two
			// paths alike.
			ICQueryFundShareListCommand command = new ICQueryFundShareListCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// All three properties are set before the hand-off, so whatever AsynExecute reads from
			// the command is already in place. The method returns nothing, so the caller keeps no
			// reference to the dispatched command.
			BZCommandExecute.getInstance().AsynExecute(command);
		}

		/// <summary>
		/// 异步调用查询投资人基金份额明细
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="queryAccountType">1：交易账号2：客户号</param>
		/// <param name="queryAccount">根据查询类型不同放交易账号或者客户号</param>
		/// <param name="queryType">查询方式1：指定账户&nbsp&nbsp2：指定基金账户序号（必须）</param>
		public virtual void AsynQueryFundShareList(Object sender,CommandCallBack callBack,String queryAccountType,String queryAccount,String queryType)
		{
			// The arguments are packed the same way as in the matching Get overload, but the
			// command is then dispatched rather than returned.
			ICQueryFundShareListInput input = new ICQueryFundShareListInput();
			input.QueryAccountType = queryAccountType;
			input.QueryAccount = queryAccount;
			input.QueryType = queryType;
			
			// Routing through the virtual input overload keeps one dispatch point for this query,
			// so an override of that overload also governs this one.
			AsynQueryFundShareList(sender,callBack, input);
		}

		/// <summary>
		/// 获取ICQueryAssetsChangeListCommand
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		/// <returns>ICQueryAssetsChangeListCommand</returns>
		public virtual ICQueryAssetsChangeListCommand GetQueryAssetsChangeListCommand(Object sender,CommandCallBack callBack,ICQueryAssetsChangeListInput input)
		{
			// A fresh command is made for the assets change query. Receiver, CallBack and Input
			// are the only properties this method sets, and they are set in that order.
			ICQueryAssetsChangeListCommand command = new ICQueryAssetsChangeListCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The command is handed back unexecuted, and the caller decides when it runs.
			return command;
		}
		/// <summary>
		/// 获取查询资产变动明细
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="statType">客户信息类型.<br />
        /// 0 - 全部<br />
        /// 1 - 基金<br />
        /// 2 - 银行</param>
		/// <param name="pageIndex">pageIndex</param>
		/// <param name="rowsOfPage">rowsOfPage</param>
		/// <param name="beginDate">beginDate</param>
		/// <param name="endDate">endDate</param>
		/// <param name="customerNo">客户账号，客户登陆in参数这里必须填写客户账户</param>
		/// <param name="fundList">查询基金代码的列表，用英文竖线分隔，如果为空查询全部</param>
		/// <returns>ICQueryAssetsChangeListCommand</returns>
		public virtual ICQueryAssetsChangeListCommand GetQueryAssetsChangeListCommand(Object sender,CommandCallBack callBack,String statType,Int32 pageIndex,Int32 rowsOfPage,DateTime beginDate,DateTime endDate,String customerNo,String fundList)
		{
			// pageIndex and rowsOfPage are copied as given, and zero or negative values are not
			// rejected. A call with pageIndex 0 and rowsOfPage 20 carries exactly 0 and 20 into
			// the input.
			ICQueryAssetsChangeListInput input = new ICQueryAssetsChangeListInput();
			input.StatType = statType;
			input.PageIndex = pageIndex;
			input.RowsOfPage = rowsOfPage;
			// beginDate and endDate are not compared with each other. A range whose beginDate
			// falls after its endDate is forwarded unchanged, rather than swapped or refused.
			input.BeginDate = beginDate;
			input.EndDate = endDate;
			// customerNo is stored even when it is null or empty, and no login state is consulted
			// to fill it in.
			input.CustomerNo = customerNo;
			// The fund code list stays one string and is not split on the vertical bar here; any
			// splitting, and treating an empty list as all funds, is left to whatever consumes the
			// input.
			input.FundList = fundList;
			// This passes through the virtual input overload, which creates the command and
			// returns it to this caller unchanged.
			return GetQueryAssetsChangeListCommand(sender,callBack, input);
		}
		/// <summary>
		/// 异步调用查询资产变动明细
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		public virtual void AsynQueryAssetsChangeList(Object sender,CommandCallBack callBack,ICQueryAssetsChangeListInput input)
		{
			// The command is built here directly rather than through
			// GetQueryAssetsChangeListCommand, so the two methods must be kept in step by hand.
			ICQueryAssetsChangeListCommand command = new ICQueryAssetsChangeListCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The fully set command is passed on for execution, and the method returns without any
			// result.
			BZCommandExecute.getInstance().AsynExecute(command);
		}

		/// <summary>
		/// 异步调用查询资产变动明细
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="statType">客户信息类型.<br />
        /// 0 - 全部<br />
        /// 1 - 基金<br />
        /// 2 - 银行</param>
		/// <param name="pageIndex">pageIndex</param>
		/// <param name="rowsOfPage">rowsOfPage</param>
		/// <param name="beginDate">beginDate</param>
		/// <param name="endDate">endDate</param>
		/// <param name="customerNo">客户账号，客户登陆in参数这里必须填写客户账户</param>
		/// <param name="fundList">查询基金代码的列表，用英文竖线分隔，如果为空查询全部</param>
		public virtual void AsynQueryAssetsChangeList(Object sender,CommandCallBack callBack,String statType,Int32 pageIndex,Int32 rowsOfPage,DateTime beginDate,DateTime endDate,String customerNo,String fundList)
		{
			// The same seven fields as the Get overload are copied in the same way, with no paging
			// or date checks.
			ICQueryAssetsChangeListInput input = new ICQueryAssetsChangeListInput();
			input.StatType = statType;
			input.PageIndex = pageIndex;
			input.RowsOfPage = rowsOfPage;
			input.BeginDate = beginDate;
			input.EndDate = endDate;
			input.CustomerNo = customerNo;
			input.FundList = fundList;
			
			// The input-taking Asyn overload does the dispatch, so this overload only gathers the
			// arguments.
			AsynQueryAssetsChangeList(sender,callBack, input);
		}

		/// <summary>
		/// 获取ICQueryIncomeChangeListCommand
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		/// <returns>ICQueryIncomeChangeListCommand</returns>
		public virtual ICQueryIncomeChangeListCommand GetQueryIncomeChangeListCommand(Object sender,CommandCallBack callBack,ICQueryIncomeChangeListInput input)
		{
			// A new command for the income change query is set up just like the assets change
			// command, with the same three properties.
			ICQueryIncomeChangeListCommand command = new ICQueryIncomeChangeListCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The caller receives the command and is responsible for running it.
			return command;
		}
		/// <summary>
		/// 获取查询收益变动明细
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="statType">客户信息类型.<br />
        /// 0 - 全部<br />
        /// 1 - 基金<br />
        /// 2 - 银行</param>
		/// <param name="pageIndex">pageIndex</param>
		/// <param name="rowsOfPage">rowsOfPage</param>
		/// <param name="beginDate">beginDate</param>
		/// <param name="endDate">endDate</param>
		/// <param name="customerNo">客户账号，客户登陆in参数这里必须填写客户账户</param>
		/// <param name="fundList">查询基金代码的列表，用英文竖线分隔，如果为空查询全部</param>
		/// <returns>ICQueryIncomeChangeListCommand</returns>
		public virtual ICQueryIncomeChangeListCommand GetQueryIncomeChangeListCommand(Object sender,CommandCallBack callBack,String statType,Int32 pageIndex,Int32 rowsOfPage,DateTime beginDate,DateTime endDate,String customerNo,String fundList)
		{
			// statType is a string, so a type is passed as text such as "1". An unlisted value
			// like "9" is not caught here and travels on inside the input.
			ICQueryIncomeChangeListInput input = new ICQueryIncomeChangeListInput();
			input.StatType = statType;
			input.PageIndex = pageIndex;
			input.RowsOfPage = rowsOfPage;
			// The date pair is copied as is; a one-day range, with beginDate equal to endDate, is
			// stored the same way as any other range.
			input.BeginDate = beginDate;
			input.EndDate = endDate;
			input.CustomerNo = customerNo;
			input.FundList = fundList;
			// This delegates to the virtual input overload so that both Get paths produce commands
			// set up the same way.
			return GetQueryIncomeChangeListCommand(sender,callBack, input);
		}
		/// <summary>
		/// 异步调用查询收益变动明细
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		public virtual void AsynQueryIncomeChangeList(Object sender,CommandCallBack callBack,ICQueryIncomeChangeListInput input)
		{
			// This method builds its own command instead of using GetQueryIncomeChangeListCommand,
			// and returns nothing to the caller.
			ICQueryIncomeChangeListCommand command = new ICQueryIncomeChangeListCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The properties are set before the hand-off, so the command is complete by the time
			// AsynExecute receives it.
			BZCommandExecute.getInstance().AsynExecute(command);
		}

		/// <summary>
		/// 异步调用查询收益变动明细
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="statType">客户信息类型.<br />
        /// 0 - 全部<br />
        /// 1 - 基金<br />
        /// 2 - 银行</param>
		/// <param name="pageIndex">pageIndex</param>
		/// <param name="rowsOfPage">rowsOfPage</param>
		/// <param name="beginDate">beginDate</param>
		/// <param name="endDate">endDate</param>
		/// <param name="customerNo">客户账号，客户登陆in参数这里必须填写客户账户</param>
		/// <param name="fundList">查询基金代码的列表，用英文竖线分隔，如果为空查询全部</param>
		public virtual void AsynQueryIncomeChangeList(Object sender,CommandCallBack callBack,String statType,Int32 pageIndex,Int32 rowsOfPage,DateTime beginDate,DateTime endDate,String customerNo,String fundList)
		{
			// Loose arguments go into a new input, with the same unchecked paging, dates and fund
			// list as the Get overload.
			ICQueryIncomeChangeListInput input = new ICQueryIncomeChangeListInput();
			input.StatType = statType;
			input.PageIndex = pageIndex;
			input.RowsOfPage = rowsOfPage;
			input.BeginDate = beginDate;
			input.EndDate = endDate;
			input.CustomerNo = customerNo;
			input.FundList = fundList;
			
			// Dispatch happens in the input-taking overload, which this call reaches through
			// virtual dispatch.
			AsynQueryIncomeChangeList(sender,callBack, input);
		}

		/// <summary>
		/// 获取ICQuerySpecialFundListCommand
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		/// <returns>ICQuerySpecialFundListCommand</returns>
		public virtual ICQuerySpecialFundListCommand GetQuerySpecialFundListCommand(Object sender,CommandCallBack callBack,ICQuerySpecialFundListInput input)
		{
			// A new command is made for the special fund list query and its three properties are
			// filled from the arguments.
			ICQuerySpecialFundListCommand command = new ICQuerySpecialFundListCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The command is returned without running it.
			return command;
		}
		/// <summary>
		/// 获取查询特定投资人基金份额列表
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号，机构编码或个人身份证号</param>
		/// <param name="transactionsCode">该字段当前统一约定为：“007”，如为空交易返回当前客户所签约的基金销售机构的基金信息</param>
		/// <param name="fundCode">基金代码，如果为空交易返回该客户所有基金的信息</param>
		/// <param name="shareType">基金交易方式1：前台认/申购/买2：前台赎回3：后台费用<br />
        /// 4：转换5：认/申购撤单6：赎回撤单7：转换撤单<br />
        /// 8：后台收益分配9：后台调增10：后台调减11：指定交易代码查询<br />
        /// 12：基金分红（现金）13：基金分红（红利再投资）14：分红业务的派发冲正和调增冲正理财产品认购资金不足退款<br />
        /// 15：分红（现金）派发红利税补缴16：红利派发17：收益补差18：到期返还<br />
        /// 19：份额调增（基金份额折算）20：份额调减（基金份额折算）21：赎回划款补退22：认购不成功划款</param>
		/// <returns>ICQuerySpecialFundListCommand</returns>
		public virtual ICQuerySpecialFundListCommand GetQuerySpecialFundListCommand(Object sender,CommandCallBack callBack,String customerNo,String transactionsCode,String fundCode,String shareType)
		{
			// The four strings are copied into a new input. No default is substituted for any of
			// them, so a null argument remains null in the input.
			ICQuerySpecialFundListInput input = new ICQuerySpecialFundListInput();
			input.CustomerNo = customerNo;
			// transactionsCode is not filled with the convention value from its parameter doc when
			// the caller leaves it empty; an empty code reaches the input empty.
			input.TransactionsCode = transactionsCode;
			input.FundCode = fundCode;
			// shareType is stored as text such as "12". It is not parsed or range-checked against
			// the listed codes, so "0" or "99" pass through as well.
			input.ShareType = shareType;
			// This goes through the virtual input overload, so an override there also applies to
			// this path.
			return GetQuerySpecialFundListCommand(sender,callBack, input);
		}
		/// <summary>
		/// 异步调用查询特定投资人基金份额列表
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		public virtual void AsynQuerySpecialFundList(Object sender,CommandCallBack callBack,ICQuerySpecialFundListInput input)
		{
			// The command is built locally instead of through GetQuerySpecialFundListCommand, so
			// any change to the set-up must be repeated in both.
			ICQuerySpecialFundListCommand command = new ICQuerySpecialFundListCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The complete command is handed to AsynExecute and nothing is returned.
			BZCommandExecute.getInstance().AsynExecute(command);
		}

		/// <summary>
		/// 异步调用查询特定投资人基金份额列表
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号，机构编码或个人身份证号</param>
		/// <param name="transactionsCode">该字段当前统一约定为：“007”，如为空交易返回当前客户所签约的基金销售机构的基金信息</param>
		/// <param name="fundCode">基金代码，如果为空交易返回该客户所有基金的信息</param>
		/// <param name="shareType">基金交易方式1：前台认/申购/买2：前台赎回3：后台费用<br />
        /// 4：转换5：认/申购撤单6：赎回撤单7：转换撤单<br />
        /// 8：后台收益分配9：后台调增10：后台调减11：指定交易代码查询<br />
        /// 12：基金分红（现金）13：基金分红（红利再投资）14：分红业务的派发冲正和调增冲正理财产品认购资金不足退款<br />
        /// 15：分红（现金）派发红利税补缴16：红利派发17：收益补差18：到期返还<br />
        /// 19：份额调增（基金份额折算）20：份额调减（基金份额折算）21：赎回划款补退22：认购不成功划款</param>
		public virtual void AsynQuerySpecialFundList(Object sender,CommandCallBack callBack,String customerNo,String transactionsCode,String fundCode,String shareType)
		{
			// The four values are packed exactly as in the Get overload with loose arguments.
			ICQuerySpecialFundListInput input = new ICQuerySpecialFundListInput();
			input.CustomerNo = customerNo;
			input.TransactionsCode = transactionsCode;
			input.FundCode = fundCode;
			input.ShareType = shareType;
			
			// The input overload dispatches the command, keeping a single place where this query
			// is executed.
			AsynQuerySpecialFundList(sender,callBack, input);
		}

		/// <summary>
		/// 获取ICQueryFundBuyInfoCommand
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		/// <returns>ICQueryFundBuyInfoCommand</returns>
		public virtual ICQueryFundBuyInfoCommand GetQueryFundBuyInfoCommand(Object sender,CommandCallBack callBack,ICQueryFundBuyInfoInput input)
		{
			// A fresh buy info command carries the sender, callback and input, and is returned to
			// the caller to execute.
			ICQueryFundBuyInfoCommand command = new ICQueryFundBuyInfoCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			return command;
		}
		/// <summary>
		/// 获取查询基金认申购个数据信息
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号</param>
		/// <param name="transactionsCode">销售商代码，如果为空则从基金信息表中取默认</param>
		/// <param name="transactionsAccount">交易账号</param>
		/// <param name="fundCode">基金代码，如果为空表示全部，可以为多个，中间用;隔开</param>
		/// <param name="shareType">基金类型：为空查询全部，可以有多个，用‘|’隔开 ’1‘  ：  A类份额； ’2‘ ： B类份额； ’3‘ ： C类份额</param>
		/// <returns>ICQueryFundBuyInfoCommand</returns>
		public virtual ICQueryFundBuyInfoCommand GetQueryFundBuyInfoCommand(Object sender,CommandCallBack callBack,String customerNo,String transactionsCode,String transactionsAccount,String fundCode,String shareType)
		{
			// Five strings are copied into a new input, and none of them is trimmed, defaulted or
			// parsed.
			ICQueryFundBuyInfoInput input = new ICQueryFundBuyInfoInput();
			input.CustomerNo = customerNo;
			// An empty sales agent code is stored as empty; no default is looked up in this
			// method.
			input.TransactionsCode = transactionsCode;
			input.TransactionsAccount = transactionsAccount;
			// fundCode and shareType are list strings with different separators in their parameter
			// docs, a semicolon and a vertical bar. Both are stored unparsed, so a caller must
			// build each list with its own separator.
			input.FundCode = fundCode;
			input.ShareType = shareType;
			// This delegates to the virtual input overload, which builds and returns the command.
			return GetQueryFundBuyInfoCommand(sender,callBack, input);
		}
		/// <summary>
		/// 异步调用查询基金认申购个数据信息
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		public virtual void AsynQueryFundBuyInfo(Object sender,CommandCallBack callBack,ICQueryFundBuyInfoInput input)
		{
			// This builds the same command as GetQueryFundBuyInfoCommand, but separately, and then
			// dispatches it.
			ICQueryFundBuyInfoCommand command = new ICQueryFundBuyInfoCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The command is passed on with all three properties set, and no result comes back to
			// the caller.
			BZCommandExecute.getInstance().AsynExecute(command);
		}

		/// <summary>
		/// 异步调用查询基金认申购个数据信息
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号</param>
		/// <param name="transactionsCode">销售商代码，如果为空则从基金信息表中取默认</param>
		/// <param name="transactionsAccount">交易账号</param>
		/// <param name="fundCode">基金代码，如果为空表示全部，可以为多个，中间用;隔开</param>
		/// <param name="shareType">基金类型：为空查询全部，可以有多个，用‘|’隔开 ’1‘  ：  A类份额； ’2‘ ： B类份额； ’3‘ ： C类份额</param>
		public virtual void AsynQueryFundBuyInfo(Object sender,CommandCallBack callBack,String customerNo,String transactionsCode,String transactionsAccount,String fundCode,String shareType)
		{
			// The arguments are packed the same way as in the Get overload with loose arguments,
			// with no list parsing.
			ICQueryFundBuyInfoInput input = new ICQueryFundBuyInfoInput();
			input.CustomerNo = customerNo;
			input.TransactionsCode = transactionsCode;
			input.TransactionsAccount = transactionsAccount;
			input.FundCode = fundCode;
			input.ShareType = shareType;
			
			// Dispatch is left to the input-taking overload.
			AsynQueryFundBuyInfo(sender,callBack, input);
		}

		/// <summary>
		/// 获取ICQueryFundCustomerRiskLevelTestCommand
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		/// <returns>ICQueryFundCustomerRiskLevelTestCommand</returns>
		public virtual ICQueryFundCustomerRiskLevelTestCommand GetQueryFundCustomerRiskLevelTestCommand(Object sender,CommandCallBack callBack,ICQueryFundCustomerRiskLevelTestInput input)
		{
			// A new risk level test command is made, and its Receiver, CallBack and Input are
			// taken straight from the arguments.
			ICQueryFundCustomerRiskLevelTestCommand command = new ICQueryFundCustomerRiskLevelTestCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The command is returned unexecuted.
			return command;
		}
		/// <summary>
		/// 获取查询个人投资人风险测试结果信息.<br />
		/// <font color="red">注：应用于基金购买与申请止赢跌计划前交易，只有“测试合格”的投资者，才能执行该交易。</font>
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号</param>
		/// <param name="transactionsCode">销售商代码</param>
		/// <param name="fundCode">基金代码</param>
		/// <param name="amount">基金购买、申请止赢跌计划的金额</param>
		/// <returns>ICQueryFundCustomerRiskLevelTestCommand</returns>
		public virtual ICQueryFundCustomerRiskLevelTestCommand GetQueryFundCustomerRiskLevelTestCommand(Object sender,CommandCallBack callBack,String customerNo,String transactionsCode,String fundCode,Double amount)
		{
			// The customer, agent and fund codes are stored as passed, and none of them is
			// required to be non-empty here.
			ICQueryFundCustomerRiskLevelTestInput input = new ICQueryFundCustomerRiskLevelTestInput();
			input.CustomerNo = customerNo;
			input.TransactionsCode = transactionsCode;
			input.FundCode = fundCode;
			// amount is a Double copied unchanged. A zero or negative amount, such as -100.0, is
			// stored as is and not refused here.
			input.Amount = amount;
			// This routes through the virtual input overload so that both Get paths share one
			// construction point.
			return GetQueryFundCustomerRiskLevelTestCommand(sender,callBack, input);
		}
		/// <summary>
		/// 异步调用查询个人投资人风险测试结果信息.<br />
		/// <font color="red">注：应用于基金购买与申请止赢跌计划前交易，只有“测试合格”的投资者，才能执行该交易。</font>
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		public virtual void AsynQueryFundCustomerRiskLevelTest(Object sender,CommandCallBack callBack,ICQueryFundCustomerRiskLevelTestInput input)
		{
			// The command is built here rather than through
			// GetQueryFundCustomerRiskLevelTestCommand, and the two methods have to change
			// together.
			ICQueryFundCustomerRiskLevelTestCommand command = new ICQueryFundCustomerRiskLevelTestCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The method hands the command on and returns at once, without a value.
			BZCommandExecute.getInstance().AsynExecute(command);
		}

		/// <summary>
		/// 异步调用查询个人投资人风险测试结果信息.<br />
		/// <font color="red">注：应用于基金购买与申请止赢跌计划前交易，只有“测试合格”的投资者，才能执行该交易。</font>
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号</param>
		/// <param name="transactionsCode">销售商代码</param>
		/// <param name="fundCode">基金代码</param>
		/// <param name="amount">基金购买、申请止赢跌计划的金额</param>
		public virtual void AsynQueryFundCustomerRiskLevelTest(Object sender,CommandCallBack callBack,String customerNo,String transactionsCode,String fundCode,Double amount)
		{
			// The four values are packed as in the Get overload, and the amount is not checked.
			ICQueryFundCustomerRiskLevelTestInput input = new ICQueryFundCustomerRiskLevelTestInput();
			input.CustomerNo = customerNo;
			input.TransactionsCode = transactionsCode;
			input.FundCode = fundCode;
			input.Amount = amount;
			
			// The input overload performs the dispatch.
			AsynQueryFundCustomerRiskLevelTest(sender,callBack, input);
		}

		/// <summary>
		/// 获取ICUpdateShareHolderCodeCommand
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		/// <returns>ICUpdateShareHolderCodeCommand</returns>
		public virtual ICUpdateShareHolderCodeCommand GetUpdateShareHolderCodeCommand(Object sender,CommandCallBack callBack,ICUpdateShareHolderCodeInput input)
		{
			// A new command for the share holder code update is given the sender, callback and
			// input unchanged.
			ICUpdateShareHolderCodeCommand command = new ICUpdateShareHolderCodeCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The command is handed back to the caller, which must run it for the update to be
			// sent.
			return command;
		}
		/// <summary>
		/// 获取更改份额确认方式该<br />
		/// 交易应用于客户在各个登记机构的份额确认方式维护， 同时维护号码论坛系统内该客户的份额确认方式。
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号，包括投资人身份证、组织机构代码等通过判定投资人身份唯一确定的编号</param>
		/// <param name="shareHolderCodeFlag">份额确认方式，I，S，T，C，R。其中,I：上海确权，S：深圳确权，T：登记未确认,C：个人 客户,R：机构客户</param>
		/// <param name="shareHolderCode">各登记机构的投资者的证件号码</param>
		/// <returns>ICUpdateShareHolderCodeCommand</returns>
		public virtual ICUpdateShareHolderCodeCommand GetUpdateShareHolderCodeCommand(Object sender,CommandCallBack callBack,String customerNo,String shareHolderCodeFlag,String shareHolderCode)
		{
			// Three strings are copied into a new input, with no check that customerNo or
			// shareHolderCode is present.
			ICUpdateShareHolderCodeInput input = new ICUpdateShareHolderCodeInput();
			input.CustomerNo = customerNo;
			// The flag is a free string and is neither upper-cased nor checked against the letters
			// in its parameter doc, so "i" is forwarded as a lowercase "i".
			input.ShareHolderCodeFlag = shareHolderCodeFlag;
			input.ShareHolderCode = shareHolderCode;
			// This delegates to the virtual input overload, so any override of it also shapes this
			// result.
			return GetUpdateShareHolderCodeCommand(sender,callBack, input);
		}
		/// <summary>
		/// 异步调用更改份额确认方式
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		public virtual void AsynUpdateShareHolderCode(Object sender,CommandCallBack callBack,ICUpdateShareHolderCodeInput input)
		{
			// This builds its own command instead of calling GetUpdateShareHolderCodeCommand, so
			// both need the same edits to stay alike.
			ICUpdateShareHolderCodeCommand command = new ICUpdateShareHolderCodeCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The command is passed on for execution and the method returns nothing.
			BZCommandExecute.getInstance().AsynExecute(command);
		}

		/// <summary>
		/// 异步调用更改份额确认方式
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号，包括投资人身份证、组织机构代码等通过判定投资人身份唯一确定的编号</param>
		/// <param name="shareHolderCodeFlag">份额确认方式，I，S，T，C，R。其中,I：上海确权，S：深圳确权，T：登记未确认,C：个人 客户,R：机构客户</param>
		/// <param name="shareHolderCode">各登记机构的投资者的证件号码</param>
		public virtual void AsynUpdateShareHolderCode(Object sender,CommandCallBack callBack,String customerNo,String shareHolderCodeFlag,String shareHolderCode)
		{
			// The same three fields are packed as in the Get overload, with no normalisation of
			// the flag.
			ICUpdateShareHolderCodeInput input = new ICUpdateShareHolderCodeInput();
			input.CustomerNo = customerNo;
			input.ShareHolderCodeFlag = shareHolderCodeFlag;
			input.ShareHolderCode = shareHolderCode;
			
			// The input-taking overload carries out the dispatch.
			AsynUpdateShareHolderCode(sender,callBack, input);
		}

		/// <summary>
		/// 获取ICFundTransactionsFeeQueryCommand
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		/// <returns>ICFundTransactionsFeeQueryCommand</returns>
		public virtual ICFundTransactionsFeeQueryCommand GetFundTransactionsFeeQueryCommand(Object sender,CommandCallBack callBack,ICFundTransactionsFeeQueryInput input)
		{
			// A fresh fee trial command holds the sender, callback and input as given.
			ICFundTransactionsFeeQueryCommand command = new ICFundTransactionsFeeQueryCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The command is returned without running it.
			return command;
		}
		/// <summary>
		/// 获取交易费用计算试算
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号</param>
		/// <param name="transactionsAccount">交易账户</param>
		/// <param name="transactionsType">交易类型：认/申购/买——1；<br />
        /// 前台赎回——2；<br />
        /// 后台费用——3；<br />
        /// 转换——4；<br />
        /// 认/申购撤单——5；<br />
        /// 赎回撤单——6；<br />
        /// 转换撤单——7；<br />
        /// 后台收益分配——8；<br />
        /// 后台调增——9；<br />
        /// 后台调减——10；<br />
        /// 指定交易代码查询——11；<br />
        /// 基金分红（现金）——12；<br />
        /// 基金分红（红利再投资）——13；<br />
        /// 分红业务的派发冲正和调增冲正——14；<br />
        /// 理财产品认购资金不足退款——15；<br />
        /// 分红（现金）派发红利税补缴——16；<br />
        /// 红利派发——17；<br />
        /// 收益补差——18；<br />
        /// 到期返还——19；<br />
        /// 份额调增（基金份额折算）——20；<br />
        /// 份额调减（基金份额折算）——21；<br />
        /// 赎回划款补退——22；<br />
        /// 认购不成功划款——23；</param>
		/// <param name="fundCode">基金代码</param>
		/// <param name="shareType">基金类型</param>
		/// <param name="fundCodeIn">转入基金代码</param>
		/// <param name="shareTypeIn">转入基金类型</param>
		/// <param name="transactionsAccountIn">转入基金交易账号</param>
		/// <param name="amount">交易金额</param>
		/// <returns>ICFundTransactionsFeeQueryCommand</returns>
		public virtual ICFundTransactionsFeeQueryCommand GetFundTransactionsFeeQueryCommand(Object sender,CommandCallBack callBack,String customerNo,String transactionsAccount,String transactionsType,String fundCode,String shareType,String fundCodeIn,String shareTypeIn,String transactionsAccountIn,Double amount)
		{
			// Nine values are copied, and both the outgoing and the incoming fund details are set.
			// The incoming fields are stored as null when the caller passes null, and no check is
			// tied to transactionsType.
			ICFundTransactionsFeeQueryInput input = new ICFundTransactionsFeeQueryInput();
			input.CustomerNo = customerNo;
			input.TransactionsAccount = transactionsAccount;
			// transactionsType is kept as a text code such as "4" and is not mapped or validated
			// against the listed values.
			input.TransactionsType = transactionsType;
			input.FundCode = fundCode;
			input.ShareType = shareType;
			input.FundCodeIn = fundCodeIn;
			input.ShareTypeIn = shareTypeIn;
			input.TransactionsAccountIn = transactionsAccountIn;
			// The amount is stored as a Double exactly as passed, including zero.
			input.Amount = amount;
			// This goes through the virtual input overload to get the command.
			return GetFundTransactionsFeeQueryCommand(sender,callBack, input);
		}
		/// <summary>
		/// 异步调用交易费用计算试算
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		public virtual void AsynFundTransactionsFeeQuery(Object sender,CommandCallBack callBack,ICFundTransactionsFeeQueryInput input)
		{
			// The command is built locally rather than through GetFundTransactionsFeeQueryCommand,
			// so the two set-ups must be kept the same.
			ICFundTransactionsFeeQueryCommand command = new ICFundTransactionsFeeQueryCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The method hands the command on and returns nothing.
			BZCommandExecute.getInstance().AsynExecute(command);
		}

		/// <summary>
		/// 异步调用交易费用计算试算
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号</param>
		/// <param name="transactionsAccount">交易账户</param>
		/// <param name="transactionsType">交易类型：认/申购/买——1；<br />
        /// 前台赎回——2；<br />
        /// 后台费用——3；<br />
        /// 转换——4；<br />
        /// 认/申购撤单——5；<br />
        /// 赎回撤单——6；<br />
        /// 转换撤单——7；<br />
        /// 后台收益分配——8；<br />
        /// 后台调增——9；<br />
        /// 后台调减——10；<br />
        /// 指定交易代码查询——11；<br />
        /// 基金分红（现金）——12；<br />
        /// 基金分红（红利再投资）——13；<br />
        /// 分红业务的派发冲正和调增冲正——14；<br />
        /// 理财产品认购资金不足退款——15；<br />
        /// 分红（现金）派发红利税补缴——16；<br />
        /// 红利派发——17；<br />
        /// 收益补差——18；<br />
        /// 到期返还——19；<br />
        /// 份额调增（基金份额折算）——20；<br />
        /// 份额调减（基金份额折算）——21；<br />
        /// 赎回划款补退——22；<br />
        /// 认购不成功划款——23；</param>
		/// <param name="fundCode">基金代码</param>
		/// <param name="shareType">基金类型</param>
		/// <param name="fundCodeIn">转入基金代码</param>
		/// <param name="shareTypeIn">转入基金类型</param>
		/// <param name="transactionsAccountIn">转入基金交易账号</param>
		/// <param name="amount">交易金额</param>
		public virtual void AsynFundTransactionsFeeQuery(Object sender,CommandCallBack callBack,String customerNo,String transactionsAccount,String transactionsType,String fundCode,String shareType,String fundCodeIn,String shareTypeIn,String transactionsAccountIn,Double amount)
		{
			// The nine fields are packed as in the Get overload, again without checks tied to
			// transactionsType.
			ICFundTransactionsFeeQueryInput input = new ICFundTransactionsFeeQueryInput();
			input.CustomerNo = customerNo;
			input.TransactionsAccount = transactionsAccount;
			input.TransactionsType = transactionsType;
			input.FundCode = fundCode;
			input.ShareType = shareType;
			input.FundCodeIn = fundCodeIn;
			input.ShareTypeIn = shareTypeIn;
			input.TransactionsAccountIn = transactionsAccountIn;
			input.Amount = amount;
			
			// Dispatch is done by the input-taking overload.
			AsynFundTransactionsFeeQuery(sender,callBack, input);
		}

		/// <summary>
		/// 获取ICFundSubscribteCommand
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		/// <returns>ICFundSubscribteCommand</returns>
		public virtual ICFundSubscribteCommand GetFundSubscribteCommand(Object sender,CommandCallBack callBack,ICFundSubscribteInput input)
		{
			// A new subscription command is filled with the three arguments and nothing else.
			ICFundSubscribteCommand command = new ICFundSubscribteCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The caller receives the command and runs it.
			return command;
		}
		/// <summary>
		/// 获取基金认申购业务
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号</param>
		/// <param name="transactionsAccount">交易账户</param>
		/// <param name="fundCode">基金代码</param>
		/// <param name="shareType">基金类型</param>
		/// <param name="amount">交易金额</param>
		/// <returns>ICFundSubscribteCommand</returns>
		public virtual ICFundSubscribteCommand GetFundSubscribteCommand(Object sender,CommandCallBack callBack,String customerNo,String transactionsAccount,String fundCode,String shareType,Double amount)
		{
			// The five trade values are copied into a new input as is. An amount of 0.0 or a null
			// fund code is not refused here.
			ICFundSubscribteInput input = new ICFundSubscribteInput();
			input.CustomerNo = customerNo;
			input.TransactionsAccount = transactionsAccount;
			input.FundCode = fundCode;
			input.ShareType = shareType;
			input.Amount = amount;
			// This delegates to the virtual input overload, which creates and returns the command.
			return GetFundSubscribteCommand(sender,callBack, input);
		}
		/// <summary>
		/// 异步调用基金认申购业务
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		public virtual void AsynFundSubscribte(Object sender,CommandCallBack callBack,ICFundSubscribteInput input)
		{
			// This method does its own construction instead of calling GetFundSubscribteCommand,
			// and the two must be changed together.
			ICFundSubscribteCommand command = new ICFundSubscribteCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The complete command goes to AsynExecute and no value is returned.
			BZCommandExecute.getInstance().AsynExecute(command);
		}

		/// <summary>
		/// 异步调用基金认申购业务
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号</param>
		/// <param name="transactionsAccount">交易账户</param>
		/// <param name="fundCode">基金代码</param>
		/// <param name="shareType">基金类型</param>
		/// <param name="amount">交易金额</param>
		public virtual void AsynFundSubscribte(Object sender,CommandCallBack callBack,String customerNo,String transactionsAccount,String fundCode,String shareType,Double amount)
		{
			// The fields are packed exactly as in the matching Get overload.
			ICFundSubscribteInput input = new ICFundSubscribteInput();
			input.CustomerNo = customerNo;
			input.TransactionsAccount = transactionsAccount;
			input.FundCode = fundCode;
			input.ShareType = shareType;
			input.Amount = amount;
			
			// The input overload performs the dispatch for this trade.
			AsynFundSubscribte(sender,callBack, input);
		}

		/// <summary>
		/// 获取ICFundPurchaseCommand
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		/// <returns>ICFundPurchaseCommand</returns>
		public virtual ICFundPurchaseCommand GetFundPurchaseCommand(Object sender,CommandCallBack callBack,ICFundPurchaseInput input)
		{
			// A fresh purchase command carries the sender, callback and input unchanged.
			ICFundPurchaseCommand command = new ICFundPurchaseCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The command is returned without being executed.
			return command;
		}
		/// <summary>
		/// 获取基金申购业务
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号</param>
		/// <param name="transactionsAccount">交易账户</param>
		/// <param name="fundCode">基金代码</param>
		/// <param name="shareType">基金类型</param>
		/// <param name="amount">交易金额</param>
		/// <returns>ICFundPurchaseCommand</returns>
		public virtual ICFundPurchaseCommand GetFundPurchaseCommand(Object sender,CommandCallBack callBack,String customerNo,String transactionsAccount,String fundCode,String shareType,Double amount)
		{
			// The five values are copied without checks. The input has the same fields as the
			// subscription input, but a separate input type, and so a separate command type.
			ICFundPurchaseInput input = new ICFundPurchaseInput();
			input.CustomerNo = customerNo;
			input.TransactionsAccount = transactionsAccount;
			input.FundCode = fundCode;
			input.ShareType = shareType;
			input.Amount = amount;
			// This goes through the virtual input overload, so an override there applies to both
			// Get paths.
			return GetFundPurchaseCommand(sender,callBack, input);
		}
		/// <summary>
		/// 异步调用基金申购业务
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		public virtual void AsynFundPurchase(Object sender,CommandCallBack callBack,ICFundPurchaseInput input)
		{
			// The command is built here rather than through GetFundPurchaseCommand, so both
			// set-ups must be updated together.
			ICFundPurchaseCommand command = new ICFundPurchaseCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The command is handed to AsynExecute and nothing is returned.
			BZCommandExecute.getInstance().AsynExecute(command);
		}

		/// <summary>
		/// 异步调用基金申购业务
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号</param>
		/// <param name="transactionsAccount">交易账户</param>
		/// <param name="fundCode">基金代码</param>
		/// <param name="shareType">基金类型</param>
		/// <param name="amount">交易金额</param>
		public virtual void AsynFundPurchase(Object sender,CommandCallBack callBack,String customerNo,String transactionsAccount,String fundCode,String shareType,Double amount)
		{
			// Packing matches the purchase Get overload that takes loose arguments.
			ICFundPurchaseInput input = new ICFundPurchaseInput();
			input.CustomerNo = customerNo;
			input.TransactionsAccount = transactionsAccount;
			input.FundCode = fundCode;
			input.ShareType = shareType;
			input.Amount = amount;
			
			// Dispatch happens in the input-taking overload.
			AsynFundPurchase(sender,callBack, input);
		}

		/// <summary>
		/// 获取ICFundRedemptionCommand
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		/// <returns>ICFundRedemptionCommand</returns>
		public virtual ICFundRedemptionCommand GetFundRedemptionCommand(Object sender,CommandCallBack callBack,ICFundRedemptionInput input)
		{
			// A new redemption command gets its three properties straight from the arguments.
			ICFundRedemptionCommand command = new ICFundRedemptionCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The caller must run the returned command for the redemption to be sent.
			return command;
		}
		/// <summary>
		/// 获取基金赎回
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号</param>
		/// <param name="transactionsAccount">交易账户</param>
		/// <param name="fundCode">基金代码</param>
		/// <param name="shareType">基金类型</param>
		/// <param name="redemptionAmount">按确认金额赎回，要按份赎回时，赎回的金额为0</param>
		/// <param name="redemptionFlag">赎回标识0－按金额赎回1－按份数赎回</param>
		/// <param name="redeemToTransactionsAccount">赎回款返还账号</param>
		/// <returns>ICFundRedemptionCommand</returns>
		public virtual ICFundRedemptionCommand GetFundRedemptionCommand(Object sender,CommandCallBack callBack,String customerNo,String transactionsAccount,String fundCode,String shareType,Double redemptionAmount,String redemptionFlag,String redeemToTransactionsAccount)
		{
			// Seven values are copied into a new input, and none is checked against another.
			ICFundRedemptionInput input = new ICFundRedemptionInput();
			input.CustomerNo = customerNo;
			input.TransactionsAccount = transactionsAccount;
			input.FundCode = fundCode;
			input.ShareType = shareType;
			// The amount and the flag are copied independently. A redemptionFlag of "1" with a
			// redemptionAmount of 500.0 is forwarded as exactly that pair, because nothing here
			// zeroes the amount for a share-based redemption.
			input.RedemptionAmount = redemptionAmount;
			input.RedemptionFlag = redemptionFlag;
			// The account for returning the redemption money is stored even when it is empty, and
			// no fallback to transactionsAccount is made.
			input.RedeemToTransactionsAccount = redeemToTransactionsAccount;
			// This delegates to the virtual input overload to create the command.
			return GetFundRedemptionCommand(sender,callBack, input);
		}
		/// <summary>
		/// 异步调用基金赎回
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		public virtual void AsynFundRedemption(Object sender,CommandCallBack callBack,ICFundRedemptionInput input)
		{
			// This builds its own command instead of calling GetFundRedemptionCommand, so both
			// must be edited together.
			ICFundRedemptionCommand command = new ICFundRedemptionCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The command is passed on for execution with nothing returned.
			BZCommandExecute.getInstance().AsynExecute(command);
		}

		/// <summary>
		/// 异步调用基金赎回
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号</param>
		/// <param name="transactionsAccount">交易账户</param>
		/// <param name="fundCode">基金代码</param>
		/// <param name="shareType">基金类型</param>
		/// <param name="redemptionAmount">按确认金额赎回，要按份赎回时，赎回的金额为0</param>
		/// <param name="redemptionFlag">赎回标识0－按金额赎回1－按份数赎回</param>
		/// <param name="redeemToTransactionsAccount">赎回款返还账号</param>
		public virtual void AsynFundRedemption(Object sender,CommandCallBack callBack,String customerNo,String transactionsAccount,String fundCode,String shareType,Double redemptionAmount,String redemptionFlag,String redeemToTransactionsAccount)
		{
			// The same seven fields are packed as in the Get overload, with the flag and amount
			// still unchecked as a pair.
			ICFundRedemptionInput input = new ICFundRedemptionInput();
			input.CustomerNo = customerNo;
			input.TransactionsAccount = transactionsAccount;
			input.FundCode = fundCode;
			input.ShareType = shareType;
			input.RedemptionAmount = redemptionAmount;
			input.RedemptionFlag = redemptionFlag;
			input.RedeemToTransactionsAccount = redeemToTransactionsAccount;
			
			// The input-taking overload carries out the dispatch.
			AsynFundRedemption(sender,callBack, input);
		}

		/// <summary>
		/// 获取ICFundTransferCommand
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		/// <returns>ICFundTransferCommand</returns>
		public virtual ICFundTransferCommand GetFundTransferCommand(Object sender,CommandCallBack callBack,ICFundTransferInput input)
		{
			// A fresh conversion command holds the sender, callback and input as given.
			ICFundTransferCommand command = new ICFundTransferCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The command is returned unexecuted.
			return command;
		}
		/// <summary>
		/// 获取基金转换业务（实时交易）
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号</param>
		/// <param name="outFundCode">转出基金代码</param>
		/// <param name="outTransactionsAccount">转出基金交易账户</param>
		/// <param name="inShareType">转入基金类型</param>
		/// <param name="inFundCode">转入基金代码</param>
		/// <param name="inTransactionsAccount">转入基金交易账户</param>
		/// <param name="redemptionFlag">赎回标志：0-按金额赎回，1-按份额赎回</param>
		/// <param name="amount">按确认金额赎回，要按份赎回时，赎回的金额为0</param>
		/// <returns>ICFundTransferCommand</returns>
		public virtual ICFundTransferCommand GetFundTransferCommand(Object sender,CommandCallBack callBack,String customerNo,String outFundCode,String outTransactionsAccount,String inShareType,String inFundCode,String inTransactionsAccount,String redemptionFlag,Double amount)
		{
			// The outgoing fields are copied first, then the incoming ones. Nothing checks that
			// outFundCode differs from inFundCode, so a conversion into the same fund code is
			// still packed.
			ICFundTransferInput input = new ICFundTransferInput();
			input.CustomerNo = customerNo;
			input.OutFundCode = outFundCode;
			input.OutTransactionsAccount = outTransactionsAccount;
			input.InShareType = inShareType;
			input.InFundCode = inFundCode;
			input.InTransactionsAccount = inTransactionsAccount;
			// As with redemption, the flag and the amount are stored without being checked against
			// each other; "1" with 200.0 is forwarded as "1" with 200.0.
			input.RedemptionFlag = redemptionFlag;
			input.Amount = amount;
			// This goes through the virtual input overload to obtain the command.
			return GetFundTransferCommand(sender,callBack, input);
		}
		/// <summary>
		/// 异步调用基金转换业务（实时交易）
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		public virtual void AsynFundTransfer(Object sender,CommandCallBack callBack,ICFundTransferInput input)
		{
			// The command is built locally rather than through GetFundTransferCommand, so both
			// set-ups must stay in step.
			ICFundTransferCommand command = new ICFundTransferCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The command is handed on and the method returns nothing.
			BZCommandExecute.getInstance().AsynExecute(command);
		}

		/// <summary>
		/// 异步调用基金转换业务（实时交易）
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号</param>
		/// <param name="outFundCode">转出基金代码</param>
		/// <param name="outTransactionsAccount">转出基金交易账户</param>
		/// <param name="inShareType">转入基金类型</param>
		/// <param name="inFundCode">转入基金代码</param>
		/// <param name="inTransactionsAccount">转入基金交易账户</param>
		/// <param name="redemptionFlag">赎回标志：0-按金额赎回，1-按份额赎回</param>
		/// <param name="amount">按确认金额赎回，要按份赎回时，赎回的金额为0</param>
		public virtual void AsynFundTransfer(Object sender,CommandCallBack callBack,String customerNo,String outFundCode,String outTransactionsAccount,String inShareType,String inFundCode,String inTransactionsAccount,String redemptionFlag,Double amount)
		{
			// Packing matches the conversion Get overload, including the unchecked flag and amount
			// pair.
			ICFundTransferInput input = new ICFundTransferInput();
			input.CustomerNo = customerNo;
			input.OutFundCode = outFundCode;
			input.OutTransactionsAccount = outTransactionsAccount;
			input.InShareType = inShareType;
			input.InFundCode = inFundCode;
			input.InTransactionsAccount = inTransactionsAccount;
			input.RedemptionFlag = redemptionFlag;
			input.Amount = amount;
			
			// Dispatch is done by the input-taking overload.
			AsynFundTransfer(sender,callBack, input);
		}

		/// <summary>
		/// 获取ICCancelTransactionCommand
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		/// <returns>ICCancelTransactionCommand</returns>
		public virtual ICCancelTransactionCommand GetCancelTransactionCommand(Object sender,CommandCallBack callBack,ICCancelTransactionInput input)
		{
			// A new cancellation command is filled with the sender, callback and input, with no
			// other set-up.
			ICCancelTransactionCommand command = new ICCancelTransactionCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The caller must run the returned command for the cancellation to be sent.
			return command;
		}
		/// <summary>
		/// 获取原交易撤单业务
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="orgApplicationNo">原交易申请受理编号</param>
		/// <param name="customerNo">客户号<br />
        /// 由服务端返回。</param>
		/// <returns>ICCancelTransactionCommand</returns>
		public virtual ICCancelTransactionCommand GetCancelTransactionCommand(Object sender,CommandCallBack callBack,String orgApplicationNo,String customerNo)
		{
			// Only two values identify the order to cancel. orgApplicationNo is stored as is, with
			// no check that it is non-empty or belongs to customerNo.
			ICCancelTransactionInput input = new ICCancelTransactionInput();
			input.OrgApplicationNo = orgApplicationNo;
			input.CustomerNo = customerNo;
			// This delegates to the virtual input overload, which creates the command.
			return GetCancelTransactionCommand(sender,callBack, input);
		}
		/// <summary>
		/// 异步调用原交易撤单业务
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		public virtual void AsynCancelTransaction(Object sender,CommandCallBack callBack,ICCancelTransactionInput input)
		{
			// This builds its own command instead of calling GetCancelTransactionCommand, so
			// changes must be made in both.
			ICCancelTransactionCommand command = new ICCancelTransactionCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The command is passed on for execution, and nothing comes back to the caller.
			BZCommandExecute.getInstance().AsynExecute(command);
		}

		/// <summary>
		/// 异步调用原交易撤单业务
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="orgApplicationNo">原交易申请受理编号</param>
		/// <param name="customerNo">客户号<br />
        /// 由服务端返回。</param>
		public virtual void AsynCancelTransaction(Object sender,CommandCallBack callBack,String orgApplicationNo,String customerNo)
		{
			// The two identifiers are packed the same way as in the Get overload.
			ICCancelTransactionInput input = new ICCancelTransactionInput();
			input.OrgApplicationNo = orgApplicationNo;
			input.CustomerNo = customerNo;
			
			// The input overload performs the dispatch.
			AsynCancelTransaction(sender,callBack, input);
		}

		/// <summary>
		/// 获取ICFundBonusModeQueryCommand
		/// </summary>
		/// <param name="callBack">回调函数</param>
		/// <param name="input">input参数包装类</param>
		/// <returns>ICFundBonusModeQueryCommand</returns>
		public virtual ICFundBonusModeQueryCommand GetFundBonusModeQueryCommand(Object sender,CommandCallBack callBack,ICFundBonusModeQueryInput input)
		{
			// For the bonus mode query the caller supplies a ready ICFundBonusModeQueryInput. The
			// command is made fresh and takes the three arguments as they are.
			ICFundBonusModeQueryCommand command = new ICFundBonusModeQueryCommand();
			command.Receiver = sender;
			command.CallBack = callBack;
			command.Input = input;
			// The command is returned without being executed, so running it is up to the caller.
			return command;
		}
	}
}
