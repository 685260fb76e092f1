/*
 * Request parameters for the historical fund net value query: a stat type, fund code, begin and
 * end dates, an order value and paging values, with the inherited Z_funcCode fixed in the
 * constructor. Every property is a plain field with no validation, so an unset DateTime stays
 * DateTime.MinValue and unset paging values stay 0.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundHisNetValueInput : ICBaseInput
    {
        private string statType;
        private string fundCode;
        private DateTime beginDate;
        private DateTime endDate;
        private string order;
        private int pageIndex;
        private int rowsOfPage;

        public ICQueryFundHisNetValueInput()
        {
            // Fixed request code, distinct from the code set by each other input class in this
            // namespace.
            Z_funcCode = "n08";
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
        public virtual string FundCode
        {
            get
            {
                return fundCode;
            }
            set
            {
                fundCode = value;
            }
        }
        /// <summary>
        /// No check ties BeginDate to EndDate; a range with BeginDate after EndDate is stored as
        /// given.
        /// </summary>
        public virtual DateTime BeginDate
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
        /// <summary>
        /// Order is a free string; no allowed values are enforced here.
        /// </summary>
        public virtual string Order
        {
            get { return order; }
            set { order = value; }
        }

        /// <summary>
        /// PageIndex and RowsOfPage default to 0 and accept any int, including negatives, since the
        /// setters do not check them.
        /// </summary>
        public virtual int PageIndex
        {
            get { return pageIndex; }
            set { pageIndex = value; }
        }

        public virtual int RowsOfPage
        {
            get { return rowsOfPage; }
            set { rowsOfPage = value; }
        }

    }
}
