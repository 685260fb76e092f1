/*
 * Paged request for today's application list. It carries StatType, PageIndex and RowsOfPage, a
 * customer number, and three filter strings. Unlike the history request, it has no date range. The
 * constructor sets the inherited Z_funcCode to its own code, and no property checks its value.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQuarelioQueryTodayTransactionsApplicationListInput : ICBaseInput
    {
        private string statType;
        /// <summary>
        /// pageIndex and rowsOfPage default to 0, and nothing here requires them to be positive.
        /// </summary>
        private int pageIndex;
        private int rowsOfPage;
        private string customerNo;
        private string transactionsType;
        /// <summary>
        /// queryContentType is a free string with no equivalent on the history request. Nothing
        /// here limits its values.
        /// </summary>
        private string queryContentType;
        private string fundCode;

        public ICQuarelioQueryTodayTransactionsApplicationListInput()
        {
            // Set in the constructor, so every instance carries this code from the start.
            this.Z_funcCode = "c0Y";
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

        public virtual string TransactionsType
        {
            get
            {
                return transactionsType;
            }
            set
            {
                transactionsType = value;
            }
        }

        public virtual string QueryContentType
        {
            get
            {
                return queryContentType;
            }
            set
            {
                queryContentType = value;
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
    }
}
