/*
 * Collects a push-message list reply as a list of detail records. The list exists from
 * construction and has no setter, so callers fill it in place.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioQueryPushMessageListOutput : ICBaseOutput
	{
	    private IList<ICQuarelioQueryPushMessageListOutputDetail> detail = new List<ICQuarelioQueryPushMessageListOutputDetail>();

		public ICQuarelioQueryPushMessageListOutput()
		{
		}

		public virtual IList<ICQuarelioQueryPushMessageListOutputDetail> Detail
		{
			get { return detail; }
		}

	}
}
