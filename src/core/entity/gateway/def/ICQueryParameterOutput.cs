/*
 * Reply listing parameters. The output exposes a Detail list that starts empty and has no setter.
 * Each row is a category, name and value triple read from a byte buffer.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQueryParameterOutput : ICBaseOutput
	{
		private IList<ICQueryParameterOutputDetail> detail = new List<ICQueryParameterOutputDetail>();

		public virtual IList<ICQueryParameterOutputDetail> Detail
		{
			get
			{
				return this.detail;
			}
		}
	}
	[Serializable]
	public class ICQueryParameterOutputDetail
	{
		private string paramCategory;

		private string paramName;

		private string paramValue;

		public virtual string ParamCategory
		{
			get
			{
				return this.paramCategory;
			}
			set
			{
				this.paramCategory = value;
			}
		}

		public virtual string ParamName
		{
			get
			{
				return this.paramName;
			}
			set
			{
				this.paramName = value;
			}
		}

		public virtual string ParamValue
		{
			get
			{
				return this.paramValue;
			}
			set
			{
				this.paramValue = value;
			}
		}

		/// <summary>
		/// Category, name and value are read in that order, each with ReadLongString and a shared
		/// by-ref readIndex. Reordering these lines would swap values between fields.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			this.ParamCategory = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.ParamName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.ParamValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		}
	}
}
