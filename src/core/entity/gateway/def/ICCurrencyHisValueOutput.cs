/*
 * Response to the historical-value query: a total row count beside a list of detail rows. Each row
 * holds a price date, a net value and a total net value read from a byte buffer. TotalRowsCount is
 * its own field and is not derived from Detail.Count.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCurrencyHisValueOutput : ICBaseOutput
	{
		private int totalRowsCount;

		private IList<ICCurrencyHisValueOutputDetail> detail = new List<ICCurrencyHisValueOutputDetail>();

		public virtual int TotalRowsCount
		{
			get
			{
				return this.totalRowsCount;
			}
			set
			{
				this.totalRowsCount = value;
			}
		}

		public virtual IList<ICCurrencyHisValueOutputDetail> Detail
		{
			get
			{
				return this.detail;
			}
		}
	}
	[Serializable]
	public class ICCurrencyHisValueOutputDetail
	{
		private DateTime priceDate;

		private double netValue;

		private double totalNetValue;

		public virtual DateTime PriceDate
		{
			get
			{
				return this.priceDate;
			}
			set
			{
				this.priceDate = value;
			}
		}

		public virtual double NetValue
		{
			get
			{
				return this.netValue;
			}
			set
			{
				this.netValue = value;
			}
		}

		public virtual double TotalNetValue
		{
			get
			{
				return this.totalNetValue;
			}
			set
			{
				this.totalNetValue = value;
			}
		}

		/// <summary>
		/// The three reads share readIndex by ref and must stay in this order. The two double reads
		/// pass different arguments from each other, so they are not interchangeable.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			this.PriceDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			this.NetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 9, 4);
			this.TotalNetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
		}
	}
}
