/*
 * Request object for the e-sale fee discount query: the constructor stamps the inherited
 * Z_funcCode, and the fund code is the only parameter callers fill in.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryESaleFeeDiscountInput : ICBaseInput
    {
        private string fundcode;

        public ICQueryESaleFeeDiscountInput()
        {
            // Fixed request code, distinct from the code set by each other input class in this
            // namespace.
            Z_funcCode = "n0b";
        }
        /// <summary>
        /// 获取fundcode
        /// </summary>
        /// <returns>string</returns>
        public virtual string Fundcode
        {
            set { this.fundcode = value; }
            get { return this.fundcode; }
        }
    }
}
