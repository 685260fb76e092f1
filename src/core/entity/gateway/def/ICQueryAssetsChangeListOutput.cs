/*
 * Holds one page of asset change results, a total row count and a list of
 * ICQueryAssetsChangeListOutputDetail rows.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICQueryAssetsChangeListOutput : ICBaseOutput
	{
		private int totalRowsCount;

		/// <summary>
		/// The list is created empty with the object and exposed only through a getter, so Detail
		/// is never null and rows are added to this same list instead of replacing it.
		/// </summary>
		private IList<ICQueryAssetsChangeListOutputDetail> detail = new List<ICQueryAssetsChangeListOutputDetail>();

		public ICQueryAssetsChangeListOutput()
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
				this.totalRowsCount = value;
			}
		}


		public virtual IList<ICQueryAssetsChangeListOutputDetail> Detail
		{
			get
			{
				return detail;
			}
		}
	}

}
