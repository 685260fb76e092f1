/*
 * Response with six independent settable strings: bank account, open-account state, ID type, ID
 * number, bank name and customer name. OpenAccountState is kept as a plain string, and nothing
 * here compares, validates or parses it or any other field. Each field stays null until assigned.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICQrcodeOpenAccountStateQueryOutput : ICBaseOutput
    {
        private string bankAccount;
        private string openAccountState;
        private string idType;
        private string idNo;
        private string bankName;
        private string custName;
	
        public ICQrcodeOpenAccountStateQueryOutput(){
        }

        public virtual string BankAccount {
            get { return bankAccount; }
            set { this.bankAccount = value; }
        }
        public virtual string OpenAccountState {
            get { return openAccountState; }
            set { this.openAccountState = value; }
        }
        public virtual string IdType {
            get { return idType; }
            set { this.idType = value; }
        }
        public virtual string IdNo {
            get { return idNo; }
            set { this.idNo = value; }
        }
        public virtual string BankName {
            get { return bankName; }
            set { this.bankName = value; }
        }
        public virtual string CustName {
            get { return custName; }
            set { this.custName = value; }
        }

   }
}
