/*
 * Defines the trade-account query request, which has no fields of its own; only the Z_funcCode set
 * in its constructor distinguishes it.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioQueryTradeAccountInput : ICBaseInput
	{
		public ICQuarelioQueryTradeAccountInput()
		{
			this.Z_funcCode = "u1k";
		}
	}

}
