/*
 * Describes one trade-account record from the trade-account query reply. The record has seventeen
 * string fields covering the account, its bank account, its state, its identification, its plan
 * and settlement details, and its limits. deserialize fills all of them with ReadLongString in
 * declaration order. It takes the shared buffer and a cursor by reference, so the caller goes on
 * reading from where this record ends.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioQueryTradeAccountOutputDetail
	{
		/// <summary>
		/// Tradable is a string, not a bool, so callers must compare its text; it is null until
		/// deserialized or set.
		/// </summary>
		private string tradable;
		private string tradeAcctNo;
		private string bankNo;
		private string bankAcctNo;
		private string redeemTradeAcctNo;
		private string tradeAcctState;
		private string idType;
		private string idNo;
		private string planName;
		private string settlementChannel;
		private string protocolNo;
		private string securityLevel;
		private string lastTwoNo;
		/// <summary>
		/// LimitPerDeal, LimitPerDate and LimitPerMonth are also strings; any numeric comparison
		/// needs parsing by the caller, because none happens here.
		/// </summary>
		private string limitPerDeal;
		private string limitPerDate;
		private string limitPerMonth;
		private string finaType;
		public ICQuarelioQueryTradeAccountOutputDetail()
		{
		}
		public virtual string Tradable
		{
			get
			{
				return tradable;
			}
			set
			{
				this.tradable = value;
			}
		}
		public virtual string TradeAcctNo
		{
			get
			{
				return tradeAcctNo;
			}
			set
			{
				this.tradeAcctNo = value;
			}
		}
		public virtual string BankNo
		{
			get
			{
				return bankNo;
			}
			set
			{
				this.bankNo = value;
			}
		}
		public virtual string BankAcctNo
		{
			get
			{
				return bankAcctNo;
			}
			set
			{
				this.bankAcctNo = value;
			}
		}
		public virtual string RedeemTradeAcctNo
		{
			get
			{
				return redeemTradeAcctNo;
			}
			set
			{
				this.redeemTradeAcctNo = value;
			}
		}
		public virtual string TradeAcctState
		{
			get
			{
				return tradeAcctState;
			}
			set
			{
				this.tradeAcctState = value;
			}
		}
		public virtual string IdType
		{
			get
			{
				return idType;
			}
			set
			{
				this.idType = value;
			}
		}
		public virtual string IdNo
		{
			get
			{
				return idNo;
			}
			set
			{
				this.idNo = value;
			}
		}
		public virtual string PlanName
		{
			get
			{
				return planName;
			}
			set
			{
				this.planName = value;
			}
		}
		public virtual string SettlementChannel
		{
			get
			{
				return settlementChannel;
			}
			set
			{
				this.settlementChannel = value;
			}
		}
		public virtual string ProtocolNo
		{
			get
			{
				return protocolNo;
			}
			set
			{
				this.protocolNo = value;
			}
		}
		public virtual string SecurityLevel
		{
			get
			{
				return securityLevel;
			}
			set
			{
				this.securityLevel = value;
			}
		}
		public virtual string LastTwoNo
		{
			get
			{
				return lastTwoNo;
			}
			set
			{
				this.lastTwoNo = value;
			}
		}
		public virtual string LimitPerDeal
		{
			get
			{
				return limitPerDeal;
			}
			set
			{
				this.limitPerDeal = value;
			}
		}
		public virtual string LimitPerDate
		{
			get
			{
				return limitPerDate;
			}
			set
			{
				this.limitPerDate = value;
			}
		}
		public virtual string LimitPerMonth
		{
			get
			{
				return limitPerMonth;
			}
			set
			{
				this.limitPerMonth = value;
			}
		}
		public virtual string FinaType
		{
			get
			{
				return finaType;
			}
			set
			{
				this.finaType = value;
			}
		}
		/// <summary>
		/// This method makes seventeen ReadLongString calls with the same argument, one per
		/// property. Each call begins where the previous one left readIndex. The method leaves
		/// readIndex just after FinaType, which is where a following record in the same buffer
		/// would start.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			// The order from here to FinaType is the record layout: inserting, dropping or
			// swapping a line misaligns every later field.
			Tradable = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			TradeAcctNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			BankNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			BankAcctNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			RedeemTradeAcctNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			TradeAcctState = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			IdType = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			IdNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			PlanName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			SettlementChannel = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			ProtocolNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			SecurityLevel = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			LastTwoNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// These three limit reads must stay in this sequence, per deal, per date, then per
			// month, to match the layout.
			LimitPerDeal = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			LimitPerDate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			LimitPerMonth = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			FinaType = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		}
	}

}
