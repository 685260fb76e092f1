/*
 * Defines the request to amend a fixed-redeem plan, and the constructor assigns the inherited
 * Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCurrencyFixedRedeemUpdateInput : ICBaseInput
	{
		/// <summary>
		/// AgreementNo is the only field the open request lacks; the other four repeat the open
		/// request's fields.
		/// </summary>
		private string agreementNo;
		private string transactionsAccount;
		/// <summary>
		/// Amount reads 0.0 when never set, not absent, whereas the unset string fields read null.
		/// </summary>
		private double amount;
		private string transactionsDate;
		private string projectName;
		public ICCurrencyFixedRedeemUpdateInput()
		{
			this.Z_funcCode = "u1u";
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
		public virtual string TransactionsAccount
		{
			get
			{
				return transactionsAccount;
			}
			set
			{
				this.transactionsAccount = value;
			}
		}
		public virtual double Amount
		{
			get
			{
				return amount;
			}
			set
			{
				this.amount = value;
			}
		}
		public virtual string TransactionsDate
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
		public virtual string ProjectName
		{
			get
			{
				return projectName;
			}
			set
			{
				this.projectName = value;
			}
		}
	}

}
