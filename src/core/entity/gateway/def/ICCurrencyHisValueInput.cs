/*
 * Request for a page of historical values. It carries a statistic type, a begin and end date, an
 * ordering string, a page index and rows per page. The constructor fixes the inherited Z_funcCode.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCurrencyHisValueInput : ICBaseInput
	{
		private string statType;

		private DateTime beginDate;

		private DateTime endDate;

		private string order;

		/// <summary>
		/// When left unset, PageIndex and RowsOfPage are zero and both dates are DateTime.MinValue,
		/// since nothing here assigns them.
		/// </summary>
		private int pageIndex;

		private int rowsOfPage;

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

		public virtual DateTime BeginDate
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

		public virtual DateTime EndDate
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

		public virtual string Order
		{
			get
			{
				return this.order;
			}
			set
			{
				this.order = value;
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

		public ICCurrencyHisValueInput() : base()
		{
			this.Z_funcCode = "n0x";
			return;
		}
	}
}
