/*
 * Request carrying one token string. The constructor fixes the inherited function code, and Token
 * stays null until a caller sets it.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICQrcodeOpenAccountStateQueryInput : ICBaseInput
    {
        private string token;
	
        public ICQrcodeOpenAccountStateQueryInput(){
	        Z_funcCode = "c2C";
        }

        public virtual string Token {
            get { return token; }
            set { this.token = value; }
        }

   }
}
