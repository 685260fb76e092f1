using System;
using System.Collections.Generic;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	
	/// <summary>
	/// 查询我的首页 (接口返回消息体字段定义)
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
    public class ICQueryMyHomeInfoOutput : ICBaseOutput
	{
		/// <summary>
		/// detail
		/// </summary>
		private IList<ICQueryMyHomeInfoOutputDetail> detail = new List<ICQueryMyHomeInfoOutputDetail>();


		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICQueryMyHomeInfoOutput(){}

		/// <summary>
		/// 属性定义
		/// </summary>
        virtual public IList<ICQueryMyHomeInfoOutputDetail> Detail
		{
			// There is no setter, and the list is created with the object, so it is never null. It
			// is filled in place, and an empty list means no rows.
			get { return detail; }
		}
	}
	
}
