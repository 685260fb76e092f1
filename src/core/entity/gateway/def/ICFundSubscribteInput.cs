/*
 * Carries the fields of a fund subscription request with the same five properties as
 * ICFundPurchaseInput; the two classes differ only in type and in the value the constructor writes
 * to the inherited Z_funcCode.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICFundSubscribteInput : ICBaseInput
	{
		private string customerNo;

		private string transactionsAccount;

		private string fundCode;

		private string shareType;

		/// <summary>
		/// Amount defaults to 0 when unset, and nothing here checks its sign.
		/// </summary>
		private double amount;

		///
		///基金认购申请(FundSubscribte)
		///
		public ICFundSubscribteInput()
		{
			// This is assigned in the constructor, so any instance carries this fixed code even
			// when no property is set.
			Z_funcCode = ("u0b");
		}

		public virtual string CustomerNo
		{
			get
			{
				return customerNo;
			}
			set
			{
				customerNo = value;
			}
		}


		public virtual string TransactionsAccount
		{
			get
			{
				return transactionsAccount;
			}
			set
			{
				transactionsAccount = value;
			}
		}


		public virtual string FundCode
		{
			get
			{
				return fundCode;
			}
			set
			{
				fundCode = value;
			}
		}


		public virtual string ShareType
		{
			get
			{
				return shareType;
			}
			set
			{
				shareType = value;
			}
		}


		public virtual double Amount
		{
			get
			{
				return amount;
			}
			set
			{
				amount = value;
			}
		}
	}

}
