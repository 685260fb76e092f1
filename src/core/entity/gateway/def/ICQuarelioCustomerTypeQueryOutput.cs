/*
 * Response DTO returning a customer type and a customer number as strings. Each is a plain
 * read-write property with no validation, and an unset value reads as null.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 客户类型查询输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICQuarelioCustomerTypeQueryOutput : ICBaseOutput
    {
		/// <summary>
		/// 客户类型
		/// </summary> 
		private string customerType;
		/// <summary>
		/// 客户号
		/// </summary> 
		private string customerNo;
				  		

        	 			/**
		 * 客户类型
		 */
		public virtual string CustomerType
		{
		  set {
		    customerType = value;
		  }
		  get { 
		    return customerType;
		  }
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
    }
}
