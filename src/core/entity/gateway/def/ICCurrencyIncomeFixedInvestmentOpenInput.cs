/*
 * Holds the request to open a currency income fixed-investment plan, with all five fields kept as
 * strings. The constructor assigns the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCurrencyIncomeFixedInvestmentOpenInput : ICBaseInput
	{
		private string projectName;
		private string fundCode;
		/// <summary>
		/// The matching query detail reads this flag with ReadString and argument 1, unlike its
		/// other strings, which use ReadLongString.
		/// </summary>
		private string separatelyCalculateFlag;
		/// <summary>
		/// Scale is a string rather than a number, so this type enforces no numeric range or format
		/// on it.
		/// </summary>
		private string scale;
		private string transactionsDate;
		public ICCurrencyIncomeFixedInvestmentOpenInput()
		{
			this.Z_funcCode = "u1l";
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
		public virtual string FundCode
		{
			get
			{
				return fundCode;
			}
			set
			{
				this.fundCode = value;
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
