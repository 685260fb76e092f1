/*
 * Describes one entry of the security-question reply, holding the Sn and Content strings.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuerySecurityQuestionOutputDetail
	{
		private string sn;
		private string content;
		public ICQuerySecurityQuestionOutputDetail()
		{
		}
		public virtual string Sn
		{
			get
			{
				return sn;
			}
			set
			{
				this.sn = value;
			}
		}
		public virtual string Content
		{
			get
			{
				return content;
			}
			set
			{
				this.content = value;
			}
		}
		/// <summary>
		/// Reads Sn first and then Content with ReadLongString, leaving the caller's readIndex just
		/// past Content for the next entry.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			Sn = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			Content = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		}
	}

}
