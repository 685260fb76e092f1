/*
 * Holds the result of the investment plan query as a list of detail records. The list starts empty
 * and can only be read through Detail, never replaced.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICSolteTorWisdomInvestmentPurchaseQueryOutput : ICBaseOutput
	{
		/// <summary>
		/// The list is created here and the property has no setter, so callers add records to this
		/// same instance and Detail is never null.
		/// </summary>
		private IList<ICSolteTorWisdomInvestmentPurchaseQueryOutputDetail> detail = new List<ICSolteTorWisdomInvestmentPurchaseQueryOutputDetail>();

		public ICSolteTorWisdomInvestmentPurchaseQueryOutput()
		{
		}

		public virtual IList<ICSolteTorWisdomInvestmentPurchaseQueryOutputDetail> Detail
		{
			get
			{
				return detail;
			}
		}
	}
}
