/*
 * Response with no members of its own; it adds nothing to ICBaseOutput.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICQrcodeOpenAccountStateUpdateOutput : ICBaseOutput
    {
        public ICQrcodeOpenAccountStateUpdateOutput(){
        }
    }
}
