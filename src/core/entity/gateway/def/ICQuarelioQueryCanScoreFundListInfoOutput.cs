/*
 * Result object whose only member is a list of ICQuarelioQueryCanScoreFundListInfoOutputDetail
 * records, each of which fills itself from a byte buffer through its own deserialize method.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICQuarelioQueryCanScoreFundListInfoOutput : ICBaseOutput
{
		/// <summary>
		/// Created with the object, so Detail starts as an empty list, not null; with no setter,
		/// callers fill it by adding to the list it returns.
		/// </summary>
		private System.Collections.Generic.IList<weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryCanScoreFundListInfoOutputDetail> detail = new System.Collections.Generic.List<weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryCanScoreFundListInfoOutputDetail>();
		public virtual System.Collections.Generic.IList<weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryCanScoreFundListInfoOutputDetail> Detail{get{return detail;}}
}
}
