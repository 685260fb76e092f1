/*
 * Holds the transfer-mode dividend plan query reply as two lists: one detail record per plan and
 * one entry per trading account. Both lists are created empty with the object and have getters
 * only. They are filled in place and are never null on a fresh instance.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 基金分红再投资定投业务-转账模式-查询接口，和基金分红再投资定投业务-只支持柜台模式-查询接口区分开
    /// 用途说明：提供基金分红再投资定投查询功能
    /// 【注意事项】
    /// 1、基金分红再投资定投指客户设置条件，在某个基金分配红利时由活当月工资投资于另一个基金的投资方式。
    /// 2、扣款账号为投资特定基金的账号。
    ///</summary>
	[Serializable]
    public class ICFundIncomeFixedInvestmentTransferQueryOutput : ICBaseOutput
    {


        /// <summary>
        /// Each element can decode itself from a byte buffer through its deserialize method and a
        /// shared read index.
        /// </summary>
        private IList<ICFundIncomeFixedInvestmentTransferQueryOutputDetail> detail = new List<ICFundIncomeFixedInvestmentTransferQueryOutputDetail>();
        ///<summary>智能组合定制投资协议列表</summary>
        public virtual IList<ICFundIncomeFixedInvestmentTransferQueryOutputDetail> Detail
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
        public ICFundIncomeFixedInvestmentTransferQueryOutput()
        {
        }


    }
}
