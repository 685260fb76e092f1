/*
 * Holds a transaction account lookup result as a list of ICFundTransactionsAccountDetail rows.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICQueryTransactionsAccountListOutput : ICBaseOutput
	{
		/// <summary>
		/// The list is created empty and exposed only by a getter, so Detail is never null and rows
		/// are added to it in place.
		/// </summary>
		private IList<ICFundTransactionsAccountDetail> detail = new List<ICFundTransactionsAccountDetail>();

		public ICQueryTransactionsAccountListOutput()
		{
		}

		public virtual IList<ICFundTransactionsAccountDetail> Detail
		{
			get
			{
				return detail;
			}
		}
	}

}
