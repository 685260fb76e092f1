/*
 * Holds the customer number and agreement number for one request, both as plain strings that start
 * null. The constructor sets the inherited function code, so every new instance carries it before
 * any property is filled.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICFundAppointmentCancelInput : ICBaseInput
    {
        private string customerNo;
        private string agreementNo;
	
        public ICFundAppointmentCancelInput(){
	        Z_funcCode = "c03";
        }

        public virtual string CustomerNo {
            get { return customerNo; }
            set { this.customerNo = value; }
        }
        public virtual string AgreementNo {
            get { return agreementNo; }
            set { this.agreementNo = value; }
        }

   }
}
