using System;
using System.Collections.Generic;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	
	/// <summary>
	/// 收益查询-六种货基、稳赢一号 (接口返回消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：收益查询-六种货基、稳赢一号
	/// 功能号：u0x
	/// 接口描述：收益查询-六种货基、稳赢一号
	/// 交易说明：根据入参查询六种货基和稳赢一号的周收益、月收益和年收益
	/// 创建时间：2015-04-08 13:21:16
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICCurrencyIncomeQueryOutput : ICBaseOutput
	{
		/// <summary>
		/// detail
		/// </summary>
        private IList<ICCurrencyIncomeQueryOutputDetail> detail = new List<ICCurrencyIncomeQueryOutputDetail>();


		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICCurrencyIncomeQueryOutput(){}

		/// <summary>
		/// 属性定义
		/// </summary>
        virtual public IList<ICCurrencyIncomeQueryOutputDetail> Detail
		{
			// There is no setter, and the list is created with the object and never replaced, so
			// it is never null. Rows are added to it in place, and an empty list means the reply
			// had no rows.
			get { return detail; }
		}
	}
	
}
