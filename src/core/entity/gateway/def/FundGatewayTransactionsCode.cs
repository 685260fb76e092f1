/*
 * Defines string codes for fund transaction and query types and turns a code back into a Chinese
 * display label. The codes are three-digit, zero-padded strings compared as text, not as numbers.
 * Codes 001–051 name kinds of trade, while the 9xx codes are, per their comments, used for lookups
 * and special categories such as listing low-risk funds or funds that can be rated. getName tests
 * the input against the constants one by one and returns the label of the first match, or "未知常量"
 * when none matches.
 */
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// Every member is a constant or the static getName, so an instance is not needed to use the
    /// class.
    /// </summary>
    public class FundGatewayTransactionsCode
    {
        /* 认购 */
        public const string SUBSCRIBE = "001";
        /* 申购 */
        public const string PURCHASE = "002";
        /* 赎回 */
        public const string REDEEM = "003";
        /* 赎回转认购 */
        public const string REDEEM_TO_SUBSCRIBE = "004";
        /* 转换 */
        public const string TRANSFER = "005";
        /* 转换后 */
        public const string TRANSFER_BACK = "006";
        /* 赎回转申购（赎回） */
        public const string REDEEM_TO_PURCHASE_REDEEM = "007";
        /* 预约认购 */
        public const string APPOINTMENT_SUBSCRIBE = "008";
        /* 预约申购 */
        public const string APPOINTMENT_PURCHASE = "009";
        /* 预约赎回 */
        public const string APPOINTMENT_REDEEM = "010";
        /* 预约转换 */
        public const string APPOINTMENT_TRANSFER = "011";
        /* 预约交易转换后 */
        public const string APPOINTMENT_TRANSFER_BACK = "012";
        /* 预约赎回转认购 */
        public const string APPOINTMENT_REDEEM_TO_SUBSCRIBE = "013";
        /* 预约赎回转申购 */
        public const string APPOINTMENT_REDEEM_TO_PURCHASE = "014";
        /* 定期定额申购 */
        public const string FIXED_INVESTMENT_PURCHASE = "015";
        /* 定期定额赎回 */
        public const string FIXED_INVESTMENT_REDEEM = "016";
        /* 定期定额转换 */
        public const string FIXED_INVESTMENT_TRANSFER = "017";
        /* 定期定额转换后 */
        public const string FIXED_INVESTMENT_TRANSFER_BACK = "018";
        /* 定期不定额申购 */
        public const string SMART_INVESTMENT_PURCHASE = "019";
        /* 定期不定额赎回 */
        public const string SMART_INVESTMENT_REDEEM = "020";
        /* 定期不定额转换 */
        public const string SMART_INVESTMENT_TRANSFER = "021";
        /* 定期不定额转入后 */
        public const string SMART_INVESTMENT_TRANSFER_IN_BACK = "022";
        /* 趋势定期不定额申购 */
        public const string SMART_TREND_INVESTMENT_PURCHASE = "023";
        /* 趋势定期不定额赎回 */
        public const string SMART_TREND_INVESTMENT_REDEEM = "024";
        /* 趋势定期不定额转换 */
        public const string SMART_TREND_INVESTMENT_TRANSFER = "025";
        /* 趋势定投转换后 */
        public const string SMART_TREND_INVESTMENT_TRANSFER_BACK = "026";
        /* 组合定期不定额申购 */
        public const string SMART_COMBINATION_INVESTMENT_PURCHASE = "027";
        /* 组合定期不定额赎回 */
        public const string SMART_COMBINATION_INVESTMENT_REDEEM = "028";
        /* 组合定期不定额转换 */
        public const string SMART_COMBINATION_INVESTMENT_TRANSFER = "029";
        /* 自动止损申购 */
        public const string AUTO_STOP_PURCHASE = "030";
        /* 自动止损转出 */
        public const string AUTO_STOP_TRANSFER_OUT = "031";
        /* 自动止损转入 */
        public const string AUTO_STOP_TRANSFER_IN = "032";
        /* 利增利转换转入 */
        public const string MONEY_TRANSFER_IN = "033";
        /* 利增利转换避险 */
        public const string MONEY_TRANSFER_S = "034";
        /* 利增利转换转出 */
        public const string MONEY_TRANSFER = "035";
        /* 分红模式修改 */
        public const string BONUSMODE_UPDATE = "036";
        /* EC转托管 */
        public const string EC_TO_MANAGE = "037";
        /* 智赢定投申购 */
        public const string WISDOM_INVESTMENT_PURCHASE = "038";
        /* 智赢定投转换 */
        public const string WISDOM_INVESTMENT_CHANG = "039";
        /* 快线定投申购 */
        public const string FIXED_INVESTMENT_PURCHASE_TRADE = "040";
        /* EC转托管入 */
        public const string EC_TO_MANAGE_IN = "041";
        /* 趋势定投转换低风险基金，只用于查询基金列表 */
        public const string SMART_TREND_INVESTMENT_TRANSFER_FOR_LOWRISK = "900";
        /*查询可以打分的基金*/
        public const string QUERY_CAN_SCORING_FUND_LIST = "901";
        /* 利增利充值 */
        public const string MONEY_CHARGE = "902";
        /* 智能再平衡趋势版开通 */
        public const string FUND_AUTO_BALANCE_TRENDPURCHASE = "042";
        /* 定期定额模拟基金 */
        public const string FIXED_DATE_FIXED_AMOUNT_SIMULATE = "043";
        /* 智能再平衡充值 */
        public const string AUTO_BALANCE_BUYIN = "044";
        /* 定期不定额模拟基金 */
        public const string FIXED_DATE_NOT_AMOUNT_SIMULATE = "045";
        /* 智能再平衡临界版开通 */
        public const string FUND_AUTO_BALENCE_PURCHASE = "046";
        /* 利增利模拟基金 */
        public const string FUND_INCOME_SIMULATE = "047";
        /* 单笔投资模拟基金 */
        public const string SINGLE_INVEST_SIMULATE = "048";
        /* 特殊货币基金类型（七日鑫之类的） */
        public const string SPECIAL_CURRENCY_FUND_TYPE = "903";
        /* 赎回转申购（申购） */
        public const string REDEEM_TO_PURCHASE_PURCHASE = "049";
        /* 货币通交易 */
        public const string CURRENCY_PAY = "050";
        /* 货币通协议 */
        public const string CURRENCY_PROTOCOL = "904";
        /* t+0赎回 */
        public const string REDEEM_0DAY = "051";
        /* 余额理财 */
        public const string BALANCE_INVESTMENT = "905";
        /* 货币通充值 */
        public const string CURRENCY_PURCHASE = "906";
        /* 货币通取现 */
        public const string CURRENCY_REDEEM = "907";
        /* 货币通快速取现 */
        public const string CURRENCY_FAST_REDEEM = "908";

        /* 赎回到(用于赎回到交易账号查询) */
        public const string REDEEM_TO = "909";
        
        /* 关注的基金 */
        public const string FOLLOWED_FUND = "912";

        public FundGatewayTransactionsCode()
		{

        }

        /// <summary>
        /// Each test has the form CONSTANT.Equals(code, CurrentCultureIgnoreCase) with the constant
        /// as the receiver, so a null code fails every test and reaches the fallback instead of
        /// throwing. Matching is on exact text: getName("005") returns "转换", while getName("5") or
        /// "005 " returns the fallback. Case-insensitivity has no effect on these digit-only codes.
        /// </summary>
        public static string getName(string code)
        {
            // Codes 001–007 are the basic trades: 001 is a subscription during an offering, 002 a
            // purchase, 003 a redemption and 004 a redemption into a subscription. 005 is a
            // conversion between funds and 006 its "after conversion" leg. 007 is the redemption
            // leg of a redemption-to-purchase switch.
            if (SUBSCRIBE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "认购";
            }
            if (PURCHASE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "申购";
            }
            if (REDEEM.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "赎回";
            }
            if (REDEEM_TO_SUBSCRIBE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "赎回转认购";
            }
            if (TRANSFER.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "转换";
            }
            if (TRANSFER_BACK.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "转换后";
            }
            if (REDEEM_TO_PURCHASE_REDEEM.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "赎回转申购（赎回）";
            }
            // Codes 008–014 are the scheduled (预约) forms of the same trades, in the same order:
            // subscription, purchase, redemption, conversion, the after-conversion leg, redemption
            // into subscription and redemption into purchase.
            if (APPOINTMENT_SUBSCRIBE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "预约认购";
            }
            if (APPOINTMENT_PURCHASE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "预约申购";
            }
            if (APPOINTMENT_REDEEM.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "预约赎回";
            }
            if (APPOINTMENT_TRANSFER.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "预约转换";
            }
            if (APPOINTMENT_TRANSFER_BACK.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "预约交易转换后";
            }
            if (APPOINTMENT_REDEEM_TO_SUBSCRIBE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "预约赎回转认购";
            }
            if (APPOINTMENT_REDEEM_TO_PURCHASE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "预约赎回转申购";
            }
            // Codes 015–018 cover regular fixed-date, fixed-amount investment plans: purchase,
            // redemption, conversion and the after-conversion leg.
            if (FIXED_INVESTMENT_PURCHASE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "定期定额申购";
            }
            if (FIXED_INVESTMENT_REDEEM.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "定期定额赎回";
            }
            if (FIXED_INVESTMENT_TRANSFER.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "定期定额转换";
            }
            if (FIXED_INVESTMENT_TRANSFER_BACK.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "定期定额转换后";
            }
            // Codes 019–022 are the fixed-date, variable-amount counterparts, and the label for
            // 022 speaks of the leg after a transfer in.
            if (SMART_INVESTMENT_PURCHASE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "定期不定额申购";
            }
            if (SMART_INVESTMENT_REDEEM.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "定期不定额赎回";
            }
            if (SMART_INVESTMENT_TRANSFER.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "定期不定额转换";
            }
            if (SMART_INVESTMENT_TRANSFER_IN_BACK.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "定期不定额转入后";
            }
            // Codes 023–026 are trend-based variable-amount plans, and 027–029 a portfolio variant
            // with only purchase, redemption and conversion.
            if (SMART_TREND_INVESTMENT_PURCHASE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "趋势定期不定额申购";
            }
            if (SMART_TREND_INVESTMENT_REDEEM.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "趋势定期不定额赎回";
            }
            if (SMART_TREND_INVESTMENT_TRANSFER.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "趋势定期不定额转换";
            }
            if (SMART_TREND_INVESTMENT_TRANSFER_BACK.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "趋势定投转换后";
            }
            if (SMART_COMBINATION_INVESTMENT_PURCHASE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "组合定期不定额申购";
            }
            if (SMART_COMBINATION_INVESTMENT_REDEEM.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "组合定期不定额赎回";
            }
            if (SMART_COMBINATION_INVESTMENT_TRANSFER.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "组合定期不定额转换";
            }
            // Codes 030–032 belong to an automatic stop-loss scheme: the purchase, the transfer
            // out and the transfer in.
            if (AUTO_STOP_PURCHASE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "自动停损申购";
            }
            if (AUTO_STOP_TRANSFER_OUT.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "自动停损转出";
            }
            if (AUTO_STOP_TRANSFER_IN.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "自动停损转入";
            }
            // Codes 033–035 are three legs of one named switching service: transfer in, a hedging
            // (避险) switch and transfer out. Code 902 further down is its top-up.
            if (MONEY_TRANSFER_IN.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "利增利转换转入";
            }
            if (MONEY_TRANSFER_S.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "利增利转换避险";
            }
            if (MONEY_TRANSFER.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "利增利转换转出";
            }
            // Code 036 changes a holding's dividend mode. Codes 037 and 041 are the outgoing and
            // incoming custody transfers.
            if (BONUSMODE_UPDATE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "分红模式修改";
            }
            if (EC_TO_MANAGE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "EC转托管";
            }
            // Codes 038–040 are further named regular-investment purchase and conversion codes.
            if (WISDOM_INVESTMENT_PURCHASE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "智赢定投申购";
            }
            if (WISDOM_INVESTMENT_CHANG.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "智赢定投转换";
            }
            if (FIXED_INVESTMENT_PURCHASE_TRADE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "定投申购";
            }
            if (EC_TO_MANAGE_IN.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "EC转托管入";
            }

            // From here the 9xx codes are mixed with 042–051. The order of tests does not change
            // any result, because every constant value is distinct and at most one can match. Code
            // 900 lists low-risk funds for trend-plan conversion, and 901 lists funds that can be
            // rated.
            if (SMART_TREND_INVESTMENT_TRANSFER_FOR_LOWRISK.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "趋势定投转换低风险基金，只用于查询基金列表";
            }
            if (QUERY_CAN_SCORING_FUND_LIST.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "查询可以打分的基金";
            }
            if (MONEY_CHARGE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "利增利充值";
            }
            // Codes 042 and 046 open the two versions of an automatic rebalancing service, and 044
            // tops it up. Codes 043, 045, 047 and 048 request simulated results for fixed-amount
            // plans, variable-amount plans, the switching service and single investments.
            if (FUND_AUTO_BALANCE_TRENDPURCHASE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "智能再平衡趋势版开通";
            }
            if (FIXED_DATE_FIXED_AMOUNT_SIMULATE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "定期定额模拟基金";
            }
            if (AUTO_BALANCE_BUYIN.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "智能再平衡充值";
            }
            if (FIXED_DATE_NOT_AMOUNT_SIMULATE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "定期不定额模拟基金";
            }
            if (FUND_AUTO_BALENCE_PURCHASE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "智能再平衡临界版开通";
            }
            if (FUND_INCOME_SIMULATE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "利增利模拟基金";
            }
            if (SINGLE_INVEST_SIMULATE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "单笔投资模拟基金";
            }
            // Code 903 marks a special money-market fund category, and 049 is the purchase leg
            // that pairs with 007.
            if (SPECIAL_CURRENCY_FUND_TYPE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "特殊货币基金类型（七日鑫之类的）";
            }
            if (REDEEM_TO_PURCHASE_PURCHASE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "赎回转申购（申购）";
            }
            // Codes 050 and 904 are the trade and agreement codes of a money-market payment
            // service, whose top-up, cash-out and fast cash-out are 906–908.
            if (CURRENCY_PAY.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "货币通交易";
            }
            if (CURRENCY_PROTOCOL.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "货币通协议";
            }

            // Code 051 is a same-day (T+0) redemption, and 905 is balance-based wealth management.
            if (REDEEM_0DAY.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "t+0赎回";
            }
            if (BALANCE_INVESTMENT.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "余额理财";
            }
            if (CURRENCY_PURCHASE.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "货币通充值";
            }
            if (CURRENCY_REDEEM.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "货币通取现";
            }
            if (CURRENCY_FAST_REDEEM.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "货币通快速取现";
            }
            // Code 909 is used to look up the trading accounts a redemption can pay into.
            if (REDEEM_TO.Equals(code, System.StringComparison.CurrentCultureIgnoreCase))
            {
                return "赎回到(用于赎回到交易账号查询)";
            }
            // Reached for null, empty, unpadded or unknown codes. FOLLOWED_FUND (912) also ends
            // here, since no branch tests it.
            return "未知常量";
        }

    }

}
