/*
 * Request pairing a token with a new state string. The constructor fixes the inherited function
 * code. Both fields start null and are stored exactly as given, without checks.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICQrcodeOpenAccountStateUpdateInput : ICBaseInput
    {
        private string token;
        private string newState;
	
        public ICQrcodeOpenAccountStateUpdateInput(){
	        Z_funcCode = "c2D";
        }
        

        public virtual string Token {
            get { return token; }
            set { this.token = value; }
        }
        public virtual string NewState {
            get { return newState; }
            set { this.newState = value; }
        }

   }
}
