/*
 * Query request carrying a customer number, an ID type and an ID number as three independent
 * strings. The constructor fixes the inherited function code. Any field left unset stays null, and
 * nothing here requires any particular field to be filled.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICQuarelioQueryCustomerInfoInput : ICBaseInput
    {
        private string customerNo;
        private string idType;
        private string idNo;
	
        public ICQuarelioQueryCustomerInfoInput(){
	        Z_funcCode = "c00";
        }

        public virtual string CustomerNo {
            get { return customerNo; }
            set { this.customerNo = value; }
        }
        public virtual string IdType {
            get { return idType; }
            set { this.idType = value; }
        }
        public virtual string IdNo {
            get { return idNo; }
            set { this.idNo = value; }
        }

   }
}
