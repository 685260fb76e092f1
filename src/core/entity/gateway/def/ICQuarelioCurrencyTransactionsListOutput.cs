/*
 * Response DTO for the transaction list. It holds a list of detail records, a total record count
 * and a list of transaction-account records. Both lists are created empty along with the object
 * and can only be read through getters, while TotalRecordCount is settable.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
using System.Collections;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 货币基金交易流水列表查看输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICQuarelioCurrencyTransactionsListOutput : ICBaseOutput
    {
        private IList<ICQuarelioCurrencyTransactionsListOutputDetail> detail = new List<ICQuarelioCurrencyTransactionsListOutputDetail>();   
		/// <summary>
		/// 查询总条数
		/// </summary> 
		private int totalRecordCount;
		private IList<ICFundTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundTransactionsAccountDetail>();   
		public ICQuarelioCurrencyTransactionsListOutput() 
		{
       	} 		
		public virtual IList<ICQuarelioCurrencyTransactionsListOutputDetail> Detail
	    {
		    get {
			    return detail;
		    }	 
	    }
    	 			/**
		 * 查询总条数
		 */
		public virtual int TotalRecordCount
		{
		  // TotalRecordCount is stored apart from Detail and can exceed Detail.Count. For example,
		  // it may be 57 while Detail holds only one page of 20; nothing here ties the two
		  // together.
		  set {
		    totalRecordCount = value;
		  }
		  get { 
		    return totalRecordCount;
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
