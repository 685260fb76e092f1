/*
 * Asks for a customer's smart combination plans in transfer mode. Like the dividend plan query it
 * sends only the customer number, and the constructor presets the inherited Z_funcCode to c0O.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 基金智能组合定制投资业务-转账模式-查询接口，和基金智能组合定制投资业务-只支持柜台模式-查询接口区分开
    /// 用途说明：提供智能组合定制投资登记功能
    /// 【注意事项】
    /// 1、登记一个定制计划
    ///</summary>
	[Serializable]
    public class ICFundIncomeSmartTrendInvestmentTransferQueryInput : ICBaseInput
    {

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
        public ICFundIncomeSmartTrendInvestmentTransferQueryInput()
        {
            Z_funcCode = "c0O";
        }


    }
}
