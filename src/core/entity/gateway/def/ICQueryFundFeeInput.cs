/*
 * Request object for the plain fund fee query: the constructor stamps the inherited Z_funcCode,
 * and the fund code is the only parameter.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundFeeInput : ICBaseInput
    {
        private string fundcode;

        public ICQueryFundFeeInput()
        {
            // Fixed request code, distinct from the code set by each other input class in this
            // namespace.
            Z_funcCode = "n0a";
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
