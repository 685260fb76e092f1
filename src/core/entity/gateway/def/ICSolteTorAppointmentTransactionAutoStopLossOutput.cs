/*
 * Holds the reply to the appointment stop-loss request: an agreement number and two timestamps.
 * Each is kept in a private field and exposed through a virtual get/set property with no
 * conversion, so whatever fills the object simply sets the properties one by one.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICSolteTorAppointmentTransactionAutoStopLossOutput : ICBaseOutput
    {
        /// <summary>
        /// 协议号
        /// </summary>
        private String agreementNo;
        /// <summary>
        /// 受理时间
        /// </summary>
        private DateTime acceptTime;
        /// <summary>
        /// 交易日期
        /// </summary>
        private DateTime transactionsDate;

        /// <summary>
        /// Empty constructor. AgreementNo stays null and both DateTime values stay
        /// DateTime.MinValue until assigned, so a reader should treat MinValue as "not filled in".
        /// </summary>
        public ICSolteTorAppointmentTransactionAutoStopLossOutput() { }

        #region Property

        /// <summary>
        /// 协议号
        /// </summary>
        public virtual String AgreementNo
        {
            get { return this.agreementNo; }
            set { this.agreementNo = value; }
        }

        /// <summary>
        /// 受理时间
        /// </summary>
        public virtual DateTime AcceptTime
        {
            get { return this.acceptTime; }
            set { this.acceptTime = value; }
        }

        /// <summary>
        /// 交易日期
        /// </summary>
        public virtual DateTime TransactionsDate
        {
            get { return this.transactionsDate; }
            set { this.transactionsDate = value; }
        }
        #endregion
    }
}
