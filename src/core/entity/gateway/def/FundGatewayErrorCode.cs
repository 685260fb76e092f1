/*
 * Maps the gateway's four-digit result codes to Chinese messages. The codes are public static
 * string fields rather than constants, so getName compares against whatever value each field holds
 * at the moment it is called. All the values are distinct, so the order of the checks in getName
 * does not change the result.
 */
using System;

/**
 * 基金网关-错误代码
 */
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// Instances carry nothing, because every member is static.
    /// </summary>
    public class FundGatewayErrorCode
    {
	/**
     * 成功返回  
     */
	public static string SUCCESS = "0000";	
	
	/**
     * 交易服务调用失败 
     */
	public static string TRADE_SERVICE_CALL_ERROR = "1001";	
	
	/**
     * 查询服务调用失败 
     */
	public static string QUERY_SERVICE_CALL_ERROR = "1002";	
	
	public static string INPUT_DATA_ERROR = "1003";	
	
	/**
     * 未知异常  
     */
	public static string SYSTEM_UNKNOWN_ERROR = "1999";	
	
	/**
     * 输入参数格式错误  
     */
	public static string INPUT_PARAM_FORMAT_ERROR = "2001";	
	
	/**
     * 缺少参数   
     */
	public static string INPUT_PARAM_NEED = "2002";	
	
	/**
     * 参数错误   
     */
	public static string INPUT_PARAM_ERROR = "2003";	
	
	/**
     * 签名错误   
     */
	public static string INPUT_SIGN_ERROR = "2004";	
	
	/**
     * 登录失败   
     */
	public static string CUSTOMER_LOGIN_ERROR = "3001";	
	
	/**
     * Session超时 
     */
	public static string SESSION_TIMEOUT = "3002";	
	
	/**
     * 无效的基金代码
     */
	public static string INVALID_FUND_CODE = "3003";	
	
	/**
     * 无效的交易密码
     */
	public static string INVALID_TRADE_PASSWORD = "3004";	
	
	/**
     * 无效的查询密码
     */
	public static string INVALID_QUERY_PASSWORD = "3005";	
	
	/**
     * 无效的登录信息 
     */
	public static string INVALID_LOGIN_INFO = "3006";	
	
	/**
     * 无效的交易方式 
     */
	public static string INVALID_TRADE_METHOD = "3007";	
	
	/**
	 * 根据码值取码名称
	 */
	public static string getName(string code){
		// Codes are matched ordinally with case ignored, which for these digit-only values means
		// an exact match. "0000" returns "成功返回", but "0" or " 0000" does not.
		if (SUCCESS.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "成功返回";
    	}
    	if (TRADE_SERVICE_CALL_ERROR.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "交易服务调用失败";
    	}
    	if (QUERY_SERVICE_CALL_ERROR.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "查询服务调用失败";
    	}
    	if (SYSTEM_UNKNOWN_ERROR.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "未知异常";
    	}
    	if (INPUT_PARAM_FORMAT_ERROR.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "输入参数格式错误";
    	}
    	if (INPUT_PARAM_NEED.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "缺少参数";
    	}
    	if (INPUT_PARAM_ERROR.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "参数错误";
    	}
    	if (INPUT_SIGN_ERROR.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "签名错误";
    	}
    	if (CUSTOMER_LOGIN_ERROR.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "登录失败";
    	}
    	if (SESSION_TIMEOUT.Equals(code,StringComparison.OrdinalIgnoreCase)) {    	
    		return "Session超时";
    	}
    	if (INVALID_FUND_CODE.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "无效的基金代码";
    	}
    	if (INVALID_TRADE_PASSWORD.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "无效的交易密码";
    	}
    	if (INVALID_QUERY_PASSWORD.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "无效的查询密码";
    	}
    	if (INVALID_LOGIN_INFO.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "无效的登录信息";
    	}
    	if (INVALID_TRADE_METHOD.Equals(code,StringComparison.OrdinalIgnoreCase)) {
    		return "无效的交易方式";
    	}
    	// Null, empty and any code without a branch return "未知常量", the same text the constant
    	// table uses for unknown codes. INPUT_DATA_ERROR ("1003") has no branch above, so
    	// getName("1003") also returns it.
    	return "未知常量";
    	}
    }
}
