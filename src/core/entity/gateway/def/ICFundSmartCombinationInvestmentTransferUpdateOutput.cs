/*
 * Holds the reply to a smart combination plan change: agreement number, acceptance time and next
 * debit date. These are the same three properties as the other update and state replies.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 基金智能组合定制投资业务-转账模式-修改接口，和基金智能组合定制投资业务-转账模式-查询接口对应
    /// 用途说明：提供智能组合定制投资修改功能
    /// 【注意事项】
    /// 1、转入份额如果为基金代码第一位是0，则可转入C或D份額，否则只能转入E份额。
    ///</summary>
	[Serializable]
    public class ICFundSmartCombinationInvestmentTransferUpdateOutput : ICBaseOutput
    {


        private string agreementNo;
        ///<summary>协议编号</summary>
        public virtual string AgreementNo
        {
            set { agreementNo = value; }
            get { return agreementNo; }
        }

        private DateTime acceptTime;
        ///<summary>受理时间</summary>
        public virtual DateTime AcceptTime
        {
            set { acceptTime = value; }
            get { return acceptTime; }
        }

        /// <summary>
        /// Given as a DateTime, whereas the update request's TransactionsDate is a day-of-month or
        /// weekday string, so the two are not the same value.
        /// </summary>
        private DateTime transactionsDate;
        ///<summary>下次扣款日期</summary>
        public virtual DateTime TransactionsDate
        {
            set { transactionsDate = value; }
            get { return transactionsDate; }
        }



        /// <summary>
        /// 构造方法
        /// </summary>
        public ICFundSmartCombinationInvestmentTransferUpdateOutput()
        {
        }


    }
}
