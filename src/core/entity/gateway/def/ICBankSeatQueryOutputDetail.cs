/*
 * Holds one bank or payment-seat record as sixteen text fields: identifiers, names, logo
 * references, account numbers, per-transaction, daily and monthly limits, and a fee. Its only
 * behavior is deserialize. That method fills every field from a byte buffer in a fixed order, each
 * through the same long-string reader, with one index passed by ref to every read.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICBankSeatQueryOutputDetail
	{
		private string paySeatNo;

		private string bankNo;

		private string seatName;

		private string bankName;

		private string logoName;

		private string bankAccount;

		/// <summary>
		/// The three limits are kept as strings exactly as read. Nothing in this class parses or
		/// checks them, so any numeric comparison needs a conversion by the caller.
		/// </summary>
		private string limitPerTrans;

		private string limitPerDay;

		private string limitPerMonth;

		private string logoUrl;

		private string tradeAccount;

		private string finaType;

		private string paySeatType;

		private string shortName;

		private string fullName;

		/// <summary>
		/// The fee is also text, with no parsing here.
		/// </summary>
		private string fee;

		public virtual string PaySeatNo
		{
			get
			{
				return this.paySeatNo;
			}
			set
			{
				this.paySeatNo = value;
			}
		}

		public virtual string BankNo
		{
			get
			{
				return this.bankNo;
			}
			set
			{
				this.bankNo = value;
			}
		}

		public virtual string SeatName
		{
			get
			{
				return this.seatName;
			}
			set
			{
				this.seatName = value;
			}
		}

		public virtual string BankName
		{
			get
			{
				return this.bankName;
			}
			set
			{
				this.bankName = value;
			}
		}

		public virtual string LogoName
		{
			get
			{
				return this.logoName;
			}
			set
			{
				this.logoName = value;
			}
		}

		public virtual string BankAccount
		{
			get
			{
				return this.bankAccount;
			}
			set
			{
				this.bankAccount = value;
			}
		}

		public virtual string LimitPerTrans
		{
			get
			{
				return this.limitPerTrans;
			}
			set
			{
				this.limitPerTrans = value;
			}
		}

		public virtual string LimitPerDay
		{
			get
			{
				return this.limitPerDay;
			}
			set
			{
				this.limitPerDay = value;
			}
		}

		public virtual string LimitPerMonth
		{
			get
			{
				return this.limitPerMonth;
			}
			set
			{
				this.limitPerMonth = value;
			}
		}

		public virtual string LogoUrl
		{
			get
			{
				return this.logoUrl;
			}
			set
			{
				this.logoUrl = value;
			}
		}

		public virtual string TradeAccount
		{
			get
			{
				return this.tradeAccount;
			}
			set
			{
				this.tradeAccount = value;
			}
		}

		public virtual string FinaType
		{
			get
			{
				return this.finaType;
			}
			set
			{
				this.finaType = value;
			}
		}

		public virtual string PaySeatType
		{
			get
			{
				return this.paySeatType;
			}
			set
			{
				this.paySeatType = value;
			}
		}

		public virtual string ShortName
		{
			get
			{
				return this.shortName;
			}
			set
			{
				this.shortName = value;
			}
		}

		public virtual string FullName
		{
			get
			{
				return this.fullName;
			}
			set
			{
				this.fullName = value;
			}
		}

		public virtual string Fee
		{
			get
			{
				return this.fee;
			}
			set
			{
				this.fee = value;
			}
		}

		/// <summary>
		/// Fields are read in the order they are declared, all with ReadLongString and the same
		/// extra argument. This sequence is the record's layout. Adding, removing or reordering a
		/// line shifts every later field, which corrupts the rest of this record and any record
		/// read after it from the same buffer.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			// readIndex must point at the start of this record on entry. The sixteen reads below
			// all receive it by ref, one after another.
			this.PaySeatNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.BankNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.SeatName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.BankName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.LogoName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.BankAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.LimitPerTrans = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.LimitPerDay = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.LimitPerMonth = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.LogoUrl = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.TradeAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.FinaType = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.PaySeatType = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.ShortName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.FullName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.Fee = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		}
	}
}
