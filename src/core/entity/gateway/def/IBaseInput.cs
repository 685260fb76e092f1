/*
 * Settable string fields that every gateway request type must carry. They name the function called
 * and its trade type, and hold the session and password values.
 */
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	public interface IBaseInput
	{
		// 功能代码版本号
		string Z_funcVersion {get;set;}
		string Z_funcCode {get;set;} // 功能代码
		string Z_tradeType { get; set; } // 交易类别 
		string Z_commerceId {get;set;} // 电商ID
		string Z_sessionKey {get;set;} // 登录返回的临时Key，应用程序在自己状态管理时的使用 
		string Z_password {get;set;} // 交易密码
    }
}
