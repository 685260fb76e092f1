/*
 * Holds the request fields for a paged news query by category name, and marks itself with its
 * function code when it is constructed.
 */
namespace weldavan.quarelio.fund.core.entity.gateway.def {

    [System.Serializable]
	public class ICQueryNewsListByCategoryNameInput : ICBaseInput {

		public ICQueryNewsListByCategoryNameInput() {
			// This is set in the constructor, so every instance carries "n0o", the code that
			// ICBaseOutputConverter maps to ICQueryNewsListByCategoryNameOutput.
			Z_funcCode = "n0o";
		}
			
		private string newsCategoryName;

		// 新闻类别名
		public virtual string NewsCategoryName {
			get {return newsCategoryName;}
			set {newsCategoryName = value;}
		}

		private string fundCode;

		// 基金代码
		public virtual string FundCode {
			get {return fundCode;}
			set {fundCode = value;}
		}

		private string statType;

		// 统计类别
		public virtual string StatType {
			get {return statType;}
			set {statType = value;}
		}

		/// <summary>
		/// Int fields default to 0, so an unset PageIndex means the first page and an unset
		/// RowsOfPage stays 0.
		/// </summary>
		private int pageIndex;

		// 查询页序号(从0开始)
		public virtual int PageIndex {
			get {return pageIndex;}
			set {pageIndex = value;}
		}

		private int rowsOfPage;

		// 每页记录数
		public virtual int RowsOfPage {
			get {return rowsOfPage;}
			set {rowsOfPage = value;}
		}

	}

} // end namespace weldavan.quarelio.fund.core.entity.gateway.def
