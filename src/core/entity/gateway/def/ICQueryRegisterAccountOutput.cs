using System;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 查询注册账户 (接口返回消息体字段定义)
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
    public class ICQueryRegisterAccountOutput : ICBaseOutput
	{
		
		/// <summary>
		/// RegisterFlag is a string flag. RegisterId has the same name and type as on
		/// ICLogin2Output and ICRegisterOutput.
		/// </summary>
		private string registerFlag;

		private string registerId;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICQueryRegisterAccountOutput(){}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string RegisterFlag
		{
			get { return registerFlag; }
			set { registerFlag = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string RegisterId
		{
			get { return registerId; }
			set { registerId = value; }
		}
	}	
}
