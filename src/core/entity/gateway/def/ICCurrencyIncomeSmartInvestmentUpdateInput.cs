/*
 * Defines the request to amend a smart-investment plan named by AgreementNo. It repeats the open
 * request's strategy fields and adds SeparatelyCalculateFlag, which the open request lacks. The
 * constructor assigns the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCurrencyIncomeSmartInvestmentUpdateInput : ICBaseInput
	{
		/// <summary>
		/// Every field here is a string that reads null until set, and nothing in this type marks
		/// any of them as required.
		/// </summary>
		private string agreementNo;
		private string transactionsDate;
		private string referenceIndexCode;
		private string shortTermMA;
		private string mediumTermMA;
		private string longTermMA;
		private string triggerMode;
		private string scale;
		/// <summary>
		/// The open request has no SeparatelyCalculateFlag, so this flag can only be supplied when
		/// amending. This type also has no OutFundCode or InFundCode, so an amend cannot change
		/// either fund.
		/// </summary>
		private string separatelyCalculateFlag;
		private string projectName;
		public ICCurrencyIncomeSmartInvestmentUpdateInput()
		{
			this.Z_funcCode = "u1v";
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
