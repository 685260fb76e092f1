/*
 * Describes an investment-income query: a statistic type, a customer number, a calculation-method
 * code, a date range and zero-based paging by page index and rows per page, plus a reply holding a
 * total row count and a detail list. Nothing here keeps BeginDate before EndDate or the paging
 * values non-negative; the setters store whatever they are given.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable()]
	public class ICQuarelioQueryInvestIncomeInput : ICBaseInput
	{
        //统计条件标志(由于前缀后缀折线指标叠加展示)
        private string statType;

        //分页起始下标,从0开始
        private int pageIndex;

        //一页能显示多行
        private int rowsOfPage;

        //客户号
        private string customerNo;

        //统计方式:name_算数平均法，pro__比例加权法
        private string calcMethod;

        //开始时间
        private System.DateTime beginDate;

        //结束时间
        private System.DateTime endDate;

        /// <summary>
        /// The function code is preset so a new request carries it before its fields are filled.
        /// </summary>
        public ICQuarelioQueryInvestIncomeInput()
		{
            //默认输入项的功能码
            this.Z_funcCode = "c1k";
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

        /// <summary>
        /// Zero-based: the first page is 0, so with RowsOfPage 20, page 2 covers rows 40 to 59.
        /// </summary>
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

        /// <summary>
        /// Any string is stored as given; the codes listed above are not checked here.
        /// </summary>
        public virtual string CalcMethod
        {
            get
            {
                return calcMethod;
            }
            set
            {
                calcMethod = value;
            }
        }

        /// <summary>
        /// An unset DateTime stays at DateTime.MinValue, so leaving either date unassigned leaves
        /// that value in the request.
        /// </summary>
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

	}

    [Serializable()]
	public class ICQuarelioQueryInvestIncomeOutput : ICBaseOutput
	{
        //记录总行数
        private int totalRowsCount;

        /// <summary>
        /// Created with the object and never reassigned, so Detail is never null and starts empty.
        /// </summary>
        private System.Collections.Generic.IList<ICQuarelioQueryInvestIncomeOutputDetail> detail = new System.Collections.Generic.List<ICQuarelioQueryInvestIncomeOutputDetail>();

        public ICQuarelioQueryInvestIncomeOutput()
		{
        }

        /// <summary>
        /// A count across all pages, set independently of how many rows Detail holds.
        /// </summary>
        public virtual int TotalRowsCount
        {
            get
            {
                return this.totalRowsCount;
            }
            set
            {
                this.totalRowsCount = value;
            }
        }

        public virtual System.Collections.Generic.IList<ICQuarelioQueryInvestIncomeOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }

	}

}
