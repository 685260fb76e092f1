/*
 * Paged request for the history list. It carries StatType, PageIndex and RowsOfPage, a customer
 * number, a begin and end date, and four filter strings. The constructor sets the inherited
 * Z_funcCode to its own code. None of the properties check their values, so the paging numbers,
 * the date order and the filters are kept exactly as the caller sets them.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQuarelioQueryHistoryTransactionsSuccessListInput : ICBaseInput
    {
        private string statType;
        /// <summary>
        /// pageIndex and rowsOfPage are ints that default to 0. Nothing here requires them to be
        /// positive or keeps their product within int range.
        /// </summary>
        private int pageIndex;
        private int rowsOfPage;
        private string customerNo;
        /// <summary>
        /// beginDate and endDate both default to DateTime.MinValue. Nothing here checks that
        /// beginDate is on or before endDate.
        /// </summary>
        private System.DateTime beginDate;
        private System.DateTime endDate;
        /// <summary>
        /// The filter strings default to null, and this class does not treat null differently from
        /// an empty string.
        /// </summary>
        private string transactionsType;
        private string fundCode;
        private string paySeatNo;
        private string bankNo;

        public ICQuarelioQueryHistoryTransactionsSuccessListInput()
        {
            // Set in the constructor, so every instance carries this code from the start.
            this.Z_funcCode = "c0X";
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

        public virtual string PaySeatNo
        {
            get
            {
                return paySeatNo;
            }
            set
            {
                paySeatNo = value;
            }
        }

        public virtual string BankNo
        {
            get
            {
                return bankNo;
            }
            set
            {
                bankNo = value;
            }
        }
    }
}
