/*
 * Holds one page of income change results, a total row count and a list of
 * ICQueryIncomeChangeListOutputDetail rows.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICQueryIncomeChangeListOutput : ICBaseOutput
	{
		private int totalRowsCount;

		/// <summary>
		/// The list is created empty and exposed only through a getter, so Detail is never null and
		/// rows are appended to this same list instead of replacing it.
		/// </summary>
		private IList<ICQueryIncomeChangeListOutputDetail> detail = new List<ICQueryIncomeChangeListOutputDetail>();

		public ICQueryIncomeChangeListOutput()
		{
		}

		public virtual int TotalRowsCount
		{
			get
			{
				return totalRowsCount;
			}
			set
			{
				totalRowsCount = value;
			}
		}


		public virtual IList<ICQueryIncomeChangeListOutputDetail> Detail
		{
			get
			{
				return detail;
			}
		}
	}

}
