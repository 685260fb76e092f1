/*
 * Carries a request to pause or resume one smart-investment agreement, naming the customer, the
 * agreement number and an operation type. The constructor sets the inherited Z_funcCode, and the
 * three virtual properties store strings unchecked, so the operation code is not validated here.
 */
using System;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// @description:超级定投暂停/启用
    /// </summary>
    [Serializable]
    public class ICFundSmartTrendInvestmentStateUpdateInput : ICBaseInput
    {
        /// <summary>
        /// @description:客户编号
        /// 
        /// </summary>
        private string customerNo;

        /// <summary>
        /// @description:协议编号
        /// 
        /// </summary>
        private string agreementNo;

        /// <summary>
        /// @description:操作类型
        /// 
        /// </summary>
        private string operateType;

        public ICFundSmartTrendInvestmentStateUpdateInput()
        {
            // Z_funcCode is fixed here as c0x; no other request class in this namespace uses that
            // value.
            Z_funcCode = "c0x";
        }

        public virtual string CustomerNo
        {
            set
            {
                this.customerNo = value;
            }
            get
            {
                return customerNo;
            }
        }

        public virtual string AgreementNo
        {
            set
            {
                this.agreementNo = value;
            }
            get
            {
                return agreementNo;
            }
        }

        public virtual string OperateType
        {
            set
            {
                // OperateType is free text to this class; any value, including null, is kept as
                // given.
                this.operateType = value;
            }
            get
            {
                return operateType;
            }
        }
    }
}
