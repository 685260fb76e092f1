/*
 * Holds the result of the investment transaction query as a list of detail records. The list
 * starts empty and Detail has no setter, so callers fill this one list and it is never null.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICSolteTorWisdomInvestmentTransQueryOutput : ICBaseOutput
	{
		private IList<ICSolteTorWisdomInvestmentTransQueryOutputDetail> detail = new List<ICSolteTorWisdomInvestmentTransQueryOutputDetail>();

		public ICSolteTorWisdomInvestmentTransQueryOutput()
		{
		}

		public virtual IList<ICSolteTorWisdomInvestmentTransQueryOutputDetail> Detail
		{
			get
			{
				return detail;
			}
		}
	}
}
