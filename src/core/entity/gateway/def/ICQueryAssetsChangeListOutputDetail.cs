/*
 * Represents one asset change row, a date and a value, which can fill itself from a byte buffer
 * through deserialize.
 */
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryAssetsChangeListOutputDetail
	{
		private System.DateTime assetsDate;

		private double assetsValue;

		public ICQueryAssetsChangeListOutputDetail()
		{
		}

		/// <returns> 日期 </returns>
		public virtual System.DateTime AssetsDate
		{
			get
			{
				return this.assetsDate;
			}
			set
			{
				this.assetsDate = value;
			}
		}


		/// <returns> 资产数值 </returns>
		public virtual double AssetsValue
		{
			get
			{
				return this.assetsValue;
			}
			set
			{
				this.assetsValue = value;
			}
		}


		/// <summary>
		/// Reads AssetsDate and then AssetsValue from buf at readIndex. This order is the row
		/// layout, and readIndex is passed by ref, so the position after the value reaches the
		/// caller.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			AssetsDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);

			AssetsValue = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
		}
	}

}
