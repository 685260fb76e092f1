/*
 * Carries the reply to the category news query: a total row count plus a list of news detail rows.
 */
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def {

    [System.Serializable]
	public class ICQueryNewsListByCategoryNameOutput : ICBaseOutput {
		
		private int totalRowsCount;

		// 总行数
		public virtual int TotalRowsCount {
			get {return totalRowsCount;}
			set {totalRowsCount = value;}
		}

		/// <summary>
		/// The list is created empty and has no setter, so Detail is never null and rows are added
		/// to this list rather than replacing it.
		/// </summary>
		private IList<ICQueryNewsListByCategoryNameOutputDetail> detail = new List<ICQueryNewsListByCategoryNameOutputDetail>();

		// 新闻列表
		public virtual IList<ICQueryNewsListByCategoryNameOutputDetail> Detail {
			get {return detail;}
		}

	}

} // end namespace weldavan.quarelio.fund.core.entity.gateway.def
