using System;

using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
    /// 【基金-拟客户自行下载】查询历史交易申请列表请求（c0S）
	/// </summary>
    [Serializable]
    public class ICQuarelioQueryHistoryTransactionsApplicationListInput : ICBaseInput
    {
		
		/// <summary>
        /// 【查询方式】
		/// </summary>
		private string statType;
		
		/// <summary>
        /// 【请求页码】
		/// </summary>
		private int pageIndex;
		
		/// <summary>
        /// 【请求分页记录行数】
		/// </summary>
		private int rowsOfPage;
		
		/// <summary>
        /// 【客户号】
		/// </summary>
		private string customerNo;
		
		/// <summary>
        /// 【开始日期】
		/// </summary>
		private DateTime beginDate;
		
		/// <summary>
        /// 【结束日期】
		/// </summary>
		private DateTime endDate;
		
		/// <summary>
        /// 【业务类型】(可参考业务类型码列表)
		/// </summary>
		private string transactionsType;
		
		/// <summary>
        /// 【查询内容类型】待确认申请（A）/申请（S）
		/// </summary>
		private string queryContentType;
		
		/// <summary>
        /// 【基金代码】
		/// </summary>
		private string fundCode;
		
		/// <summary>
        /// 【排除的业务类型】(可参考业务类型码列表，首字符功能类型，其余四个字符为业务类型)
		/// </summary>
		private string excludeTransactionsType;
		
		/// <summary>
		/// 【查询方式】
		/// </summary>
		public virtual string StatType{
			get{return statType;}
			set{this.statType = value;}
		}
		
		/// <summary>
		/// 【请求页码】
		/// </summary>
		public virtual int PageIndex{
			// PageIndex and RowsOfPage are plain ints that default to 0, and nothing here checks
			// that they are positive.
			get{return pageIndex;}
			set{this.pageIndex = value;}
		}
		
		/// <summary>
		/// 【请求分页记录行数】
		/// </summary>
		public virtual int RowsOfPage{
			get{return rowsOfPage;}
			set{this.rowsOfPage = value;}
		}
		
		/// <summary>
		/// 【客户号】
		/// </summary>
		public virtual string CustomerNo{
			get{return customerNo;}
			set{this.customerNo = value;}
		}
		
		/// <summary>
		/// 【开始日期】
		/// </summary>
		public virtual DateTime BeginDate{
			// Begin and end dates are not compared here, and an unset one stays DateTime.MinValue.
			get{return beginDate;}
			set{this.beginDate = value;}
		}
		
		/// <summary>
		/// 【结束日期】
		/// </summary>
		public virtual DateTime EndDate{
			get{return endDate;}
			set{this.endDate = value;}
		}
		
		/// <summary>
		/// 【业务类型】(可参考业务类型码列表)
		/// </summary>
		public virtual string TransactionsType{
			get{return transactionsType;}
			set{this.transactionsType = value;}
		}
		
		/// <summary>
		/// 【查询内容类型】待确认申请（A）/申请（S）
		/// </summary>
		public virtual string QueryContentType{
			get{return queryContentType;}
			set{this.queryContentType = value;}
		}
		
		/// <summary>
		/// 【基金代码】
		/// </summary>
		public virtual string FundCode{
			get{return fundCode;}
			set{this.fundCode = value;}
		}
		
		/// <summary>
		/// 【排除的业务类型】(可参考业务类型码列表，首字符功能类型，其余四个字符为业务类型)
		/// </summary>
		public virtual string ExcludeTransactionsType{
			// For example, an exclusion value is one function-type character followed by a
			// four-character business type, five characters in all. The four-character part
			// matches the argument of 4 with which the reply detail reads TransactionsType.
			get{return excludeTransactionsType;}
			set{this.excludeTransactionsType = value;}
		}
		
        /// <summary>
        /// 初始化
        /// </summary>
        public ICQuarelioQueryHistoryTransactionsApplicationListInput()
		{
			// c0S tags the history query; its reply is
			// ICQuarelioQueryHistoryTransactionsApplicationListOutput.
			Z_funcCode = "c0S";
		}
    }
}
