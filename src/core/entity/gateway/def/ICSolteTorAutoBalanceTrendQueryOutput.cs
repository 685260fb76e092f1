/*
 * Result object exposing a list of ICSolteTorAutoBalanceTrendQueryOutputDetail records.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICSolteTorAutoBalanceTrendQueryOutput : ICBaseOutput
{
		/// <summary>
		/// Starts as an empty List rather than null; Detail has no setter, so records are added to
		/// this instance.
		/// </summary>
		private System.Collections.Generic.IList<weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceTrendQueryOutputDetail> detail = new System.Collections.Generic.List<weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceTrendQueryOutputDetail>();
		public virtual System.Collections.Generic.IList<weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceTrendQueryOutputDetail> Detail{get{return detail;}}
}
}
