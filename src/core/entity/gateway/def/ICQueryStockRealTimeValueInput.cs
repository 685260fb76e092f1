/*
 * Parameterless request for the real-time index value query; the constructor only sets the
 * inherited Z_funcCode.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryStockRealTimeValueInput : ICBaseInput
    {
        public ICQueryStockRealTimeValueInput()
        {
            Z_funcCode = "n05";
        }
    }
}
