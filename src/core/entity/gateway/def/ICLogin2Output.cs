/*
 * Carries the reply to the login request as twenty-three string properties on top of ICBaseOutput,
 * with no parsing or checks of its own. Each property only reads or writes its private field, so
 * whatever code fills the object decides every value. The fields have no initializer and read null
 * until set. The class is marked Serializable, so runtime binary serialization stores the private
 * fields rather than the properties.
 */
using System;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 登录 (接口返回消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：登录
	/// 功能号：b14
	/// 接口描述：登录
	/// 交易说明：用户登录交易系统
	/// 创建时间：2014-05-06 10:03:36
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICLogin2Output : ICBaseOutput
	{
		
		private string customerNo;

		private string riskLevelDesc;

		private string pub0;

		private string pub1;

		/// <summary>
		/// The Flag fields here are strings, not bools, so callers test them by comparing text; an
		/// unset flag is null and equals no string literal.
		/// </summary>
		private string idValidFlag;

		private string riskLevelFlag;

		private string loginPwdFlag;

		private string tradePwdFlag;

		private string allowTradeFlag;

		private string customerName;

		private string registerId;

		/// <summary>
		/// IdType and IdNo repeat names used on ICLogin2Input, but this object holds its own
		/// copies; setting them here does not touch a request object.
		/// </summary>
		private string idType;

		private string idNo;

		private string securityDesc;

		private string custFrom;

		private string isCheckrealName;

		private string isCurrencyTradeFlag;

		private string isSecurityQuestion;

		/// <summary>
		/// AccountSecurityLevel and BindPhoneLevel are strings as well, so any ranking between
		/// levels must be parsed by the caller; comparing them as text orders them character by
		/// character.
		/// </summary>
		private string accountSecurityLevel;

		private string isSmallMoneyPayFlag;

		private string bindPhoneLevel;

		private string mobileTelephone;

		private string bindEmail;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICLogin2Output(){}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string CustomerNo
		{
			// Properties are virtual, so a subclass may replace a getter or setter, but
			// serialization of this Serializable class still works on the private fields, so an
			// override that keeps its own state would not be stored.
			get { return customerNo; }
			set { customerNo = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string RiskLevelDesc
		{
			get { return riskLevelDesc; }
			set { riskLevelDesc = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string Pub0
		{
			get { return pub0; }
			set { pub0 = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string Pub1
		{
			get { return pub1; }
			set { pub1 = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IdValidFlag
		{
			get { return idValidFlag; }
			set { idValidFlag = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string RiskLevelFlag
		{
			get { return riskLevelFlag; }
			set { riskLevelFlag = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string LoginPwdFlag
		{
			get { return loginPwdFlag; }
			set { loginPwdFlag = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string TradePwdFlag
		{
			get { return tradePwdFlag; }
			set { tradePwdFlag = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string AllowTradeFlag
		{
			get { return allowTradeFlag; }
			set { allowTradeFlag = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string CustomerName
		{
			get { return customerName; }
			set { customerName = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string RegisterId
		{
			get { return registerId; }
			set { registerId = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IdType
		{
			get { return idType; }
			set { idType = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IdNo
		{
			get { return idNo; }
			set { idNo = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string SecurityDesc
		{
			get { return securityDesc; }
			set { securityDesc = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string CustFrom
		{
			get { return custFrom; }
			set { custFrom = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IsCheckrealName
		{
			get { return isCheckrealName; }
			set { isCheckrealName = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IsCurrencyTradeFlag
		{
			get { return isCurrencyTradeFlag; }
			set { isCurrencyTradeFlag = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IsSecurityQuestion
		{
			get { return isSecurityQuestion; }
			set { isSecurityQuestion = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string AccountSecurityLevel
		{
			get { return accountSecurityLevel; }
			set { accountSecurityLevel = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IsSmallMoneyPayFlag
		{
			get { return isSmallMoneyPayFlag; }
			set { isSmallMoneyPayFlag = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string BindPhoneLevel
		{
			get { return bindPhoneLevel; }
			set { bindPhoneLevel = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string MobileTelephone
		{
			get { return mobileTelephone; }
			set { mobileTelephone = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string BindEmail
		{
			get { return bindEmail; }
			// Every setter, this one included, accepts any string, null included, with no length
			// or format check.
			set { bindEmail = value; }
		}
	
	}
	
}
