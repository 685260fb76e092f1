/*
 * Holds the reply to the trade-account query as one list of detail records, created empty at
 * construction.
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
	public class ICQuarelioQueryTradeAccountOutput : ICBaseOutput
	{
		private System.Collections.Generic.IList<ICQuarelioQueryTradeAccountOutputDetail> detail = new System.Collections.Generic.List<ICQuarelioQueryTradeAccountOutputDetail>();
		public ICQuarelioQueryTradeAccountOutput()
		{
		}
		/// <summary>
		/// Get-only, so callers add to and read this same list instance; it is empty, not null,
		/// when no records were added.
		/// </summary>
		public virtual System.Collections.Generic.IList<ICQuarelioQueryTradeAccountOutputDetail> Detail
		{
			get
			{
				return detail;
			}
		}
	}

}
