/*
 * Request object that fetches a single news item by its integer id; its constructor sets
 * Z_funcCode to "n02".
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICQueryNewsInput : ICBaseInput {
	private int newsId;	// 信息代码

				/// <summary>
				/// 功能号n02
				/// </summary>
	public ICQueryNewsInput() {
		Z_funcCode = "n02";
	}

		/// <summary>
    /// 信息代码
		/// </summary>
	public virtual int NewsId {
		get { return newsId; }
		set { newsId = value; }
	}

}
}
