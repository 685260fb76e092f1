/*
 * Holds the smart combination query reply as a list of plan detail records and a list of trading
 * accounts. Both lists are created empty with the object and have getters only, so code that fills
 * the reply adds to them rather than replacing them.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 基金智能组合定制投资业务-转账模式-查询接口，和基金智能组合定制投资业务-只支持柜台模式-查询接口区分开
    /// 用途说明：提供智能组合定制投资登记功能
    /// 【注意事项】
    /// 1、登记一个定制计划
    ///</summary>
	[Serializable]
    public class ICFundIncomeSmartTrendInvestmentTransferQueryOutput : ICBaseOutput
    {

        /// <summary>
        /// The same list shape as the dividend plan query reply, but with its own detail type.
        /// </summary>
        private IList<ICFundIncomeSmartTrendInvestmentTransferQueryOutputDetail> detail = new List<ICFundIncomeSmartTrendInvestmentTransferQueryOutputDetail>();
        ///<summary>智能组合定制投资协议列表</summary>
        public virtual IList<ICFundIncomeSmartTrendInvestmentTransferQueryOutputDetail> Detail
        {
            get { return detail; }
        }

        private IList<ICFundTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundTransactionsAccountDetail>();
        ///<summary>交易账号列表</summary>
        public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail
        {
            get { return transactionsAccountDetail; }
        }



        /// <summary>
        /// 构造方法
        /// </summary>
        public ICFundIncomeSmartTrendInvestmentTransferQueryOutput()
        {
        }


    }
}
