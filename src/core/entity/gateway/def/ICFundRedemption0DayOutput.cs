/*
 * Acknowledgement of a redemption request: an application number string plus an accept time and a
 * transaction date. Both dates are DateTime values that stay at DateTime.MinValue unless set.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICFundRedemption0DayOutput : ICBaseOutput
	{
		private string applicationNo;

		private DateTime acceptTime;

		private DateTime transactionsDate;

		public virtual string ApplicationNo
		{
			get
			{
				return this.applicationNo;
			}
			set
			{
				this.applicationNo = value;
			}
		}

		public virtual DateTime AcceptTime
		{
			get
			{
				return this.acceptTime;
			}
			set
			{
				this.acceptTime = value;
			}
		}

		public virtual DateTime TransactionsDate
		{
			get
			{
				return this.transactionsDate;
			}
			set
			{
				this.transactionsDate = value;
			}
		}
	}
}
