/*
 * Defines the request to amend an income fixed-investment plan named by AgreementNo, with the new
 * scale, flag, date and project name. The constructor assigns the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCurrencyIncomeFixedInvestmentUpdateInput : ICBaseInput
	{
		private string agreementNo;
		/// <summary>
		/// The open request carries FundCode but this type has no such field, so it cannot express
		/// a fund change.
		/// </summary>
		private string scale;
		/// <summary>
		/// All five fields are strings and read null until set; nothing in this type requires any
		/// of them.
		/// </summary>
		private string separatelyCalculateFlag;
		private string transactionsDate;
		private string projectName;
		public ICCurrencyIncomeFixedInvestmentUpdateInput()
		{
			this.Z_funcCode = "u1s";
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
		public virtual string Scale
		{
			get
			{
				return scale;
			}
			set
			{
				this.scale = value;
			}
		}
		public virtual string SeparatelyCalculateFlag
		{
			get
			{
				return separatelyCalculateFlag;
			}
			set
			{
				this.separatelyCalculateFlag = value;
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
