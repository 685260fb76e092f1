using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 查询注册账户 (接口输入消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：查询注册账户
	/// 功能号：b16
	/// 接口描述：查询注册账户
	/// 交易说明：根据注册账户查询注册信息
	/// 创建时间：2014-04-03 14:23:39
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICQueryRegisterAccountInput : ICBaseInput
	{
		
		private string registerType;

		private string registerAccount;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICQueryRegisterAccountInput()
		{
            // The function code b16 is shared with ICQueryRegisterAccountOutput. RegisterType and
            // RegisterAccount are sent exactly as set, and each is null if left unassigned.
            Z_funcCode = "b16";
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
	}	
}
