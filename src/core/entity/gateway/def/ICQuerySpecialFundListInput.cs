/*
 * Carries a fund information query (customer number, transaction code, fund code and share type),
 * all strings; the constructor writes a fixed value into the inherited Z_funcCode.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICQuerySpecialFundListInput : ICBaseInput
	{
		/// <summary>
		/// Every field stays null unless set, and nothing here requires any of them.
		/// </summary>
		private string customerNo;

		private string transactionsCode;

		private string fundCode;

		private string shareType;

		///
		///基金专业信息查询(QuerySpecialFundList)
		///
		public ICQuerySpecialFundListInput()
		{
			// This is set on each construction, and the value differs from that of the other input
			// classes here.
			Z_funcCode = ("u06");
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
