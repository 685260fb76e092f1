/*
 * Result object for the news list, pairing a total row count with the list of returned rows.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICQueryNewsListOutput : ICBaseOutput {
	/// <summary>
	/// Stored apart from Detail, so it can differ from Detail.Count; nothing here ties the two
	/// together.
	/// </summary>
	private int totalRowsCount;	// 记录数
	private IList<ICQueryNewsListOutputDetail> detail = new List<ICQueryNewsListOutputDetail>();

                                    public ICQueryNewsListOutput() {}

		/// <summary>
    /// 记录数
		/// </summary>
	public virtual int TotalRowsCount {
		get { return totalRowsCount; }
		set { totalRowsCount = value; }
	}
	public virtual IList<ICQueryNewsListOutputDetail> Detail {
		get { return detail; }
	}

}
}
