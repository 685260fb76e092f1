/*
 * Holds the request fields for opening a currency fixed-redeem plan, each kept in a private field
 * behind a virtual get/set property. The constructor stamps the inherited Z_funcCode, so every new
 * instance already carries this request's code.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCurrencyFixedRedeemOpenInput : ICBaseInput
	{
		private string transactionsAccount;
		/// <summary>
		/// Amount is a double and reads 0.0 until set, while the string fields read null, so an
		/// unset amount cannot be told apart from zero.
		/// </summary>
		private double amount;
		private string projectName;
		private string transactionsDate;
		public ICCurrencyFixedRedeemOpenInput()
		{
			this.Z_funcCode = "u1m";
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
	}

}
