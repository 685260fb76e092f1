/*
 * Holds the reply to the smart combination pause or reactivate request: agreement number,
 * acceptance time and next debit date. It has the same shape as the dividend plan state reply.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 基金智能组合定制投资业务-暂停/激活接口，和基金智能组合定制投资业务-查询接口对应
    /// 用途说明：提供基金智能组合定制投资暂停/激活功能
    /// 【注意事项】
	/// 1、一个智能组合定制投资预约申购或者赎回后,不能再次进行修改，只能终止后再新约
    ///</summary>
	[Serializable]
    public class ICFundIncomeSmartTrendInvestmentStateUpdateOutput : ICBaseOutput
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
        /// If unset, this DateTime stays DateTime.MinValue, so a reply without a next debit date
        /// cannot be told apart by null.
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
        public ICFundIncomeSmartTrendInvestmentStateUpdateOutput()
        {
        }


    }
}
