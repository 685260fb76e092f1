/*
 * Request object that carries only a customer number. Its constructor sets the inherited
 * Z_funcCode to a fixed code that differs from the code set by each other input type in this
 * namespace.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICFundAutomaticStopLossQueryInput : ICBaseInput
    {
        private string customerNo;

        public ICFundAutomaticStopLossQueryInput()
        {
            this.Z_funcCode = "c0V";
        }

        public virtual string CustomerNo
        {
            get
            {
                return customerNo;
            }
            set
            {
                customerNo = value;
            }
        }
    }
}
