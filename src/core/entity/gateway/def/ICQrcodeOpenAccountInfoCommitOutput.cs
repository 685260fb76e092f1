/*
 * Response with one string, the customer type. It sets no function code, and CustomerType stays
 * null until something assigns it.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICQrcodeOpenAccountInfoCommitOutput : ICBaseOutput
    {
        private string customerType;
	
        public ICQrcodeOpenAccountInfoCommitOutput(){
        }

        public virtual string CustomerType {
            get { return customerType; }
            set { this.customerType = value; }
        }

   }
}
