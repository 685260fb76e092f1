/*
 * Request parameters for an income-change list query: a query type, a row count per page and an
 * end date. The constructor fixes the request's function code in the inherited Z_funcCode.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICAppHomeIncomeChangeListInput : ICBaseInput
	{
		private string queryType;

		private int rowsOfPage;

		private DateTime endDate;

		public virtual string QueryType
		{
			get
			{
				return this.queryType;
			}
			set
			{
				this.queryType = value;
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

		public ICAppHomeIncomeChangeListInput() : base()
		{
			this.Z_funcCode = "u0y";
			return;
		}
	}
}
