/*
 * Holds the reply to the income fixed-investment query as one list of detail records, created
 * empty at construction.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCurrencyIncomeFixedInvestmentQueryOutput : ICBaseOutput
	{
		private System.Collections.Generic.IList<ICCurrencyIncomeFixedInvestmentQueryOutputDetail> detail = new System.Collections.Generic.List<ICCurrencyIncomeFixedInvestmentQueryOutputDetail>();
		public ICCurrencyIncomeFixedInvestmentQueryOutput()
		{
		}
		/// <summary>
		/// Get-only, so callers fill and read the same list instance rather than swap it; it is
		/// empty, not null, if nothing was added.
		/// </summary>
		public virtual System.Collections.Generic.IList<ICCurrencyIncomeFixedInvestmentQueryOutputDetail> Detail
		{
			get
			{
				return detail;
			}
		}
	}

}
