using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 跨行用户查询 (接口输入消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：跨行用户查询
	/// 功能号：u1b
	/// 接口描述：跨行用户查询
	/// 交易说明：跨行用户查询
	/// 创建时间：2013-11-28 18:00:16
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICQueryCustomerTypeInput : ICBaseInput
	{
		
		private string idType;

		private string idNo;

		/// <summary>
		/// InputPufaAccount is the value the client sends. The account in the reply comes back
		/// separately, as PufaAccount on ICQueryCustomerTypeOutput.
		/// </summary>
		private string inputPufaAccount;

		private string customerName;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICQueryCustomerTypeInput()
		{
            // The function code u1b is shared with ICQueryCustomerTypeOutput and its detail rows.
            Z_funcCode = "u1b";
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
		virtual public string InputPufaAccount
		{
			get { return inputPufaAccount; }
			set { inputPufaAccount = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string CustomerName
		{
			get { return customerName; }
			set { customerName = value; }
		}
	
	}	
	
}
