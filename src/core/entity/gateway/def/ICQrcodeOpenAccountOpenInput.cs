/*
 * Request with no fields of its own; only the fixed function code set in the constructor
 * distinguishes it.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICQrcodeOpenAccountOpenInput : ICBaseInput
    {
        public ICQrcodeOpenAccountOpenInput(){
	        Z_funcCode = "c2z";
        }
    }
}
