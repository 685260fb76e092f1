/*
 * Carries the request that pauses or reactivates one dividend reinvestment plan, picked by
 * customer and agreement number. The constructor presets the inherited Z_funcCode to c0J.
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
    public class ICFundIncomeFixedInvestmentStateUpdateInput : ICBaseInput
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
        /// Held as text, not a number: 0 pauses and 1 reactivates. The setter stores any other
        /// value unchanged.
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
        public ICFundIncomeFixedInvestmentStateUpdateInput()
        {
            // Set at construction, so the code is in place before any property is filled.
            Z_funcCode = "c0J";
        }


    }
}
