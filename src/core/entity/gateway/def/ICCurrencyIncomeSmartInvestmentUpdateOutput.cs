/*
 * Holds the reply to the smart-investment amend request: apart from the base output, only
 * AcceptTime.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCurrencyIncomeSmartInvestmentUpdateOutput : ICBaseOutput
	{
		/// <summary>
		/// AcceptTime is kept as text, not a DateTime, and is null until assigned.
		/// </summary>
		private string acceptTime;
		public ICCurrencyIncomeSmartInvestmentUpdateOutput()
		{
		}
		public virtual string AcceptTime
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
	}

}
