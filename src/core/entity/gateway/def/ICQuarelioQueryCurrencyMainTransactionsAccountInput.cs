/*
 * Request DTO holding a single customer number; the constructor fixes the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 查询货币基金主交易账号输入Dto
	/// <p><b>::::选填字段::::</b></p>
	///  无
	/// <p><b>::::相同字段::::</b></p>
	///  无
	/// <p><b>::::顺序重组::::</b></p>
	/// 不需重组
    /// </summary>
	[System.Serializable]
	public  class ICQuarelioQueryCurrencyMainTransactionsAccountInput : ICBaseInput
    {
		/// <summary>
		/// 客户号
		/// </summary> 
		private string customerNo;
		public ICQuarelioQueryCurrencyMainTransactionsAccountInput()
		{
			Z_funcCode = "c2g";
        }

        	 			/**
		 * 客户号
		 */
		public virtual string CustomerNo
		{
		  // CustomerNo is not checked, so null or an empty string is stored as given.
		  set {
		    customerNo = value;
		  }
		  get { 
		    return customerNo;
		  }
		}				  

	}  
}
