/*
 * Holds the reply to a dividend reinvestment pause or reactivate request. On top of what
 * ICBaseOutput carries, it holds the agreement number, the time the request was accepted and the
 * next debit date.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 基金分红再投资定投业务-暂停/激活接口，和基金分红再投资定投业务-查询接口对应
    /// 用途说明：提供基金分红再投资定投暂停/激活功能
    /// 【注意事项】
    /// 1、基金分红再投资定投指客户设置条件，在某个基金分配红利时由活当月工资投资于另一个基金的投资方式。
    /// 2、扣款账号为投资特定基金的账号。
    ///</summary>
	[Serializable]
    public class ICFundIncomeFixedInvestmentStateUpdateOutput : ICBaseOutput
    {


        private string agreementNo;
        ///<summary>协议编号</summary>
        public virtual string AgreementNo
        {
            set { agreementNo = value; }
            get { return agreementNo; }
        }

        /// <summary>
        /// If never assigned, this stays DateTime.MinValue, because a DateTime cannot be null.
        /// </summary>
        private DateTime acceptTime;
        ///<summary>受理时间</summary>
        public virtual DateTime AcceptTime
        {
            set { acceptTime = value; }
            get { return acceptTime; }
        }

        /// <summary>
        /// A real date here, whereas the requests give the schedule day as a month-day or weekday
        /// string.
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
        public ICFundIncomeFixedInvestmentStateUpdateOutput()
        {
        }


    }
}
