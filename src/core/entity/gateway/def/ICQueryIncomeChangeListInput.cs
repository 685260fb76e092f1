/*
 * Carries a paged query over income changes with the same seven fields as
 * ICQueryAssetsChangeListInput; the two differ only in type and in the value the constructor
 * writes to the inherited Z_funcCode.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICQueryIncomeChangeListInput : ICBaseInput
	{
		private string statType;

		/// <summary>
		/// The paging values are unchecked ints that default to 0 when unset.
		/// </summary>
		private int pageIndex;

		private int rowsOfPage;

		/// <summary>
		/// No ordering is enforced between BeginDate and EndDate, and unset dates stay
		/// default(DateTime).
		/// </summary>
		private System.DateTime beginDate;

		private System.DateTime endDate;

		private string customerNo;

		/// <summary>
		/// FundList is a single string, and nothing here splits or checks it.
		/// </summary>
		private string fundList;

		///
		///基金收益变动情况查询(QueryIncomeChangeList)
		///
		public ICQueryIncomeChangeListInput()
		{
			// This value is fixed for the class and is set on each construction.
			Z_funcCode = ("u05");
		}

		public virtual string StatType
		{
			get
			{
				return statType;
			}
			set
			{
				statType = value;
			}
		}


		public virtual int PageIndex
		{
			get
			{
				return pageIndex;
			}
			set
			{
				pageIndex = value;
			}
		}


		public virtual int RowsOfPage
		{
			get
			{
				return rowsOfPage;
			}
			set
			{
				rowsOfPage = value;
			}
		}


		public virtual System.DateTime BeginDate
		{
			get
			{
				return beginDate;
			}
			set
			{
				beginDate = value;
			}
		}


		public virtual System.DateTime EndDate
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


		public virtual string CustomerNo
		{
			get
			{
				return customerNo;
			}
			set
			{
				customerNo = value;
			}
		}


		public virtual string FundList
		{
			get
			{
				return fundList;
			}
			set
			{
				fundList = value;
			}
		}
	}

}
