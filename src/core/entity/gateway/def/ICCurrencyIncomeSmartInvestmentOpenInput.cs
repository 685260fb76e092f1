/*
 * Holds the request to open a currency income smart-investment plan. It carries OutFundCode and
 * InFundCode, a reference index code, three MA values, a trigger mode, a scale, a date and a
 * project name. All of these are strings behind virtual get/set properties. The constructor
 * assigns the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCurrencyIncomeSmartInvestmentOpenInput : ICBaseInput
	{
		private string projectName;
		private string outFundCode;
		private string transactionsDate;
		private string referenceIndexCode;
		/// <summary>
		/// ShortTermMA, MediumTermMA and LongTermMA are plain strings, so this type checks neither
		/// their format nor how they compare with one another.
		/// </summary>
		private string shortTermMA;
		private string mediumTermMA;
		private string longTermMA;
		/// <summary>
		/// TriggerMode also appears in the fixed-redeem query detail, where it is read as a long
		/// string.
		/// </summary>
		private string triggerMode;
		/// <summary>
		/// This type has no deserialize method, so its field order, with InFundCode separated from
		/// OutFundCode, is not tied to any byte layout.
		/// </summary>
		private string inFundCode;
		private string scale;
		public ICCurrencyIncomeSmartInvestmentOpenInput()
		{
			this.Z_funcCode = "u1n";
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
		public virtual string OutFundCode
		{
			get
			{
				return outFundCode;
			}
			set
			{
				this.outFundCode = value;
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
		public virtual string ReferenceIndexCode
		{
			get
			{
				return referenceIndexCode;
			}
			set
			{
				this.referenceIndexCode = value;
			}
		}
		public virtual string ShortTermMA
		{
			get
			{
				return shortTermMA;
			}
			set
			{
				this.shortTermMA = value;
			}
		}
		public virtual string MediumTermMA
		{
			get
			{
				return mediumTermMA;
			}
			set
			{
				this.mediumTermMA = value;
			}
		}
		public virtual string LongTermMA
		{
			get
			{
				return longTermMA;
			}
			set
			{
				this.longTermMA = value;
			}
		}
		public virtual string TriggerMode
		{
			get
			{
				return triggerMode;
			}
			set
			{
				this.triggerMode = value;
			}
		}
		public virtual string InFundCode
		{
			get
			{
				return inFundCode;
			}
			set
			{
				this.inFundCode = value;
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
	}

}
