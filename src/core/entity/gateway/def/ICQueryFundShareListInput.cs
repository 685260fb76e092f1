/*
 * Carries a holdings query keyed by an account type, an account value and a query type, all
 * strings; the constructor writes a fixed value into the inherited Z_funcCode.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICQueryFundShareListInput : ICBaseInput
	{
		/// <summary>
		/// QueryAccountType and QueryAccount are set independently, and nothing here checks that
		/// they agree.
		/// </summary>
		private string queryAccountType;

		private string queryAccount;

		private string queryType;

		///
		///持仓份额查询(QueryFundShareList)
		///
		public ICQueryFundShareListInput()
		{
			// This fixed value is set on each construction.
			Z_funcCode = ("u03");
		}

		public virtual string QueryAccountType
		{
			get
			{
				return queryAccountType;
			}
			set
			{
				queryAccountType = value;
			}
		}

		public virtual string QueryAccount
		{
			get
			{
				return queryAccount;
			}
			set
			{
				queryAccount = value;
			}
		}

		public virtual string QueryType
		{
			get
			{
				return queryType;
			}
			set
			{
				queryType = value;
			}
		}
	}

}
