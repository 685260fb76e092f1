/*
 * Request with a single token string. The constructor fixes the inherited function code, so
 * callers only need to set TokenData before use.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICQrcodeOpenAccountCommitInput : ICBaseInput
    {
        private string tokenData;
	
        public ICQrcodeOpenAccountCommitInput(){
	        Z_funcCode = "c2A";
        }
        
        	
        public virtual string TokenData {
            get { return tokenData; }
            set { this.tokenData = value; }
        }

   }
}
