using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 登录 (接口输入消息体字段定义)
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
    public class ICLogin2Input : ICBaseInput
	{
		
		/// <summary>
		/// All four fields are plain strings with no checks, and each stays null if it is not set.
		/// </summary>
		private string loginType;

		private string idType;

		private string idNo;

		private string password;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICLogin2Input()
		{
            // The function code b14 is shared with ICLogin2Output, so change both together.
            Z_funcCode = "b14";

		}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string LoginType
		{
			get { return loginType; }
			set { loginType = value; }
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
		virtual public string Password
		{
			get { return password; }
			set { password = value; }
		}
	
	}	
	
}
