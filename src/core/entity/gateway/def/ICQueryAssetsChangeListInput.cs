/*
 * Carries a paged query over asset changes: a stat type, a page index and page size, a begin and
 * an end date, a customer number and a fund list string; the constructor writes a fixed value into
 * the inherited Z_funcCode.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICQueryAssetsChangeListInput : ICBaseInput
	{
		private string statType;

		/// <summary>
		/// PageIndex and RowsOfPage are plain ints with no range check, and both default to 0 if
		/// unset.
		/// </summary>
		private int pageIndex;

		private int rowsOfPage;

		/// <summary>
		/// Neither date is checked against the other, so an end before the begin is kept as given,
		/// and an unset date stays default(DateTime).
		/// </summary>
		private System.DateTime beginDate;

		private System.DateTime endDate;

		private string customerNo;

		/// <summary>
		/// FundList is one string, and nothing here splits or validates it.
		/// </summary>
		private string fundList;

		///
		///基金资产变动情况查询(QueryAssetsChangeList)
		///
		public ICQueryAssetsChangeListInput()
		{
			// This value is fixed for the class and is set on every construction.
			Z_funcCode = ("u04");
		}

		public virtual string StatType
		{
			get
			{
				return this.statType;
			}
			set
			{
				this.statType = value;
			}
		}


		public virtual int PageIndex
		{
			get
			{
				return this.pageIndex;
			}
			set
			{
				this.pageIndex = value;
			}
		}


		public virtual int RowsOfPage
		{
			get
			{
				return this.rowsOfPage;
			}
			set
			{
				this.rowsOfPage = value;
			}
		}


		public virtual System.DateTime BeginDate
		{
			get
			{
				return this.beginDate;
			}
			set
			{
				this.beginDate = value;
			}
		}


		public virtual System.DateTime EndDate
		{
			get
			{
				return this.endDate;
			}
			set
			{
				this.endDate = value;
			}
		}


		public virtual string CustomerNo
		{
			get
			{
				return this.customerNo;
			}
			set
			{
				this.customerNo = value;
			}
		}


		public virtual string FundList
		{
			get
			{
				return this.fundList;
			}
			set
			{
				this.fundList = value;
			}
		}
	}

}
