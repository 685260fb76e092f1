/*
 * Response with one string, Support. Nothing here parses it into a flag, and it stays null until
 * assigned.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICWhiteListQueryOutput : ICBaseOutput
    {
        private string support;
	
        public ICWhiteListQueryOutput(){
        }

        public virtual string Support {
            get { return support; }
            set { this.support = value; }
        }

   }
}
