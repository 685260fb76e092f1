/*
 * Request parameters for the fund performance list query: a fund code, a stock code and a begin
 * and end date, with the inherited Z_funcCode fixed in the constructor. The setters only store
 * values, so unset strings stay null and unset dates stay DateTime.MinValue.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundPerformanceListInput : ICBaseInput
    {
        private string fundCode;
        private string stockCode;
        private DateTime beginDate;
        private DateTime endDate;

        public ICQueryFundPerformanceListInput()
        {
            // Fixed request code, distinct from the code set by each other input class in this
            // namespace.
            Z_funcCode = "n09";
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

        public virtual string StockCode
        {
            get
            {
                return stockCode;
            }
            set
            {
                stockCode = value;
            }
        }
        /// <summary>
        /// BeginDate and EndDate are not checked against each other, so a reversed range is kept as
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
    }
}
