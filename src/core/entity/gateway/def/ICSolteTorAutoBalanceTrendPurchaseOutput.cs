/*
 * Holds the three values returned for a purchase request: an agreement number, an acceptance time
 * and a transaction date. Its members match the modify output exactly. The constructor sets
 * nothing, so the two DateTime fields read as DateTime.MinValue until assigned.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICSolteTorAutoBalanceTrendPurchaseOutput : ICBaseOutput
	{
		private string agreementNo;
		private DateTime acceptTime;
		private DateTime transactionsDate;

		public ICSolteTorAutoBalanceTrendPurchaseOutput()
		{
		}

		/// <summary>
		/// 成交协议号
		/// </summary>
		public virtual string AgreementNo
		{
			get
			{
				return agreementNo;
			}
			set
			{
				this.agreementNo = value;
			}
		}

		/// <summary>
		/// 受理时间
		/// </summary>
		public virtual DateTime AcceptTime
		{
			get
			{
				return acceptTime;
			}
			set
			{
				this.acceptTime = value;
			}
		}

		/// <summary>
		/// 交易日期
		/// </summary>
		public virtual DateTime TransactionsDate
		{
			get
			{
				return transactionsDate;
			}
			set
			{
				this.transactionsDate = value;
			}
		}
	}
}
