/*
 * Detail record holding a single fund code, which deserialize reads from a gateway byte buffer.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICQuarelioQueryCanScoreFundListInfoOutputDetail
{
		private System.String fundCode;
		public virtual System.String FundCode{get{return fundCode;}set{fundCode = value;}}
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			// Passes 6 as the size argument to ReadString; readIndex goes by reference, so the
			// reader can move it on for whatever is read next.
			this.FundCode = GatewayUtils.ReadString(buf, ref readIndex,6);
		}
}
}
