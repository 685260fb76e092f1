/*
 * Result object for the news-category list, holding a row count and a list of category rows. The
 * list starts empty and is filled in place.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICQueryNewsCategoryListOutput : ICBaseOutput {
	/// <summary>
	/// Set separately from Detail; nothing here keeps it equal to Detail.Count.
	/// </summary>
	private int rowsCount;	// 记录数
	private IList<ICQueryNewsCategoryListOutputDetail> detail = new List<ICQueryNewsCategoryListOutputDetail>();

                                    public ICQueryNewsCategoryListOutput() {}

		/// <summary>
    /// 记录数
		/// </summary>
	public virtual int RowsCount {
		get { return rowsCount; }
		set { rowsCount = value; }
	}
	public virtual IList<ICQueryNewsCategoryListOutputDetail> Detail {
		get { return detail; }
	}

}
}
