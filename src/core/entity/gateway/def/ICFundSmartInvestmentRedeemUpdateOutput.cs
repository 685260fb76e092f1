/*
 * Holds the reply to a redemption-plan update: the agreement number plus an acceptance time and a
 * transaction date, set through plain virtual properties on an ICBaseOutput subtype. The
 * constructor does nothing, so until a caller assigns them AgreementNo is null and both times are
 * DateTime.MinValue.
 */
using System;

using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// @description:超级定投赎回智能修改
    /// </summary>
    [Serializable]
    public class ICFundSmartInvestmentRedeemUpdateOutput : ICBaseOutput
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

        public ICFundSmartInvestmentRedeemUpdateOutput()
        {
            //ignore
        }
        /// <summary>
        /// 协议编号
        /// @return 协议编号
        ///
        /// </summary>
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
        /// <summary>
        /// 受理时间
        /// @return 受理时间
        ///
        /// </summary>
        public virtual DateTime AcceptTime
        {
            set
            {
                // AcceptTime keeps whatever date, time of day and Kind it is given; nothing here
                // normalises it.
                this.acceptTime = value;
            }
            get
            {
                return acceptTime;
            }
        }
        /// <summary>
        /// 交易日期
        /// @return 交易日期
        ///
        /// </summary>
        public virtual DateTime TransactionsDate
        {
            set
            {
                // TransactionsDate is a DateTime on this reply, while the matching request carries
                // its TransactionsDate as a string.
                this.transactionsDate = value;
            }
            get
            {
                return transactionsDate;
            }
        }
    }
}
