using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
/// <summary>
/// Request for function n01 that fetches one page of items, selected by category, fund code and
/// statistics type.
/// </summary>
[Serializable]
public class ICQueryNewsListInput : ICBaseInput {
	private int newsCategoryId;	// 栏目代码
	private string fundCode;	// 基金代码
	private string statType;	// 统计类型
	/// <summary>
	/// Both paging ints default to 0 when unset, and nothing here checks that they are positive.
	/// </summary>
	private int pageIndex;	// 第几页
	private int rowsOfPage;	// 每页查询记录数

				/// <summary>
				/// 功能号n01
				/// </summary>
	public ICQueryNewsListInput() {
		Z_funcCode = "n01";
	}

		/// <summary>
    /// 栏目代码
		/// </summary>
	public virtual int NewsCategoryId {
		get { return newsCategoryId; }
		set { newsCategoryId = value; }
	}
		/// <summary>
    /// 基金代码
		/// </summary>
	public virtual string FundCode {
		get { return fundCode; }
		set { fundCode = value; }
	}
		/// <summary>
    /// 统计类型
		/// </summary>
	public virtual string StatType {
		get { return statType; }
		set { statType = value; }
	}
		/// <summary>
    /// 第几页
		/// </summary>
	public virtual int PageIndex {
		get { return pageIndex; }
		set { pageIndex = value; }
	}
		/// <summary>
    /// 每页查询记录数
		/// </summary>
	public virtual int RowsOfPage {
		get { return rowsOfPage; }
		set { rowsOfPage = value; }
	}

}
}
