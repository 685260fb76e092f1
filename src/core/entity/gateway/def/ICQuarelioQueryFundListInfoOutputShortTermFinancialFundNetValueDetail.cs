/*
 * Detail record of nine string fields decoded from a gateway byte buffer. deserialize fills them
 * in a fixed order, each through GatewayUtils.ReadLongString with the same argument 2, and all the
 * calls share one readIndex. Every value, including the date-like and rate-like ones, is kept as
 * the raw string the reader returns, with no numeric or date parsing done here.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail
{
		private System.String fundCode;
		public virtual System.String FundCode{get{return fundCode;}set{fundCode = value;}}
		private System.String fundName;
		public virtual System.String FundName{get{return fundName;}set{fundName = value;}}
		private System.String incomeSumPerWan;
		public virtual System.String IncomeSumPerWan{get{return incomeSumPerWan;}set{incomeSumPerWan = value;}}
		private System.String incomeSumPerWanTotal;
		public virtual System.String IncomeSumPerWanTotal{get{return incomeSumPerWanTotal;}set{incomeSumPerWanTotal = value;}}
		private System.String prevIncomeRatePerYear;
		public virtual System.String PrevIncomeRatePerYear{get{return prevIncomeRatePerYear;}set{prevIncomeRatePerYear = value;}}
		private System.String nextIncomeRatePerYear;
		public virtual System.String NextIncomeRatePerYear{get{return nextIncomeRatePerYear;}set{nextIncomeRatePerYear = value;}}
		private System.String priceDate;
		public virtual System.String PriceDate{get{return priceDate;}set{priceDate = value;}}
		private System.String openPurchaseDate;
		public virtual System.String OpenPurchaseDate{get{return openPurchaseDate;}set{openPurchaseDate = value;}}
		private System.String openRedeemDate;
		public virtual System.String OpenRedeemDate{get{return openRedeemDate;}set{openRedeemDate = value;}}
		/// <summary>
		/// Precondition: readIndex points at this record's first field in buf. Because it is passed
		/// by reference, the readers can move it, and it is left wherever the ninth read ends,
		/// which is where a caller reading further continues.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			// The statement order is the field order in the buffer: swapping two lines would put
			// one field's bytes into the other property with no error raised.
			this.FundCode = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.FundName = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.IncomeSumPerWan = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.IncomeSumPerWanTotal = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.PrevIncomeRatePerYear = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.NextIncomeRatePerYear = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			// PriceDate and the two open dates stay strings here, unlike the DateTime fields that
			// other detail classes read with ReadDate.
			this.PriceDate = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.OpenPurchaseDate = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.OpenRedeemDate = GatewayUtils.ReadLongString(buf, ref readIndex,2);
		}
}
}
