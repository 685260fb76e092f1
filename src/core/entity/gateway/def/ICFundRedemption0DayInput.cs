/*
 * Request to redeem fund holdings. It gives the customer number, transaction account, fund code,
 * share type, a redemption amount and a redemption flag. The constructor fixes the inherited
 * Z_funcCode.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICFundRedemption0DayInput : ICBaseInput
	{
		private string customerNo;

		private string transactionsAccount;

		private string fundCode;

		private string shareType;

		/// <summary>
		/// RedemptionAmount is a double, so it carries binary floating-point rounding. A value such
		/// as 0.1 is not stored exactly. It is 0 when unset.
		/// </summary>
		private double redemptionAmount;

		private string redemptionFlag;

		public virtual string CustomerNo
		{
			get
			{
				return this.customerNo;
			}
			set
			{
				this.customerNo = value;
			}
		}

		public virtual string TransactionsAccount
		{
			get
			{
				return this.transactionsAccount;
			}
			set
			{
				this.transactionsAccount = value;
			}
		}

		public virtual string FundCode
		{
			get
			{
				return this.fundCode;
			}
			set
			{
				this.fundCode = value;
			}
		}

		public virtual string ShareType
		{
			get
			{
				return this.shareType;
			}
			set
			{
				this.shareType = value;
			}
		}

		public virtual double RedemptionAmount
		{
			get
			{
				return this.redemptionAmount;
			}
			set
			{
				this.redemptionAmount = value;
			}
		}

		public virtual string RedemptionFlag
		{
			get
			{
				return this.redemptionFlag;
			}
			set
			{
				this.redemptionFlag = value;
			}
		}

		public ICFundRedemption0DayInput() : base()
		{
			this.Z_funcCode = "u0o";
			return;
		}
	}
}
