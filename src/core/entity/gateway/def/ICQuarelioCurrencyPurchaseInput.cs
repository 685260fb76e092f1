/*
 * Request DTO holding a transaction account and a purchase amount set by the caller. The
 * constructor fixes the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 货币基金申购输入Dto
	/// 
	/// <p><b>::::选填字段::::</b></p>
	///  无
	/// <p><b>::::相同字段::::</b></p>
	///  无
	/// <p><b>::::顺序重组::::</b></p>
	/// 不需重组
    /// </summary>
	[System.Serializable]
	public  class ICQuarelioCurrencyPurchaseInput : ICBaseInput
    {
		/// <summary>
		/// 交易账号
		/// </summary> 
		private string transactionsAccount;
		/// <summary>
		/// 申购金额
		/// </summary> 
		private double amount;
		public ICQuarelioCurrencyPurchaseInput()
		{
			Z_funcCode = "c25";
        }

        	 			/**
		 * 交易账号
		 */
		public virtual string TransactionsAccount
		{
		  set {
		    transactionsAccount = value;
		  }
		  get { 
		    return transactionsAccount;
		  }
		}
    	 			/**
		 * 申购金额
		 */
		public virtual double Amount
		{
		  // Amount is a double and is not checked, so zero, negative or fractional-cent values are
		  // stored as given.
		  set {
		    amount = value;
		  }
		  get { 
		    return amount;
		  }
		}				  

	}  
}
