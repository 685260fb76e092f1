/*
 * Request carrying one function URL string. The constructor fixes the inherited function code, and
 * FuncUrl stays null until set.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICWhiteListQueryInput : ICBaseInput
    {
        private string funcUrl;
	
        public ICWhiteListQueryInput(){
	        Z_funcCode = "c2y";
        }

        public virtual string FuncUrl {
            get { return funcUrl; }
            set { this.funcUrl = value; }
        }

   }
}
