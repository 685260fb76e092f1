/*
 * Collects a balance-investment query reply as a list of detail records. The list is created
 * together with the object and is exposed only through a getter, so callers add to it and never
 * replace it.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioBalanceInvestmentQueryOutput : ICBaseOutput
	{
	    private IList<ICQuarelioBalanceInvestmentQueryOutputDetail> detail = new List<ICQuarelioBalanceInvestmentQueryOutputDetail>();

		public ICQuarelioBalanceInvestmentQueryOutput()
		{
		}

		public virtual IList<ICQuarelioBalanceInvestmentQueryOutputDetail> Detail
		{
			get { return detail; }
		}
	}
	
	
}
