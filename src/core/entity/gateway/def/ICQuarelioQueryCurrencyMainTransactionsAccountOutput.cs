/*
 * Response DTO carrying one transaction account string, set and read unchanged. It stays null if
 * never assigned.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 查询货币基金主交易账号输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICQuarelioQueryCurrencyMainTransactionsAccountOutput : ICBaseOutput
    {
		/// <summary>
		/// 交易账号
		/// </summary> 
		private string transactionsAccount;
				  		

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
    }
}
