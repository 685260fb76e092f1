/*
 * Carries a request to change the running state of an existing smart-investment plan, identified
 * by customer and agreement number. The constructor stamps the inherited Z_funcCode with this
 * class's own code, and the three properties pass straight through to their fields.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICSolteTorWisdomInvestmentStateUpdateInput : ICBaseInput
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        private String customerNo;
        /// <summary>
        /// 协议号
        /// </summary>
        private String agreementNo;
        /// <summary>
        /// 操作类型0-暂停 1-恢复
        /// </summary>
        private String operateType;

        public ICSolteTorWisdomInvestmentStateUpdateInput()
        {
            // Distinct from the codes set by the purchase and transform inputs, so this request
            // type is told apart by this literal.
            this.Z_funcCode = "c1I";
        }

        public virtual String CustomerNo
        {
            get { return this.customerNo; }
            set { this.customerNo = value; }
        }
        public virtual String AgreementNo
        {
            get { return this.agreementNo; }
            set { this.agreementNo = value; }
        }
        /// <summary>
        /// OperateType is a plain string. Nothing here restricts it to the two documented values,
        /// so any other text is stored as given.
        /// </summary>
        public virtual String OperateType
        {
            get { return this.operateType; }
            set { this.operateType = value; }
        }
    }
}
