/*
 * Reply listing base information entries. The output owns a Detail list that starts empty and has
 * no setter. Each detail row holds a type id, an entry id and a name read from a byte buffer.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQueryBaseInfoOutput : ICBaseOutput
	{
		private IList<ICQueryBaseInfoOutputDetail> detail = new List<ICQueryBaseInfoOutputDetail>();

		public virtual IList<ICQueryBaseInfoOutputDetail> Detail
		{
			get
			{
				return this.detail;
			}
		}
	}
	[Serializable]
	public class ICQueryBaseInfoOutputDetail
	{
		private string baseTypeId;

		private string baseInfoId;

		private string baseInfoName;

		public virtual string BaseTypeId
		{
			get
			{
				return this.baseTypeId;
			}
			set
			{
				this.baseTypeId = value;
			}
		}

		public virtual string BaseInfoId
		{
			get
			{
				return this.baseInfoId;
			}
			set
			{
				this.baseInfoId = value;
			}
		}

		public virtual string BaseInfoName
		{
			get
			{
				return this.baseInfoName;
			}
			set
			{
				this.baseInfoName = value;
			}
		}

		/// <summary>
		/// All three fields use ReadLongString with the same argument and share readIndex by ref.
		/// The order here is the record layout and must not change.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			this.BaseTypeId = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.BaseInfoId = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.BaseInfoName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		}
	}
}
