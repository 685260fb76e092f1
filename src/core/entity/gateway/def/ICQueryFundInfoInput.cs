/*
 * Request object for the fund info query: the constructor stamps the inherited Z_funcCode, and
 * callers set only the fund code.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundInfoInput : ICBaseInput
    {
        private string fundcode;

        public ICQueryFundInfoInput()
        {
            // Fixed request code, distinct from the code set by each other input class in this
            // namespace.
            Z_funcCode = "n0d";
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
