/*
 * Holds the result of a subscription request, an application number and a transaction date, shaped
 * like ICFundPurchaseOutput but as a separate type.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICFundSubscribteOutput : ICBaseOutput
	{
		/**
		 * 申请编号
		 */
		private string applicationNo;

		/**
		 * 产生交易的日期
		 */
		private System.DateTime transactionsDate;

		/// <summary>
		/// With no initialisation, ApplicationNo is null and TransactionsDate is default(DateTime)
		/// until assigned.
		/// </summary>
		public ICFundSubscribteOutput()
		{
		}

		/// <returns> 申请编号 </returns>
		public virtual string ApplicationNo
		{
			get
			{
				return applicationNo;
			}
			set
			{
				applicationNo = value;
			}
		}


		/// <returns> 产生交易的日期 </returns>
		public virtual System.DateTime TransactionsDate
		{
			get
			{
				return transactionsDate;
			}
			set
			{
				transactionsDate = value;
			}
		}
	}

}
