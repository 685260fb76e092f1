using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 查询小额代扣系统状态 (接口输入消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：查询小额代扣系统状态
	/// 功能号：u1g
	/// 接口描述：查询小额代扣系统状态
	/// 交易说明：查询小额代扣系统状态
	/// 创建时间：2015-01-22 15:07:08
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICQuerySmallMoneyStateInput : ICBaseInput
	{
		
		private string transactionsAccount;

		/// <summary>
		/// Amount is a double, so an unset amount is 0 rather than null. It cannot be told apart
		/// from an explicit zero.
		/// </summary>
		private double amount;

		/// <summary>
		/// QueryType and PayMoneyType are free strings, and nothing here limits their values. The
		/// function code is u1g.
		/// </summary>
		private string queryType;

		private string payMoneyType;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICQuerySmallMoneyStateInput()
		{
            Z_funcCode = "u1g";

		}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string TransactionsAccount
		{
			get { return transactionsAccount; }
			set { transactionsAccount = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public double Amount
		{
			get { return amount; }
			set { amount = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string QueryType
		{
			get { return queryType; }
			set { queryType = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string PayMoneyType
		{
			get { return payMoneyType; }
			set { payMoneyType = value; }
		}
	}	
}
