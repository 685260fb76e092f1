/*
 * Represents one fund entry of a total-assets reply. Its deserialize reads only FundCode from the
 * raw bytes.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioQueryTotalAssetsOutputDetail
	{
		private string fundCode;
		
		public ICQuarelioQueryTotalAssetsOutputDetail()
		{
		}

		public virtual string FundCode
		{
			get { return fundCode; }
			set { fundCode = value; }
		}


		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			this.FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
		}
	}
}
