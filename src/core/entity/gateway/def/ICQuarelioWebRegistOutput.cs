/*
 * Reply type that adds no members to ICBaseOutput, so all of its state comes from the base.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQuarelioWebRegistOutput : ICBaseOutput
    {
        public ICQuarelioWebRegistOutput()
        {
        }
    }
}
