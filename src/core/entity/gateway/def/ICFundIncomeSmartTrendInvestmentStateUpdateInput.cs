/*
 * Carries the request that pauses or reactivates one smart combination plan, selected by customer
 * and agreement number. Its fields match the dividend reinvestment pause request; only the
 * constructor's Z_funcCode value, c0N, differs.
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
    public class ICFundIncomeSmartTrendInvestmentStateUpdateInput : ICBaseInput
    {


        private string customerNo;
        ///<summary>客户号必填客户列表.客户号</summary>
        public virtual string CustomerNo
        {
            set { customerNo = value; }
            get { return customerNo; }
        }

        private string agreementNo;
        ///<summary>协议编号必填智能组合定制投资表.协议号</summary>
        public virtual string AgreementNo
        {
            set { agreementNo = value; }
            get { return agreementNo; }
        }

        /// <summary>
        /// Held as text: 0 pauses and 1 reactivates, and the value is stored unchecked.
        /// </summary>
        private string operateType;
        ///<summary>修改类别必填0暂停1激活</summary>
        public virtual string OperateType
        {
            set { operateType = value; }
            get { return operateType; }
        }



        /// <summary>
        /// 构造方法
        /// </summary>
        public ICFundIncomeSmartTrendInvestmentStateUpdateInput()
        {
            Z_funcCode = "c0N";
        }


    }
}
