/*
 * Represents one income change row, a date and a value, which can fill itself from a byte buffer
 * through deserialize.
 */
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryIncomeChangeListOutputDetail
	{
		private System.DateTime incomeDate;

		private double incomeValue;

		public ICQueryIncomeChangeListOutputDetail()
		{
		}

		public virtual System.DateTime IncomeDate
		{
			get
			{
				return incomeDate;
			}
			set
			{
				incomeDate = value;
			}
		}


		/// <returns> 当日份额 </returns>
		public virtual double IncomeValue
		{
			get
			{
				return incomeValue;
			}
			set
			{
				incomeValue = value;
			}
		}


		/// <summary>
		/// Reads IncomeDate and then IncomeValue from buf at readIndex. The order is the row
		/// layout, and the by-ref readIndex carries the final position back to the caller.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			IncomeDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);

			IncomeValue = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
		}
	}

}
