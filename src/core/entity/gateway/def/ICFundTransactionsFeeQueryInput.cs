/*
 * Carries the inputs of a fee trial calculation: customer, transaction account, transaction type,
 * fund code and share type, a second set of fund code, share type and transaction account with the
 * In suffix, and an amount; the constructor writes a fixed value into the inherited Z_funcCode.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICFundTransactionsFeeQueryInput : ICBaseInput
	{
		private string customerNo;

		private string transactionsAccount;

		private string transactionsType;

		private string fundCode;

		private string shareType;

		/// <summary>
		/// The three In properties form a second set separate from FundCode, ShareType and
		/// TransactionsAccount; nothing here links them to the first set or checks them against it,
		/// and they stay null unless assigned.
		/// </summary>
		private string fundCodeIn;

		private string shareTypeIn;

		private string transactionsAccountIn;

		/// <summary>
		/// Amount reads 0 if never set, and no range check is applied.
		/// </summary>
		private double amount;

		///
		///手续费试算(FundTransactionsFeeQuery)
		///
		public ICFundTransactionsFeeQueryInput()
		{
			// This is set on every construction, and its value differs from that of every other
			// input class shown here.
			Z_funcCode = ("u0a");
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


		public virtual string TransactionsType
		{
			get
			{
				return transactionsType;
			}
			set
			{
				transactionsType = value;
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


		public virtual string FundCodeIn
		{
			get
			{
				return fundCodeIn;
			}
			set
			{
				fundCodeIn = value;
			}
		}


		public virtual string ShareTypeIn
		{
			get
			{
				return shareTypeIn;
			}
			set
			{
				shareTypeIn = value;
			}
		}


		public virtual string TransactionsAccountIn
		{
			get
			{
				return transactionsAccountIn;
			}
			set
			{
				transactionsAccountIn = value;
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
