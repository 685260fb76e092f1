/*
 * Carries a purchase info query (customer number, transaction code, transaction account, fund code
 * and share type) as strings that stay null unless set; the constructor writes a fixed value into
 * the inherited Z_funcCode.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICQueryFundBuyInfoInput : ICBaseInput
	{
		private string customerNo;

		private string transactionsCode;

		private string transactionsAccount;

		private string fundCode;

		private string shareType;

		///
		///查询基金认购信息(QueryFundBuyInfo)
		///
		public ICQueryFundBuyInfoInput()
		{
			// This is set on every construction, and the value differs from that of every other
			// input class shown here.
			Z_funcCode = ("u07");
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


		public virtual string TransactionsCode
		{
			get
			{
				return transactionsCode;
			}
			set
			{
				transactionsCode = value;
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
	}

}
