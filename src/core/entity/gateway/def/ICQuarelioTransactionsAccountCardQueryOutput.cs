/*
 * Collects the reply to a transactions-account card query as a list of detail records. The list is
 * created up front and has only a getter, so callers fill it in place.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioTransactionsAccountCardQueryOutput : ICBaseOutput
	{
	    private IList<ICQuarelioTransactionsAccountCardQueryOutputDetail> detail = new List<ICQuarelioTransactionsAccountCardQueryOutputDetail>();

		public ICQuarelioTransactionsAccountCardQueryOutput()
		{
		}

		public virtual IList<ICQuarelioTransactionsAccountCardQueryOutputDetail> Detail
		{
			get { return detail; }
		}
	}
}
