/*
 * Holds the reply to a transfer-plan sign-up: the agreement number for the new plan plus an
 * acceptance time and a transaction date as DateTime values. The constructor leaves everything at
 * its default (null or DateTime.MinValue) until a caller assigns the virtual properties.
 */
using System;

using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// @description:超级定投转换签署
    /// </summary>
    [Serializable]
    public class ICFundSmartInvestmentTransferOutput : ICBaseOutput
    {
        /// <summary>
        /// @description:协议编号
        /// 
        /// </summary>
        private string agreementNo;

        /// <summary>
        /// @description:受理时间
        /// 
        /// </summary>
        private DateTime acceptTime;

        /// <summary>
        /// @description:交易日期
        /// 
        /// </summary>
        private DateTime transactionsDate;

        public ICFundSmartInvestmentTransferOutput()
        {
            //ignore
        }

        public virtual string AgreementNo
        {
            set
            {
                this.agreementNo = value;
            }
            get
            {
                return agreementNo;
            }
        }

        public virtual DateTime AcceptTime
        {
            // AcceptTime is stored with whatever time of day and Kind it is given; nothing here
            // converts it.
            set
            {
                this.acceptTime = value;
            }
            get
            {
                return acceptTime;
            }
        }

        public virtual DateTime TransactionsDate
        {
            set
            {
                // Although the sign-up request sends TransactionsDate as a string, this reply
                // holds it as a DateTime.
                this.transactionsDate = value;
            }
            get
            {
                return transactionsDate;
            }
        }
    }
}
