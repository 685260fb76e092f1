/*
 * Response DTO carrying two independent lists: fixed-investment detail records and
 * transaction-account records. Each list is created empty along with the object and is exposed
 * through a getter only.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
using System.Collections;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 货币基金定期定额交易查询输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICQuarelioCurrencyFixedInvestmentQueryOutput : ICBaseOutput
    {
        private IList<ICQuarelioCurrencyFixedInvestmentQueryOutputDetail> detail = new List<ICQuarelioCurrencyFixedInvestmentQueryOutputDetail>();   
		/// <summary>
		/// Separate from Detail; nothing here links an entry in one list to an entry in the other,
		/// by position or by key.
		/// </summary>
		private IList<ICFundTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundTransactionsAccountDetail>();   
		public ICQuarelioCurrencyFixedInvestmentQueryOutput() 
		{
       	} 		
		public virtual IList<ICQuarelioCurrencyFixedInvestmentQueryOutputDetail> Detail
	    {
		    get {
			    return detail;
		    }	 
	    }		
		public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail
	    {
		    get {
			    return transactionsAccountDetail;
		    }	 
	    }	      	 
    }
}
