/*
 * Request DTO that adds a customer number and a transaction type to ICBaseInput, both free strings
 * kept as given. The constructor fixes the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 货币基金定期定额交易查询输入Dto
	/// <p><b>::::选填字段::::</b></p>
	///  无
	/// <p><b>::::相同字段::::</b></p>
	///  无
	/// <p><b>::::顺序重组::::</b></p>
	/// 不需重组
    /// </summary>
	[System.Serializable]
	public  class ICQuarelioCurrencyFixedInvestmentQueryInput : ICBaseInput
    {
		/// <summary>
		/// 客户号
		/// </summary> 
		private string customerNo;
		/// <summary>
		/// 交易类型
		/// </summary> 
		private string transactionsType;
		public ICQuarelioCurrencyFixedInvestmentQueryInput()
		{
			Z_funcCode = "c2i";
        }

        	 			/**
		 * 客户号
		 */
		public virtual string CustomerNo
		{
		  // Neither setter validates its value; an unset value stays null.
		  set {
		    customerNo = value;
		  }
		  get { 
		    return customerNo;
		  }
		}
    	 			/**
		 * 交易类型
		 */
		public virtual string TransactionsType
		{
		  set {
		    transactionsType = value;
		  }
		  get { 
		    return transactionsType;
		  }
		}				  

	}  
}
