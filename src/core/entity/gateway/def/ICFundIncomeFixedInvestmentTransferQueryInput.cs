/*
 * Asks for a customer's transfer-mode dividend reinvestment plans. Only the customer number is
 * sent, and the constructor presets the inherited Z_funcCode to c0K.
 */
using System;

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
    public class ICFundIncomeFixedInvestmentTransferQueryInput : ICBaseInput
    {

        /// <summary>
        /// The only filter sent; no agreement number narrows this query.
        /// </summary>
        private string customerNo;
        ///<summary>客户号必填客户列表.客户号</summary>
        public virtual string CustomerNo
        {
            set { customerNo = value; }
            get { return customerNo; }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public ICFundIncomeFixedInvestmentTransferQueryInput()
        {
            Z_funcCode = "c0K";
        }


    }
}
