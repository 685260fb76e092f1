/*
 * Reply object with two result lists: ICFundAutomaticStopLossQueryOutputDetail rows, and
 * ICFundTransactionsAccountDetail rows, on top of whatever ICBaseOutput holds.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICFundAutomaticStopLossQueryOutput : ICBaseOutput
    {
        /// <summary>
        /// Both lists are created along with the object and exposed only through getters. Callers
        /// fill them in place rather than assigning them, and the base getters never return null.
        /// </summary>
        private IList<ICFundAutomaticStopLossQueryOutputDetail> detail = new List<ICFundAutomaticStopLossQueryOutputDetail>();
        private IList<ICFundTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundTransactionsAccountDetail>();

        public ICFundAutomaticStopLossQueryOutput()
        {
        }

        public virtual IList<ICFundAutomaticStopLossQueryOutputDetail> Detail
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
