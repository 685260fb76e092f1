using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 注册 (接口输入消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：注册
	/// 功能号：b15
	/// 接口描述：注册
	/// 交易说明：手机端APP客户注册和重置支付密码
	/// 创建时间：2013-11-29 11:09:17
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICRegisterInput : ICBaseInput
	{
		
		private string registerType;

		private string registerAccount;

		private string operateType;

		private string password;

		private string validCode;

		/// <summary>
		/// ValidToken has the same name as the token on ICRegisterOutput. Neither of these classes
		/// copies one into the other.
		/// </summary>
		private string validToken;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICRegisterInput()
		{
            // Per the summary, b15 serves both registration and payment-password reset.
            // ICRegisterOutput is documented with the same code.
            Z_funcCode = "b15";
		}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string RegisterType
		{
			get { return registerType; }
			set { registerType = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string RegisterAccount
		{
			get { return registerAccount; }
			set { registerAccount = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string OperateType
		{
			get { return operateType; }
			set { operateType = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string Password
		{
			get { return password; }
			set { password = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string ValidCode
		{
			get { return validCode; }
			set { validCode = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string ValidToken
		{
			get { return validToken; }
			set { validToken = value; }
		}
	}	
}
