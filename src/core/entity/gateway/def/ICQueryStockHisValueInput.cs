/*
 * Request parameters for the historical index value query: an index code, stat type, begin and end
 * dates, an order value and paging values, with the inherited Z_funcCode fixed in the constructor.
 * The properties are plain storage, so unset strings stay null, unset dates stay DateTime.MinValue
 * and unset paging values stay 0.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryStockHisValueInput : ICBaseInput
    {
        private string stock_code_id;
        private string statType;
        private DateTime beginDate;
        private DateTime endDate;
        private string order;
        private int pageIndex;
        private int rowsOfPage;

        public ICQueryStockHisValueInput()
        {
            // Fixed request code, distinct from the code set by each other input class in this
            // namespace.
            Z_funcCode = "n04";
        }

        public virtual string Stock_code_id
        {
            get {return stock_code_id; }
            set { this.stock_code_id = value; }
        }
 
 
        public virtual string StatType
        {
            get { return statType; }
            set { this.statType = value; }
        }
   
        /// <summary>
        /// No check ties BeginDate to EndDate, so a reversed range is stored as given.
        /// </summary>
        public virtual DateTime BeginDate
        {
            get{return beginDate;}
            set{beginDate = value;}
        }

        public virtual DateTime EndDate
        {
            get{return endDate;}
            set{endDate = value;}
        }

        public virtual string Order
        {
            get { return order; }
            set { order = value; }
        }

        /// <summary>
        /// PageIndex and RowsOfPage accept any int, including zero or negatives, since nothing
        /// validates them here.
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
