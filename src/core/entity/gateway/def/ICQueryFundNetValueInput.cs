/*
 * Parameterless request for the fund net value query; the constructor only sets the inherited
 * Z_funcCode.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundNetValueInput : ICBaseInput
    {
        public ICQueryFundNetValueInput()
        {
            Z_funcCode = "n07";
        }
    }
}
