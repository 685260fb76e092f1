/*
 * Request object for the e-sale fund fee query: the constructor stamps the inherited Z_funcCode,
 * and callers set only the fund code.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryESaleFundFeeInput : ICBaseInput
    {
        private string fundcode;

        public ICQueryESaleFundFeeInput()
        {
            // Fixed request code, distinct from the code set by each other input class in this
            // namespace.
            Z_funcCode = "n0c";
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
