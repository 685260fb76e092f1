/*
 * Request DTO for a paged list query. It holds a date range, a trade type, a statistics type, a
 * page index and a page size, all kept as given. The constructor fixes the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 货币基金交易流水列表查看输入Dto
	/// 
	/// <p><b>::::选填字段::::</b></p>
	///  无
	/// <p><b>::::相同字段::::</b></p>
	///  无
	/// <p><b>::::顺序重组::::</b></p>
	/// 不需重组
    /// </summary>
	[System.Serializable]
	public  class ICQuarelioCurrencyTransactionsListInput : ICBaseInput
    {
		/// <summary>
		/// 起始日期
		/// </summary> 
		private DateTime beginDate;
		/// <summary>
		/// 截止日期
		/// </summary> 
		private DateTime endDate;
		/// <summary>
		/// 查询交易类型
		/// </summary> 
		private string queryTradeType;
		/// <summary>
		/// 统计类型
		/// </summary> 
		private string statType;
		/// <summary>
		/// 取第几页的数据
		/// </summary> 
		private int pageIndex;
		/// <summary>
		/// 每次取多少
		/// </summary> 
		private int rowsOfPage;
		public ICQuarelioCurrencyTransactionsListInput()
		{
			Z_funcCode = "c28";
        }

        	 			/**
		 * 起始日期
		 */
		public virtual DateTime BeginDate
		{
		// Nothing keeps BeginDate on or before EndDate, so an inverted range is stored as is.
		get 
		{
			return beginDate;
		}
			set 
		{
			beginDate = value;
		}
	}
    	 			/**
		 * 截止日期
		 */
		public virtual DateTime EndDate
		{
		get 
		{
			return endDate;
		}
			set 
		{
			endDate = value;
		}
	}
    	 			/**
		 * 查询交易类型
		 */
		public virtual string QueryTradeType
		{
		  // The query type and the statistics type are free strings, and neither is checked
		  // against a set of allowed values here.
		  set {
		    queryTradeType = value;
		  }
		  get { 
		    return queryTradeType;
		  }
		}
    	 			/**
		 * 统计类型
		 */
		public virtual string StatType
		{
		  set {
		    statType = value;
		  }
		  get { 
		    return statType;
		  }
		}
    	 			/**
		 * 取第几页的数据
		 */
		public virtual int PageIndex
		{
		  // PageIndex and RowsOfPage default to 0 and accept negative values. Whether pages count
		  // from 0 or from 1 is not settled by this class.
		  set {
		    pageIndex = value;
		  }
		  get { 
		    return pageIndex;
		  }
		}
    	 			/**
		 * 每次取多少
		 */
		public virtual int RowsOfPage
		{
		  set {
		    rowsOfPage = value;
		  }
		  get { 
		    return rowsOfPage;
		  }
		}				  

	}  
}
