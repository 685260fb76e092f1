/*
 * Result object whose only member is a list of ICSolteTorAutoBalanceQueryOutputDetail records,
 * each of which reads itself from a byte buffer through its deserialize method.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICSolteTorAutoBalanceQueryOutput : ICBaseOutput
{
		/// <summary>
		/// Created empty with the object and exposed without a setter, so callers add records to
		/// this list rather than replace it.
		/// </summary>
		private System.Collections.Generic.IList<weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceQueryOutputDetail> detail = new System.Collections.Generic.List<weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceQueryOutputDetail>();
		public virtual System.Collections.Generic.IList<weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceQueryOutputDetail> Detail{get{return detail;}}
}
}
