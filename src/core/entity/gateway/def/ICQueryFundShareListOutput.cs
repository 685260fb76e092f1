/*
 * Holds a holdings query result as two independent lists, one of holding rows and one of
 * transaction account rows.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICQueryFundShareListOutput : ICBaseOutput
	{
		private IList<ICQueryFundShareListOutputDetail> detail = new List<ICQueryFundShareListOutputDetail>();

		/// <summary>
		/// Both lists are created empty and exposed through getters only, so neither is ever null;
		/// nothing here requires the two lists to have the same length.
		/// </summary>
		private IList<ICFundTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundTransactionsAccountDetail>();

		public ICQueryFundShareListOutput()
		{
		}

		public virtual IList<ICQueryFundShareListOutputDetail> Detail
		{
			get
			{
				return detail;
			}
		}

		public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail
		{
			get
			{
				return transactionsAccountDetail;
			}
		}
	}

}
