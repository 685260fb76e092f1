/*
 * Parameterless request for the fund list; the constructor only sets the inherited Z_funcCode.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundListInput : ICBaseInput
    {
        public ICQueryFundListInput()
        {
            Z_funcCode = "n06";
        }
    }
}
