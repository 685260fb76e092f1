/*
 * Names the dictionary categories used by the gateway: each public static string holds a numeric
 * code, and getName turns a code back into its Chinese label. Codes run from "0" to "24", plus
 * "29" for TIP_MESSAGE. getName has no branch for "29", so it, like any other unknown or null
 * code, comes back as "未知常量". The fields are static and not readonly, so getName compares against
 * whatever values they hold when it runs.
 */
#region

using System;

#endregion

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// Only static members are declared; instances carry no state.
    /// </summary>
    public class BaseInfoType
    {
        /// <summary>
        /// 份额类型
        /// </summary>
        public static String SHARE_TYPE = "0";

        /// <summary>
        /// 风险等级
        /// </summary>
        public static String RISK_LEVEL = "1";

        /// <summary>
        /// 登录账号类型
        /// </summary>
        public static String LOGIN_ACCOUNT_TYPE = "2";

        /// <summary>
        /// 分红方式
        /// </summary>
        public static String BONUS_TYPE = "3";

        /// <summary>
        /// 业务类型
        /// </summary>
        public static String TRANSACTION_TYPE = "4";
        
        /// <summary>
        /// 确认标志
        /// </summary>
        public static String CONFIRM_FLAG = "5";
        
        /// <summary>
        /// 资金方式
        /// </summary>
        public static String FUNDING_METHODS = "6";
        
	    ///<summary>扣款状态</summary>
		public static String CHARGE_STATE="7";
        
        /// <summary>
        /// 预约方式
        /// </summary>
        public static String APPOINTMENT_STYLE = "8";
        
        /// <summary>
        /// 查询内容类型
        /// </summary>
        public static String QUERY_CONTENT_TYPE = "9";
        
        /// <summary>
        /// 查询基金类型
        /// </summary>
        public static String FUND_TYPE = "10";
        
        /// <summary>
        /// 投资者类型
        /// </summary>
        public static String INVEST_TYPE = "11";
        
        /// <summary>
        /// 职业代码
        /// </summary>
        public static String VOCATION_CODE = "12";
        
        /// <summary>
        /// 年收入代码
        /// </summary>
        public static String ANNUAL_INCOME = "13";
        
        /// <summary>
        /// 性别代码
        /// </summary>
        public static String SEX_CODE = "14";
        
        /// <summary>
        /// 学历代码
        /// </summary>
        public static String EDUCATION_CODE = "15";
        
        /// <summary>
        /// 对账单接收标志
        /// </summary>
        public static String RECV_FLAG = "16";
        
        /// <summary>
        /// 婚姻类型
        /// </summary>
        public static String MARRY_TYPE = "17";
        
        /// <summary>
        /// 家庭收入
        /// </summary>
        public static String FAMILY_INCOME = "18";
        
        /// <summary>
        /// 投资经验
        /// </summary>
        public static String INVEST_EXPERIENCE = "19";
        
        /// <summary>
        /// 国籍
        /// </summary>
        public static String NATIONALITY = "20";
        
        /// <summary>
        /// 是否有子女
        /// </summary>
        public static String FAMILY_GENARATION = "21";
        
        /// <summary>
        /// 利增利充值类型
        /// </summary>
        public static String FUND_INCOME_RECHARGE_TYPE = "22";
        
        /// <summary>
        /// 巨额赎回处理标志
        /// </summary>
        public static String LARGE_REDEEM_FLAG = "23";
        
        /// <summary>
        /// 定期定额投资周期单位
        /// </summary>
        public static String INVEST_CYCLE_UNIT = "24";
        
        /// <summary>
        /// 常用的提示信息，只能定义，没有常量字典
        /// </summary>
        public static String TIP_MESSAGE = "29";
        
        /// <summary>
        /// Maps a category code to its label by testing each field in turn and returning on the
        /// first match. For example "4" equals TRANSACTION_TYPE and yields "业务类型", while "29"
        /// passes every test and falls through to the default. A null code matches nothing, because
        /// String.Equals with a null argument returns false rather than throwing.
        /// </summary>
        public static string getName(string code)
        {
            // Comparisons are ordinal and case-insensitive; with digit-only codes this is the same
            // as exact matching, so a code with spaces or leading zeros such as "04" is not found.
            if (SHARE_TYPE.Equals(code,StringComparison.OrdinalIgnoreCase))
            {
                return "份额类型";
            }
            // If two fields ever held the same value, the earlier check would win, so reordering
            // these blocks can change results.
            if (RISK_LEVEL.Equals(code,StringComparison.OrdinalIgnoreCase))
            {
                return "风险等级";
            }
            if (LOGIN_ACCOUNT_TYPE.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "登录账号类型";
            }
            if (BONUS_TYPE.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "分红方式";
            }
            if (TRANSACTION_TYPE.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "业务类型";
            }
            if (CONFIRM_FLAG.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "确认标志";
            }
            if (FUNDING_METHODS.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "资金方式";
            }
            // CHARGE_STATE is tested in its numeric position, between FUNDING_METHODS and
            // APPOINTMENT_STYLE, keeping the checks in code order from "0" to "24".
            if (CHARGE_STATE.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "扣款状态";
            }
            if (APPOINTMENT_STYLE.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "预约方式";
            }
            if (QUERY_CONTENT_TYPE.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "查询内容类型";
            }
            if (FUND_TYPE.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "查询基金类型";
            }
            if (INVEST_TYPE.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "投资者类型";
            }
            if (VOCATION_CODE.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "职业代码";
            }
            if (ANNUAL_INCOME.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "年收入代码";
            }
            if (SEX_CODE.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "性别代码";
            }
            if (EDUCATION_CODE.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "学历代码";
            }
            if (RECV_FLAG.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "对账单接收标志";
            }
            if (MARRY_TYPE.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "婚姻类型";
            }
            if (FAMILY_INCOME.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "家庭收入";
            }
            if (INVEST_EXPERIENCE.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "投资经验";
            }
            if (NATIONALITY.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "国籍";
            }
            if (FAMILY_GENARATION.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "是否有子女";
            }
            if (FUND_INCOME_RECHARGE_TYPE.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "利增利充值类型";
            }
            if (LARGE_REDEEM_FLAG.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "巨额赎回处理标志";
            }
            // INVEST_CYCLE_UNIT is the last mapped code; TIP_MESSAGE has no branch here.
            if (INVEST_CYCLE_UNIT.Equals(code, StringComparison.OrdinalIgnoreCase))
            {
                return "定期定额投资周期单位";
            }
            // Fallback for every unmapped code, including TIP_MESSAGE and null.
            return "未知常量";
        }

    }
}
