/*
 * An empty reply to a special-fund operation, carrying only what ICBaseOutput holds.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICSpecialFundOperateOutput : ICBaseOutput
	{
        public ICSpecialFundOperateOutput()
		{
		}
	}
}
