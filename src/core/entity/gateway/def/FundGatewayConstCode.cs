/*
 * Maps the coded string values that the fund gateway exchanges to Chinese display names. Each
 * public constant holds one code, and many codes reuse the same short digits across unrelated
 * groups, such as "0", "1" and "2". getName checks the constants one after another with
 * case-insensitive ordinal comparison and returns the label of the first one equal to the input.
 * So for a shared value, the order of the checks decides the label, not the group the caller has
 * in mind. Input that matches no check, null included, gets "未知常量".
 */
using System;

/**
 * 基金网关-常量表代码
 */
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// Holds only constants and one static method and keeps no state, so getName needs no setup and
    /// no particular call order.
    /// </summary>
    public class FundGatewayConstCode
    {
	/**
     * 前收费  
     */
	public const string SHARE_TYPE_0 = "1";	
	
	/**
     * 后收费   
     */
	public const string SHARE_TYPE_1 = "2";	
	
	/**
     * TANO_LOCAL 本地
     */
	public const string TANO_LOCAL = "04";	
	
	/**
     * TANO_SHANGHAI 上海
     */
	public const string TANO_SHANGHAI = "99";	
	
	/**
     * TANO_SHENGZHEN 深圳
     */
	public const string TANO_SHENGZHEN = "98";	
	
	/**
     * 自动登录  
     */
	public const string LOGIN_TYPE_AUTO = "0";	
	
	/**
     * 交易登录  
     */
	public const string LOGIN_TYPE_TRADE = "1";	
	
	/**
     * 查询登录  
     */
	public const string LOGIN_TYPE_QUERY = "2";	
	
	/**
     * 手势密码登录 
     */
	public const string LOGIN_TYPE_GESTURE = "3";	
	
	/**
     * 允许交易 
     */
	public const string LOGIN_ALLOW_TRANSACTIONS = "1";	
	
	/**
     * 不允许交易  
     */
	public const string LOGIN_NOT_ALLOW_TRANSACTIONS = "0";	
	
	/**
     * 正常   
     */
	public const string LOGIN_FINISH_FLAG_NORMAL = "0";	
	
	/**
     * 无效的证件有效期   
     */
	public const string LOGIN_FINISH_FLAG_INVALID_ID_DATE = "1";	
	
	/**
     * 利增利充值方式-直接申购
     */
	public const string INCOME_PURCHASE_CHARGE_TYPE_PURCHASE = "1";	
	
	/**
     * 利增昨充值方式-转入
     */
	public const string INCOME_PURCHASE_CHARGE_TYPE_TRANSFER = "2";	
	
	/**
     * 图片文件
     */
	public const string RES_TYPE_PIC = "0";	
	
	/**
     * 图标文件 
     */
	public const string RES_TYPE_ICON = "1";	
	
	/**
     * 其它文件
     */
	public const string RES_TYPE_OTHER = "2";	
	
	/**
     * Menu类型-该菜单是一个父菜单
     */
	public const string MENU_TYPE_MENU = "0";	
	
	/**
     * Menu类型-该菜单对应客户端一个固定功能    
     */
	public const string MENU_TYPE_FIXED = "1";	
	
	/**
     * Menu类型-该菜单由服务器实现 
     */
	public const string MENU_TYPE_SERVER = "2";	
	
	/**
     * Menu类型-该菜单是一个父菜单，作为新闻分类的父分类出现，返回的子菜单是新闻的下级分类   
     */
	public const string MENU_TYPE_NEWS = "3";	
	
	/**
     * 查询总记录数 
     */
	public const string STAT_TYPE_STAT = "1";	
	
	/**
     * 不查询总记录数
     */
	public const string STAT_TYPE_NO_STAT = "0";	
	
	/**
     * 查询全部类型：0-全部、1-成功、2-失败、3-已撤单
     * 查询全部
     */
	public const string QUERY_CONTENT_TYPE_ALL = "0";	
	
	/**
     * 查询成功的
     */
	public const string QUERY_CONTENT_TYPE_SUCCESS = "1";	
	
	/**
     * 查询失败的
     */
	public const string QUERY_CONTENT_TYPE_FAIL = "2";	
	
	/**
     * 查询已撤单的 
     */
	public const string QUERY_CONTENT_TYPE_CAN_CANCEL = "3";	
	
	/**
     * 按收盘点位预约
     */
	public const string APPOINTMENT_STYLE_0 = "1";	
	
	/**
     * 指定日期预约
     */
	public const string APPOINTMENT_STYLE_1 = "2";	
	
	/**
     * 基金净值预约
     */
	public const string APPOINTMENT_STYLE_2 = "3";	
	
	/**
     * 按收盘点位止损
     */
	public const string APPOINTMENT_STYLE_3 = "4";	
	
	/**
     * 按基金涨跌止损
     */
	public const string APPOINTMENT_STYLE_4 = "5";	
	
	/**
     * 按基金涨跌预约
     */
	public const string APPOINTMENT_STYLE_5 = "6";	
	
	/**
     * 按指数波动预约
     */
	public const string APPOINTMENT_STYLE_6 = "7";	
	
	/**
     * 按相对点位预约
     */
	public const string APPOINTMENT_STYLE_7 = "8";	
	
	/**
     * 按均线事件预约
     */
	public const string APPOINTMENT_STYLE_8 = "9";	
	
	/**
     * 指数代码条件
     */
	public const string INDEX_CODE_CONDITION = "1";	
	
	/**
     * 基金代码条件
     */
	public const string FUND_CODE_CONDITION = "2";	
	
	/**
     * 二元操作符条件
     */
	public const string BINARY_OPERATION = "3";	
	
	/**
     * 期望值条件
     */
	public const string EXPECT_VALUE_CONDITION = "4";	
	
	/**
     * 定期不定额参考均线类型
     */
	public const string AVERAGE_TYPE_CONDTION = "2";	
	
	/**
     * 定期不定额参考偏离阀值
     */
	public const string DEVIATE_THRESHOLD_CONDITION = "3";	
	
	/**
     * 趋势定投短期均线
     */
	public const string SHORT_AVERAGE_CONDITION = "3";	
	
	/**
     * 趋势定投中期均线
     */
	public const string MIDDLE_AVERAGE_CONDITION = "4";	
	
	/**
     * 趋势定投长期均线
     */
	public const string LONG_AVERAGE_CONDITION = "5";	
	
	/**
     * 趋势定投判断规则条件
     */
	public const string JUDGE_RULE_CONDITION = "2";	
	
	/**
     * 默认的投资类型，用于无类型的智能投资
     */
	public const string INVESTMENT_DEFAULT_STYLE = "1";	
	
	/**
     * 货币基金对应的基金类型
     */
	public const string FUND_TYPE_CURRENCY = "201005";	
	
	/**
     * 理财基金对应的基金类型
     */
	public const string FUND_TYPE_FINANCIAL = "201009";	
	
	/**
     * 上证指数
     */
	public const string STOCK_CODE_SZZS = "000001";	
	
	/**
     * 上证180
     */
	public const string STOCK_CODE_SZ180 = "000010";	
	
	/**
     * 上证红利
     */
	public const string STOCK_CODE_SZHL = "000015";	
	
	/**
     * 上证50
     */
	public const string STOCK_CODE_SZ50 = "000016";	
	
	/**
     * 责任指数
     */
	public const string STOCK_CODE_ZRZS = "000048";	
	
	/**
     * 上证龙头
     */
	public const string STOCK_CODE_SZLT = "000065";	
	
	/**
     * 消费80
     */
	public const string STOCK_CODE_XF80 = "000069";	
	
	/**
     * 沪深300
     */
	public const string STOCK_CODE_HS300 = "000300";	
	
	/**
     * 中证100
     */
	public const string STOCK_CODE_ZZ100 = "000903";	
	
	/**
     * 沪深300能源
     */
	public const string STOCK_CODE_HS300NY = "000908";	
	
	/**
     * 沪深300材料
     */
	public const string STOCK_CODE_HS300CL = "000909";	
	
	/**
     * 沪深300工业
     */
	public const string STOCK_CODE_HS300GYE = "000910";	
	
	/**
     * 沪深300可选
     */
	public const string STOCK_CODE_HS300KX = "000911";	
	
	/**
     * 沪深300消费
     */
	public const string STOCK_CODE_HS300XF = "000912";	
	
	/**
     * 沪深300医药
     */
	public const string STOCK_CODE_HS300YY = "000913";	
	
	/**
     * 沪深300金融
     */
	public const string STOCK_CODE_HS300JR = "000914";	
	
	/**
     * 沪深300信息
     */
	public const string STOCK_CODE_HS300XX = "000915";	
	
	/**
     * 沪深300电信
     */
	public const string STOCK_CODE_HS300DX = "000916";	
	
	/**
     * 沪深300公用
     */
	public const string STOCK_CODE_HS300GYONG = "000917";	
	
	/**
     * 沪深300成长
     */
	public const string STOCK_CODE_HS300CZ = "000918";	
	
	/**
     * 沪深300价值
     */
	public const string STOCK_CODE_HS300JZ = "000919";	
	
	/**
     * 深证成指
     */
	public const string STOCK_CODE_SZCZ = "399001";	
	
	/**
     * 深证300
     */
	public const string STOCK_CODE_SZ300 = "399007";	
	
	/**
     * 中小板综
     */
	public const string STOCK_CODE_ZXBZ = "399101";	
	
	/**
     * 创业板综
     */
	public const string STOCK_CODE_CYBZ = "399102";	
	
	/**
     * 深证综指
     */
	public const string STOCK_CODE_SZZZ = "399106";	
	
	/**
     * MSCI中国A股指数
     */
	public const string STOCK_CODE_MSCIA = "msciag";	
	
	/**
     * 0 默认不独立核算
     */
	public const string SEPARATELY_CALCULATE_FLAG_DEFAULT_NO = "0";	
	
	/**
     * 1 默认独立核算
     */
	public const string SEPARATELY_CALCULATE_FLAG_DEFAULT_YES = "1";	
	
	/**
     * 2 没有默认值，由界面确定
     */
	public const string SEPARATELY_CALCULATE_FLAG_NO_DEFAULT = "2";	
	
	/**
     * 9 不允许独立核算
     */
	public const string SEPARATELY_CALCULATE_FLAG_MUST_NO = "9";	
	
	/**
     * 0 上证股东代码
     */
	public const string SHARE_HOLDER_CODE_FLAG_SHANGHAI = "0";	
	
	/**
     * 1 深证股东代码
     */
	public const string SHARE_HOLDER_CODE_FLAG_SHENGZHEN = "1";	
	
	/**
     * 9 不需要股东代码
     */
	public const string SHARE_HOLDER_CODE_FLAG_NO = "9";	
	
	/**
     * 0 基金管理费
     */
	public const string FUND_FEE_TYPE_MANAGEMENT_FEE = "0";	
	
	/**
     * 1 基金托管费
     */
	public const string FUND_FEE_TYPE_CUSTODIAN_FEE = "1";	
	
	/**
     * 2 基金认购费
     */
	public const string FUND_FEE_TYPE_SUBSCRIBE = "2";	
	
	/**
     * 3 日常申购费（前端）
     */
	public const string FUND_FEE_TYPE_PURCHASE_0 = "3";	
	
	/**
     * 4 日常申购费（后端）
     */
	public const string FUND_FEE_TYPE_PURCHASE_1 = "4";	
	
	/**
     * 5 日常赎回费
     */
	public const string FUND_FEE_TYPE_REDEEM = "5";	
	
	/**
     * 9 其它费用
     */
	public const string FUND_FEE_TYPE_OTHER = "9";	
	
	/**
     * 风险匹配
     */
	public const string RISK_FLAG_OK = "0";	
	
	/**
     * 有风险，需要提示用户确认
     */
	public const string RISK_FLAG_CONFIRM = "1";	
	
	/**
     * 不允许购买
     */
	public const string RISK_FLAG_NO = "2";	
	
	/**
     * 客户信息清空标志
     */
	public const string CUSTOMER_INFO_CLEAR_FLAG = "___clear___";	
	
	/**
     * 已定制服务
     */
	public const string CUSTOMER_SERVICE_STATE_OPEN = "1";	
	
	/**
     * 未定制服务
     */
	public const string CUSTOMER_SERVICE_STATE_CLOSE = "0";	
	
	/**
     * 1
     */
	public const string BOOL_TRUE = "1";	
	
	/**
     * 0
     */
	public const string BOOL_FALSE = "0";	
	
	/**
     * 查询所有份额
     */
	public const string QUERY_SHARE_TYPE_ALL = "0";	
	
	/**
     * 查询直销份额
     */
	public const string QUERY_SHARE_TYPE_ESALE = "1";	
	
	/**
     * 终止日期类型-日期终止
     */
	public const string INVEST_TERMINATE_CONDITION_TYPE_DATE = "0";	
	
	/**
     * 终止日期类型-扣款期数终止
     */
	public const string INVEST_TERMINATE_CONDITION_TYPE_COUNT = "1";	
	
	/**
     * 终止日期类型-扣款金额终止
     */
	public const string INVEST_TERMINATE_CONDITION_TYPE_MONEY = "2";	
	
	/**
     * 投资周期-每月 
     */
	public const string INVEST_CYCLE_UNIT_MOUTH = "0";	
	
	/**
     * 投资周期-每周
     */
	public const string INVEST_CYCLE_UNIT_WEEK = "1";	
	
	/**
     * 投资周期-每双周
     */
	public const string INVEST_CYCLE_UNIT_DOUBLE_WEEK = "2";	
	
	/**
     * 投资周期-每十天
     */
	public const string INVEST_CYCLE_UNIT_TEN_DAY = "3";	
	
	/**
     * 基金账号
     */
	public const string LOGIN_ACCOUNT_TYPE_FUND_ACCOUNT = "a";	
	
	/**
     * 现金红利标志
     */
	public const string BONUS_MODE_CASH = "1";	
	
	/**
     * 红股红利标志
     */
	public const string BONUS_MODE_SHARE = "0";	
	
	/**
     * IPHONE客户端
     */
	public const string CLIENT_TYPE_IPHONE = "1";	
	
	/**
     * IPAD客户端
     */
	public const string CLIENT_TYPE_IPAD = "2";	
	
	/**
     * Android客户端
     */
	public const string CLIENT_TYPE_ANDROID = "3";	
	
	/**
     * 货币通基金代码
     */
	public const string CURRENCY_FUND_CODE = "040038";
	
	/**
	 * 根据码值取码名称
	 */
	public static string getName(string code){
		// The constant is the receiver of Equals and the input is the argument, so a null code
		// throws nothing; it just fails each check until the final return. OrdinalIgnoreCase
		// matters only for codes with letters, such as "msciag", "a" and "___clear___"; digit
		// codes must match exactly. This first check claims "1": getName("1") gives "前收费" even
		// when the caller means a login type or a risk flag, because every later "1" check comes
		// after this one.
		if (SHARE_TYPE_0.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "前收费";
    	}
    	// Claims "2" in the same way: getName("2") returns "后收费", ahead of the later menu, fee and
    	// query checks that also use "2".
    	if (SHARE_TYPE_1.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "后收费";
    	}
    	// The TANO values are two digits ("04", "99", "98"), so "4" does not match here.
    	// getName("04") returns "本地", while getName("4") goes on to the appointment-style check
    	// further down.
    	if (TANO_LOCAL.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "本地";
    	}
    	if (TANO_SHANGHAI.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "上海";
    	}
    	if (TANO_SHENGZHEN.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "深圳";
    	}
    	// This is the first check whose constant is "0", so getName("0") returns "自动". Every later
    	// "0" check, from the transaction flags to the bonus mode, comes after it.
    	if (LOGIN_TYPE_AUTO.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "自动";
    	}
    	if (LOGIN_TYPE_TRADE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "交易登录";
    	}
    	if (LOGIN_TYPE_QUERY.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "查询登录";
    	}
    	// The transaction flags pair "1" with allow and "0" with forbid. Both values return
    	// earlier: "1" at SHARE_TYPE_0 and "0" at LOGIN_TYPE_AUTO.
    	if (LOGIN_ALLOW_TRANSACTIONS.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "允许交易";
    	}
    	if (LOGIN_NOT_ALLOW_TRANSACTIONS.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "不允许交易";
    	}
    	// The finish flags "0" and "1" are the same values as the login-type and share-type codes
    	// above. Their labels here come back only if these checks are moved above those.
    	if (LOGIN_FINISH_FLAG_NORMAL.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "正常";
    	}
    	if (LOGIN_FINISH_FLAG_INVALID_ID_DATE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "无效的证件有效期";
    	}
    	// The two recharge methods use "1" and "2", so under this order they resolve to "前收费" and
    	// "后收费".
    	if (INCOME_PURCHASE_CHARGE_TYPE_PURCHASE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "利增利充值方式-直接申购";
    	}
    	if (INCOME_PURCHASE_CHARGE_TYPE_TRANSFER.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "利增昨充值方式-转入";
    	}
    	if (RES_TYPE_PIC.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "图片文件";
    	}
    	if (RES_TYPE_ICON.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "图标文件";
    	}
    	if (RES_TYPE_OTHER.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "其它文件";
    	}
    	// Of the four menu types, only MENU_TYPE_NEWS ("3") is matched here first. "0", "1" and
    	// "2" return at the login-type and share-type checks above.
    	if (MENU_TYPE_MENU.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "该菜单是一个父菜单";
    	}
    	if (MENU_TYPE_FIXED.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "该菜单对应客户端一个固定功能";
    	}
    	if (MENU_TYPE_SERVER.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "该菜单由服务器实现";
    	}
    	// This is the first check whose constant is "3", so getName("3") returns this news-menu
    	// text. Later "3" checks for the cancelled-order query, appointment style, binary operator
    	// and fee type all come after it.
    	if (MENU_TYPE_NEWS.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "该菜单是一个父菜单，作为新闻分类的父分类出现，返回的子菜单是新闻的下级分类";
    	}
    	if (STAT_TYPE_STAT.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "查询总记录数";
    	}
    	if (STAT_TYPE_NO_STAT.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "不查询总记录数";
    	}
    	// With this order, inputs "0" to "3" return at the earlier share-type, login or menu
    	// checks before reaching this query-content group.
    	if (QUERY_CONTENT_TYPE_ALL.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "查询全部";
    	}
    	if (QUERY_CONTENT_TYPE_SUCCESS.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "查询成功的";
    	}
    	if (QUERY_CONTENT_TYPE_FAIL.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "查询失败的";
    	}
    	if (QUERY_CONTENT_TYPE_CAN_CANCEL.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "查询已撤单的";
    	}
    	// The APPOINTMENT_STYLE codes run from "1" to "9", while the suffix in each name runs from
    	// 0 to 8, so APPOINTMENT_STYLE_3 is "4". In this group only "4" to "9" reach their own
    	// label, because "1" to "3" were matched above.
    	if (APPOINTMENT_STYLE_0.Equals(code,StringComparison.OrdinalIgnoreCase)) {    	
    		return "按收盘点位预约";
    	}
    	if (APPOINTMENT_STYLE_1.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "指定日期预约";
    	}
    	if (APPOINTMENT_STYLE_2.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "基金净值预约";
    	}
    	// This is the first "4" check: getName("4") returns "按收盘点位止损", ahead of
    	// EXPECT_VALUE_CONDITION, MIDDLE_AVERAGE_CONDITION and FUND_FEE_TYPE_PURCHASE_1, which
    	// share "4".
    	if (APPOINTMENT_STYLE_3.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "按收盘点位止损";
    	}
    	// This is the first "5" check: getName("5") returns "按基金涨跌止损", ahead of
    	// LONG_AVERAGE_CONDITION and FUND_FEE_TYPE_REDEEM, which share the value.
    	if (APPOINTMENT_STYLE_4.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "按基金涨跌止损";
    	}
    	if (APPOINTMENT_STYLE_5.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "按基金涨跌预约";
    	}
    	if (APPOINTMENT_STYLE_6.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "按指数波动预约";
    	}
    	if (APPOINTMENT_STYLE_7.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "按相对点位预约";
    	}
    	// This is the first "9" check: getName("9") returns "按均线事件预约", ahead of the
    	// separate-accounting, shareholder-code and other-fee checks that also use "9".
    	if (APPOINTMENT_STYLE_8.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "按均线事件预约";
    	}
    	if (INDEX_CODE_CONDITION.Equals(code,StringComparison.OrdinalIgnoreCase)) {    	
    		return "指数代码条件";
    	}
    	if (FUND_CODE_CONDITION.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "基金代码条件";
    	}
    	if (BINARY_OPERATION.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "二元操作符条件";
    	}
    	if (EXPECT_VALUE_CONDITION.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "期望值条件";
    	}
    	// Several condition constants share values with each other as well as with earlier groups.
    	// AVERAGE_TYPE_CONDTION and JUDGE_RULE_CONDITION are both "2", and
    	// DEVIATE_THRESHOLD_CONDITION and SHORT_AVERAGE_CONDITION are both "3". So the labels in
    	// this block depend on position, not on which condition set the caller works with.
    	if (AVERAGE_TYPE_CONDTION.Equals(code,StringComparison.OrdinalIgnoreCase)) {    	
    		return "定期不定额参考均线类型";
    	}
    	if (DEVIATE_THRESHOLD_CONDITION.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "定期不定额参考偏离阀值";
    	}
    	// SHORT_AVERAGE_CONDITION reuses "3", and MIDDLE and LONG reuse "4" and "5". The three
    	// trend averages therefore take the labels of the news menu and the two stop-loss
    	// appointment styles.
    	if (SHORT_AVERAGE_CONDITION.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "趋势定投短期均线";
    	}
    	if (MIDDLE_AVERAGE_CONDITION.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "趋势定投中期均线";
    	}
    	if (LONG_AVERAGE_CONDITION.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "趋势定投长期均线";
    	}
    	if (JUDGE_RULE_CONDITION.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "趋势定投判断规则条件";
    	}
    	if (INVESTMENT_DEFAULT_STYLE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "默认的投资类型，用于无类型的智能投资";
    	}
    	// The six-digit fund-type codes differ from every shorter code, so "201005" and "201009"
    	// get their own labels whatever the order.
    	if (FUND_TYPE_CURRENCY.Equals(code,StringComparison.OrdinalIgnoreCase)) {    	
    		return "货币基金对应的基金类型";
    	}
    	if (FUND_TYPE_FINANCIAL.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "理财基金对应的基金类型";
    	}
    	// The index codes from here to STOCK_CODE_SZZZ are six-digit strings that differ from one
    	// another and from every other constant in the class, so each returns its own label. The
    	// comparison is ordinal, so "1" or "000001" with a trailing space does not match "000001".
    	if (STOCK_CODE_SZZS.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "上证指数";
    	}
    	if (STOCK_CODE_SZ180.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "上证180";
    	}
    	if (STOCK_CODE_SZHL.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "上证红利";
    	}
    	if (STOCK_CODE_SZ50.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "上证50";
    	}
    	if (STOCK_CODE_ZRZS.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "责任指数";
    	}
    	if (STOCK_CODE_SZLT.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "上证龙头";
    	}
    	if (STOCK_CODE_XF80.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "消费80";
    	}
    	if (STOCK_CODE_HS300.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "沪深300";
    	}
    	if (STOCK_CODE_ZZ100.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "中证100";
    	}
    	if (STOCK_CODE_HS300NY.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "沪深300能源";
    	}
    	if (STOCK_CODE_HS300CL.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "沪深300材料";
    	}
    	if (STOCK_CODE_HS300GYE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "沪深300工业";
    	}
    	if (STOCK_CODE_HS300KX.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "沪深300可选";
    	}
    	if (STOCK_CODE_HS300XF.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "沪深300消费";
    	}
    	if (STOCK_CODE_HS300YY.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "沪深300医药";
    	}
    	if (STOCK_CODE_HS300JR.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "沪深300金融";
    	}
    	if (STOCK_CODE_HS300XX.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "沪深300信息";
    	}
    	if (STOCK_CODE_HS300DX.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "沪深300电信";
    	}
    	if (STOCK_CODE_HS300GYONG.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "沪深300公用";
    	}
    	if (STOCK_CODE_HS300CZ.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "沪深300成长";
    	}
    	if (STOCK_CODE_HS300JZ.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "沪深300价值";
    	}
    	if (STOCK_CODE_SZCZ.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "深证成指";
    	}
    	if (STOCK_CODE_SZ300.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "深证300";
    	}
    	if (STOCK_CODE_ZXBZ.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "中小板综";
    	}
    	if (STOCK_CODE_CYBZ.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "创业板综";
    	}
    	if (STOCK_CODE_SZZZ.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "深证综指";
    	}
    	// "msciag" is the only index code with letters, so with OrdinalIgnoreCase "MSCIAG" or
    	// "MsciAg" returns the same label.
    	if (STOCK_CODE_MSCIA.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "MSCI中国A股指数";
    	}
    	// The values "0", "1", "2" and "9" in this block are all matched by earlier checks in this
    	// order. For example, input "9" returns the appointment-style label rather than "不允许独立核算".
    	if (SEPARATELY_CALCULATE_FLAG_DEFAULT_NO.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "默认不独立核算";
    	}
    	if (SEPARATELY_CALCULATE_FLAG_DEFAULT_YES.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "默认独立核算";
    	}
    	if (SEPARATELY_CALCULATE_FLAG_NO_DEFAULT.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "没有默认值，由界面确定";
    	}
    	if (SEPARATELY_CALCULATE_FLAG_MUST_NO.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "不允许独立核算";
    	}
    	if (SHARE_HOLDER_CODE_FLAG_SHANGHAI.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "上证股东代码";
    	}
    	if (SHARE_HOLDER_CODE_FLAG_SHENGZHEN.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "深证股东代码";
    	}
    	if (SHARE_HOLDER_CODE_FLAG_NO.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "不需要股东代码";
    	}
    	// The fee types "0" to "5" and "9" likewise resolve at earlier checks. For example,
    	// getName("3") yields the news-menu text, not "日常申购费（前端）".
    	if (FUND_FEE_TYPE_MANAGEMENT_FEE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "基金管理费";
    	}
    	if (FUND_FEE_TYPE_CUSTODIAN_FEE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "基金托管费";
    	}
    	if (FUND_FEE_TYPE_SUBSCRIBE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "基金认购费";
    	}
    	if (FUND_FEE_TYPE_PURCHASE_0.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "日常申购费（前端）";
    	}
    	if (FUND_FEE_TYPE_PURCHASE_1.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "日常申购费（后端）";
    	}
    	if (FUND_FEE_TYPE_REDEEM.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "日常赎回费";
    	}
    	if (FUND_FEE_TYPE_OTHER.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "其它费用";
    	}
    	if (RISK_FLAG_OK.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "风险匹配";
    	}
    	if (RISK_FLAG_CONFIRM.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "有风险，需要提示用户确认";
    	}
    	if (RISK_FLAG_NO.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "不允许购买";
    	}
    	// "___clear___" shares no value with any other constant, so it always returns its own
    	// label. Case is ignored, so "___CLEAR___" matches too.
    	if (CUSTOMER_INFO_CLEAR_FLAG.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "客户信息清空标志";
    	}
    	if (CUSTOMER_SERVICE_STATE_OPEN.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "已定制服务";
    	}
    	if (CUSTOMER_SERVICE_STATE_CLOSE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "未定制服务";
    	}
    	// BOOL_TRUE and BOOL_FALSE would return the code itself, "1" or "0", as the label, but
    	// both values are matched earlier.
    	if (BOOL_TRUE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "1";
    	}
    	if (BOOL_FALSE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "0";
    	}
    	// The query share types "0" and "1" also resolve earlier; getName("1") still yields "前收费".
    	if (QUERY_SHARE_TYPE_ALL.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "查询所有份额";
    	}
    	if (QUERY_SHARE_TYPE_ESALE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "查询直销份额";
    	}
    	if (INVEST_TERMINATE_CONDITION_TYPE_DATE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "日期终止";
    	}
    	if (INVEST_TERMINATE_CONDITION_TYPE_COUNT.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "扣款期数终止";
    	}
    	if (INVEST_TERMINATE_CONDITION_TYPE_MONEY.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "扣款金额终止";
    	}
    	// The labels in the investment groups join the prefix to the text without the dash, so
    	// "投资周期-每月" becomes "投资周期每月". Their values, "0" to "3", resolve at earlier checks.
    	if (INVEST_CYCLE_UNIT_MOUTH.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "投资周期每月";
    	}
    	if (INVEST_CYCLE_UNIT_WEEK.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "投资周期每周";
    	}
    	if (INVEST_CYCLE_UNIT_DOUBLE_WEEK.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "投资周期每双周";
    	}
    	if (INVEST_CYCLE_UNIT_TEN_DAY.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "投资周期每十天";
    	}
    	// "a" is the only single-letter code, so getName("A") and getName("a") both return
    	// "登录类型基金账号".
    	if (LOGIN_ACCOUNT_TYPE_FUND_ACCOUNT.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "登录类型基金账号";
    	}
    	if (BONUS_MODE_CASH.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "现金红利标志";
    	}
    	if (BONUS_MODE_SHARE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "红股红利标志";
    	}
    	// The client types "1" to "3" match the share-type and news-menu checks first, so under
    	// this order getName("3") does not return "ANDROID客户端".
    	if (CLIENT_TYPE_IPHONE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "IPHONE客户端";
    	}
    	if (CLIENT_TYPE_IPAD.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "IPAD客户端";
    	}
    	if (CLIENT_TYPE_ANDROID.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "ANDROID客户端";
    	}
    	// "040038" keeps its leading zero, so a caller passing "40038" does not match it.
    	if (CURRENCY_FUND_CODE.Equals(code,StringComparison.OrdinalIgnoreCase)) {    	
    		return "货币通基金代码";
    	}
    	// Reached for null, empty, or any code no check matched, such as "10" or "1 ". Every path
    	// returns a literal, so the result is never null. An unknown code can be told apart from a
    	// known one only by comparing the result with this text.
    	return "未知常量";
    	}
    }
}
