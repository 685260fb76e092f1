/*
 * Request DTO that names an agreement and an operation to apply to it. It holds a customer number,
 * an agreement number and an operation type, all strings, and the constructor fixes the inherited
 * Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 变更协议输入Dto
	/// 
	/// <p><b>::::选填字段::::</b></p>
	///  无
	/// <p><b>::::相同字段::::</b></p>
	///  无
	/// <p><b>::::顺序重组::::</b></p>
	/// 不需重组
    /// </summary>
	[System.Serializable]
	public  class ICQuarelioCurrencyFixedInvestmentStateUpdateInput : ICBaseInput
    {
		/// <summary>
		/// 客户号
		/// </summary> 
		private string customerNo;
		/// <summary>
		/// 协议编号
		/// </summary> 
		private string agreementNo;
		/// <summary>
		/// 操作类型
		/// </summary> 
		private string operateType;
		public ICQuarelioCurrencyFixedInvestmentStateUpdateInput()
		{
			Z_funcCode = "c2h";
        }

        	 			/**
		 * 客户号
		 */
		public virtual string CustomerNo
		{
		  set {
		    customerNo = value;
		  }
		  get { 
		    return customerNo;
		  }
		}
    	 			/**
		 * 协议编号
		 */
		public virtual string AgreementNo
		{
		  set {
		    agreementNo = value;
		  }
		  get { 
		    return agreementNo;
		  }
		}
    	 			/**
		 * 操作类型
		 */
		public virtual string OperateType
		{
		  // OperateType is free text and the accepted values are not checked here, so an unknown
		  // type passes through unchanged.
		  set {
		    operateType = value;
		  }
		  get { 
		    return operateType;
		  }
		}				  

	}  
}
