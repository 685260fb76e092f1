/*
 * Holds the reply to the security-question query as one list of detail entries, created empty at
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
	public class ICQuerySecurityQuestionOutput : ICBaseOutput
	{
		private System.Collections.Generic.IList<ICQuerySecurityQuestionOutputDetail> detail = new System.Collections.Generic.List<ICQuerySecurityQuestionOutputDetail>();
		public ICQuerySecurityQuestionOutput()
		{
		}
		/// <summary>
		/// Get-only, so callers fill and read the same list instance; it is empty, not null, if
		/// nothing was added.
		/// </summary>
		public virtual System.Collections.Generic.IList<ICQuerySecurityQuestionOutputDetail> Detail
		{
			get
			{
				return detail;
			}
		}
	}

}
