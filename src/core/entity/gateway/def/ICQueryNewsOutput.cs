/*
 * Result object for a single news item: its id, its content text and a list of resource rows.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICQueryNewsOutput : ICBaseOutput {
	private int newsId;	// 信息代码
	private string newsContent;	// 信息内容
	/// <summary>
	/// Created with the object and exposed without a setter, so it is never null and stays empty
	/// until rows are added.
	/// </summary>
	private IList<ICQueryNewsOutputDetail> detail = new List<ICQueryNewsOutputDetail>();

                                    public ICQueryNewsOutput() {}

		/// <summary>
    /// 信息代码
		/// </summary>
	public virtual int NewsId {
		get { return newsId; }
		set { newsId = value; }
	}
		/// <summary>
    /// 信息内容
		/// </summary>
	public virtual string NewsContent {
		get { return newsContent; }
		set { newsContent = value; }
	}
	public virtual IList<ICQueryNewsOutputDetail> Detail {
		get { return detail; }
	}

}
}
