/*
 * Holds the result of a smart investment plan query as four lists: purchase, redeem and transfer
 * plan rows, plus trading accounts. Each list is created empty when the object is built and is
 * exposed only through a getter, so callers add to or read the lists but cannot replace them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 查询智能定投计划业务输出Bean
	/// @version 1.0 (2013-03-20)
	/// </summary>
	[Serializable]
	public class ICFundSmartInvestmentQueryOutput: ICBaseOutput
	{
		private IList<ICFundSmartInvestmentQueryOutputDetail> detail = new List<ICFundSmartInvestmentQueryOutputDetail>();//申购定投明细
		private IList<ICFundSmartInvestmentQueryOutputRedeemDetail> redeemDetail = new List<ICFundSmartInvestmentQueryOutputRedeemDetail>();//赎回定投明细
		private IList<ICFundSmartInvestmentQueryOutputTransferDetail> transferDetail = new List<ICFundSmartInvestmentQueryOutputTransferDetail>();//转换定投明细
		private IList<ICFundTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundTransactionsAccountDetail>();//交易账号列表

		
		/// <summary>
		/// Getter only; on a newly built instance this never returns null, and with no matching
		/// rows the list simply stays empty.
		/// </summary>
		public virtual IList<ICFundSmartInvestmentQueryOutputDetail> Detail { get { return detail; } }
		
		public virtual IList<ICFundSmartInvestmentQueryOutputRedeemDetail> RedeemDetail { get { return redeemDetail; } }
		
		public virtual IList<ICFundSmartInvestmentQueryOutputTransferDetail> TransferDetail { get { return transferDetail; } }
		
		public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail { get { return transactionsAccountDetail; } }
	}
}
