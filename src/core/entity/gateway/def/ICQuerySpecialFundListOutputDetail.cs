/*
 * Represents one fund information row of eight string properties that can fill itself from a byte
 * buffer; deserialize reads them in a fixed order through one readIndex passed by ref and hands
 * the final position back to the caller.
 */
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQuerySpecialFundListOutputDetail
	{
		private string fundCode;

		private string shareType;

		private string fundName;

		/// <summary>
		/// NetValue and TotalNetValue are kept as strings, exactly as read from buf, unlike the
		/// doubles of the same names in the holding rows.
		/// </summary>
		private string netValue;

		private string totalNetValue;

		private string fundType;

		/// <summary>
		/// PriceDate is also a string here rather than a DateTime as in ICQueryFundBuyInfoOutput,
		/// so no date parsing happens on read.
		/// </summary>
		private string priceDate;

		private string followFund;

		public ICQuerySpecialFundListOutputDetail()
		{
		}

		/// <returns> 基金代码 </returns>
		public virtual string FundCode
		{
			get
			{
				return fundCode;
			}
			set {
				fundCode = value;
			}
		}


		/// <returns> 收费方式 </returns>
		public virtual string ShareType
		{
			get
			{
				return shareType;
			}
			set {
				shareType = value;
			}
		}


		/// <returns> 基金名称 </returns>
		public virtual string FundName
		{
			get
			{
				return fundName;
			}
			set {
				fundName = value;
			}
		}


		/// <returns> 基金单位净值 </returns>
		public virtual string NetValue
		{
			get
			{
				return netValue;
			}
			set {
				netValue = value;
			}
		}


		/// <returns> 基金累计净值 </returns>
		public virtual string TotalNetValue
		{
			get
			{
				return totalNetValue;
			}
			set {
				totalNetValue = value;
			}
		}


		/// <returns> 基金类型 </returns>
		public virtual string FundType
		{
			get
			{
				return fundType;
			}
			set {
				fundType = value;
			}
		}


		/// <returns> 基金价差会日期 </returns>
		public virtual string PriceDate
		{
			get
			{
				return priceDate;
			}
			set {
				priceDate = value;
			}
		}


		/// <returns> 跟随基金 </returns>
		public virtual string FollowFund
		{
			get
			{
				return followFund;
			}
			set {
				followFund = value;
			}
		}


		/// <summary>
		/// Reads the fields in declaration order. The first two use ReadString with the arguments 6
		/// and 1, and the remaining six use ReadLongString. Changing the order, or the reader used
		/// for any field, shifts every later field onto the wrong bytes.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);

			ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);

			FundName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			NetValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			TotalNetValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			FundType = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			PriceDate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			FollowFund = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		}
	}

}
