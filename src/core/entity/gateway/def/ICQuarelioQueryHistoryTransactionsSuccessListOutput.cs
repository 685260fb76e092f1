/*
 * Reply object for the history list. It holds a total row count, the decoded history rows, and a
 * list of ICFundTransactionsAccountDetail entries.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQuarelioQueryHistoryTransactionsSuccessListOutput : ICBaseOutput
    {
        /// <summary>
        /// totalRowsCount is a separate, settable int, and no code here ties it to Detail.Count.
        /// For example, a reply can hold 10 rows in Detail while TotalRowsCount reports 37.
        /// </summary>
        private int totalRowsCount;
        /// <summary>
        /// Both lists are created along with the object and exposed only through getters, so
        /// callers add to them in place, and the base getters never return null.
        /// </summary>
        private IList<ICQuarelioQueryHistoryTransactionsSuccessListOutputDetail> detail = new List<ICQuarelioQueryHistoryTransactionsSuccessListOutputDetail>();
        private IList<ICFundTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundTransactionsAccountDetail>();

        public ICQuarelioQueryHistoryTransactionsSuccessListOutput()
        {
        }

        public virtual int TotalRowsCount
        {
            get
            {
                return totalRowsCount;
            }
            set
            {
                totalRowsCount = value;
            }
        }

        public virtual IList<ICQuarelioQueryHistoryTransactionsSuccessListOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }

        public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail
        {
            get
            {
                return transactionsAccountDetail;
            }
        }
    }
}
