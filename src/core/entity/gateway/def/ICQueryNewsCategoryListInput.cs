/*
 * Request object that lists news categories under a parent category id, together with a fund code.
 * Its constructor sets Z_funcCode to "n00".
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICQueryNewsCategoryListInput : ICBaseInput {
	/// <summary>
	/// This is an int, so it is 0 when never assigned rather than null.
	/// </summary>
	private int parentCategoryId;	// 上级栏目代码
	private string fundCode;	// 基金代码

				/// <summary>
				/// 功能号n00
				/// </summary>
	public ICQueryNewsCategoryListInput() {
		Z_funcCode = "n00";
	}

		/// <summary>
    /// 上级栏目代码
		/// </summary>
	public virtual int ParentCategoryId {
		get { return parentCategoryId; }
		set { parentCategoryId = value; }
	}
		/// <summary>
    /// 基金代码
		/// </summary>
	public virtual string FundCode {
		get { return fundCode; }
		set { fundCode = value; }
	}

}
}
