/*
 * Holds the reply to the fixed-redeem query as one list of detail records, created empty when the
 * object is built.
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
	public class ICCurrencyFixedRedeemQueryOutput : ICBaseOutput
	{
		private System.Collections.Generic.IList<ICCurrencyFixedRedeemQueryOutputDetail> detail = new System.Collections.Generic.List<ICCurrencyFixedRedeemQueryOutputDetail>();
		public ICCurrencyFixedRedeemQueryOutput()
		{
		}
		/// <summary>
		/// Get-only, so callers add to and read this same list instance rather than replacing it;
		/// it is empty, not null, when no records were added.
		/// </summary>
		public virtual System.Collections.Generic.IList<ICCurrencyFixedRedeemQueryOutputDetail> Detail
		{
			get
			{
				return detail;
			}
		}
	}

}
