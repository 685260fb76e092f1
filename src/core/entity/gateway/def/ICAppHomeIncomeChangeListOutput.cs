/*
 * Response for the income-change list query. The output holds a list of detail rows. Each row
 * fills its date and two income values from a byte buffer, reading them in turn at a shared index
 * passed by ref.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICAppHomeIncomeChangeListOutput : ICBaseOutput
	{
		private IList<ICAppHomeIncomeChangeListOutputDetail> detail = new List<ICAppHomeIncomeChangeListOutputDetail>();

		public virtual IList<ICAppHomeIncomeChangeListOutputDetail> Detail
		{
			get
			{
				return this.detail;
			}
		}
	}
	[Serializable]
	public class ICAppHomeIncomeChangeListOutputDetail
	{
		private DateTime incomeDate;

		private double incomeValue;

		private double dayIncomeValue;

		public virtual DateTime IncomeDate
		{
			get
			{
				return this.incomeDate;
			}
			set
			{
				this.incomeDate = value;
			}
		}

		public virtual double IncomeValue
		{
			get
			{
				return this.incomeValue;
			}
			set
			{
				this.incomeValue = value;
			}
		}

		public virtual double DayIncomeValue
		{
			get
			{
				return this.dayIncomeValue;
			}
			set
			{
				this.dayIncomeValue = value;
			}
		}

		/// <summary>
		/// Reads one row starting at readIndex. The same index goes by ref through all three reads,
		/// so consecutive rows can be read back to back. The read order here must not change.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			this.IncomeDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			this.IncomeValue = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			this.DayIncomeValue = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
		}
	}
}
