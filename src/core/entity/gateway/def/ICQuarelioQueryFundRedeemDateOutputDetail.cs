/*
 * Represents one detail record of a redeem-date reply: three amounts, an update date and a redeem
 * flag. It can fill itself from raw reply bytes through deserialize.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioQueryFundRedeemDateOutputDetail
	{
		private double currrentAmount;
        private double avaliableAmount;
		private double frozenBalance;
		private DateTime updateDate;
		private string redeemFlag;


		public ICQuarelioQueryFundRedeemDateOutputDetail()
		{
		}

		public virtual double CurrrentAmount
		{
			get { return currrentAmount; }
			set { currrentAmount = value; }
		}


		public virtual double AvaliableAmount
		{
			get { return avaliableAmount; }
			set { avaliableAmount = value; }
		}


		public virtual double FrozenBalance
		{
			get { return frozenBalance; }
			set { frozenBalance = value; }
		}


		public virtual DateTime UpdateDate
		{
			get { return updateDate; }
			set { updateDate = value; }
		}


		public virtual string RedeemFlag
		{
			get { return redeemFlag; }
			set { redeemFlag = value; }
		}



		/// <summary>
		/// Reads the fields in wire order, and readIndex is shared by reference across the readers.
		/// Reordering these lines misreads every later field. The index left afterwards is where
		/// the caller continues.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			this.CurrrentAmount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			this.AvaliableAmount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			this.FrozenBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			this.UpdateDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			this.RedeemFlag = GatewayUtils.ReadString(buf, ref readIndex, 1);
		}
	}
	
	
}
