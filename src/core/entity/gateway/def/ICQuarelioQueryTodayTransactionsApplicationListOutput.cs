/*
 * Reply object for today's application list. It holds a total row count, the decoded application
 * rows, and a list of ICFundTransactionsAccountDetail entries.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQuarelioQueryTodayTransactionsApplicationListOutput : ICBaseOutput
    {
        /// <summary>
        /// totalRowsCount is set independently of Detail, so the two can disagree. For example,
        /// Detail might hold one page of 20 rows while TotalRowsCount reports 45.
        /// </summary>
        private int totalRowsCount;
        /// <summary>
        /// Both lists are created along with the object and exposed only through getters, so
        /// callers add to them in place, and the base getters never return null.
        /// </summary>
        private IList<ICQuarelioQueryTodayTransactionsApplicationListOutputDetail> detail = new List<ICQuarelioQueryTodayTransactionsApplicationListOutputDetail>();
        private IList<ICFundTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundTransactionsAccountDetail>();

        public ICQuarelioQueryTodayTransactionsApplicationListOutput()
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

        public virtual IList<ICQuarelioQueryTodayTransactionsApplicationListOutputDetail> Detail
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
