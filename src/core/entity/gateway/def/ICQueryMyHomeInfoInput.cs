using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 查询我的首页 (接口输入消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：查询我的首页
	/// 功能号：u0z
	/// 接口描述：查询我的首页
	/// 交易说明：查询我的首页
	/// 创建时间：2015-04-09 08:33:01
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICQueryMyHomeInfoInput : ICBaseInput
	{
		
		private string queryType;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICQueryMyHomeInfoInput()
		{
            // The function code u0z is shared with ICQueryMyHomeInfoOutput. QueryType is the only
            // field sent, and it stays null if unset.
            Z_funcCode = "u0z";
		}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string QueryType
		{
			get { return queryType; }
			set { queryType = value; }
		}
	}	
}
