/*
 * Carries a transaction account lookup by account type and account value, both strings; the
 * constructor writes a fixed value into the inherited Z_funcCode.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICQueryTransactionsAccountListInput : ICBaseInput
	{
		private string queryAccountType;

		private string queryAccount;

		///
		///交易账号查询(QueryTransactionsAccountList)
		///
		public ICQueryTransactionsAccountListInput()
		{
			// This is set on each construction, and no other input class shown uses this value.
			Z_funcCode = ("u02");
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
	}

}
