/*
 * Holds the reply to the paged history-application query: a settable total row count plus two
 * lists of detail records and account details. Both lists are created empty with the object and
 * have no setters, so callers fill them in place, and a reply with no records still gives empty
 * lists rather than null.
 */
using System;
using System.Collections.Generic;

using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
    /// 【基金-拟客户自行下载】查询历史交易申请列表应答（c0S）V3.3
	/// </summary>
    [Serializable]
    public class ICQuarelioQueryHistoryTransactionsApplicationListOutput : ICBaseOutput
    {
		
		/// <summary>
        /// 【总记录数】
		/// </summary>
		private int totalRowsCount;
		
		/// <summary>
        /// 【查询历史交易申请列表应答详细】
		/// </summary>
		private IList<ICQuarelioQueryHistoryTransactionsApplicationListOutputDetail> detail = new List<ICQuarelioQueryHistoryTransactionsApplicationListOutputDetail>();
		
		/// <summary>
        /// 【交易账户明细】
		/// </summary>
		private IList<ICFundTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundTransactionsAccountDetail>();
		
		/// <summary>
		/// 【总记录数】
		/// </summary>
		public virtual int TotalRowsCount{
			get{return totalRowsCount;}
			// Set separately from the lists; nothing here keeps it equal to Detail.Count.
			set{this.totalRowsCount = value;}
		}
		
		/// <summary>
		/// 【查询历史交易申请列表应答详细】
		/// </summary>
		public virtual IList<ICQuarelioQueryHistoryTransactionsApplicationListOutputDetail> Detail{
			// Returns the same list each time, so items added through it stay in this object.
			get{return detail;}
		}
		
		/// <summary>
		/// 【交易账户明细】
		/// </summary>
		public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail{
			get{return transactionsAccountDetail;}
		}
		
    }
}
