/*
 * Response with an application number and two DateTime values, the accept time and the
 * transactions date. DateTime is a value type, so an unset field reads as DateTime.MinValue rather
 * than null. The constructor assigns nothing.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICQuarelioModifyCustomerInfoOutput : ICBaseOutput
    {
        private string applicationNo;
        private DateTime acceptTime;
        private DateTime transactionsDate;
	
        public ICQuarelioModifyCustomerInfoOutput(){
        }

        public virtual string ApplicationNo {
            get { return applicationNo; }
            set { this.applicationNo = value; }
        }
        public virtual DateTime AcceptTime {
            get { return acceptTime; }
            set { this.acceptTime = value; }
        }
        public virtual DateTime TransactionsDate {
            get { return transactionsDate; }
            set { this.transactionsDate = value; }
        }

   }
}
