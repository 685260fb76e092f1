/*
 * Carries a customer risk level test request (customer number, transaction code, fund code and an
 * amount); the constructor writes a fixed value into the inherited Z_funcCode.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICQueryFundCustomerRiskLevelTestInput : ICBaseInput
	{
		private string customerNo;

		private string transactionsCode;

		private string fundCode;

		/// <summary>
		/// Amount defaults to 0 if not set, and nothing here checks its sign or size.
		/// </summary>
		private double amount;

		///
		///基金账户风险承受能力测试(QueryFundCustomerRiskLevelTest)
		///
		public ICQueryFundCustomerRiskLevelTestInput()
		{
			// This is set on each construction, and no other input class here uses this value.
			Z_funcCode = ("u08");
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
