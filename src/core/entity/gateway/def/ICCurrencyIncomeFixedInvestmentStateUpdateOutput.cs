/*
 * Holds the reply to the income fixed-investment state change: the agreement number, an acceptance
 * time and a transaction date.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCurrencyIncomeFixedInvestmentStateUpdateOutput : ICBaseOutput
	{
		private string agreementNo;
		/// <summary>
		/// Both times are DateTime values, unlike the string AcceptTime in the open and update
		/// replies. Until assigned they hold default(DateTime), which is DateTime.MinValue, not
		/// null.
		/// </summary>
		private System.DateTime acceptTime;
		private System.DateTime transactionsDate;
		public ICCurrencyIncomeFixedInvestmentStateUpdateOutput()
		{
		}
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
		public virtual System.DateTime AcceptTime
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
		public virtual System.DateTime TransactionsDate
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
