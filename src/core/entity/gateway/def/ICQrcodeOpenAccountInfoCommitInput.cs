/*
 * Request carrying seven independent strings: bank account, token, customer name, ID type, ID
 * number, pay seat number and bank number. The constructor fixes the inherited function code.
 * Every other field stays null until set, and no property checks or transforms its value. Its
 * PaySeatNo and BankNo share their names with the two fields read into
 * ICQrcodeOpenAccountCommitOutputDetail.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICQrcodeOpenAccountInfoCommitInput : ICBaseInput
    {
        private string bankAccount;
        private string token;
        private string custName;
        private string idType;
        private string idNo;
        private string paySeatNo;
        private string bankNo;
	
        public ICQrcodeOpenAccountInfoCommitInput(){
	        Z_funcCode = "c2B";
        }

        public virtual string BankAccount {
            get { return bankAccount; }
            set { this.bankAccount = value; }
        }
        public virtual string Token {
            get { return token; }
            set { this.token = value; }
        }
        public virtual string CustName {
            get { return custName; }
            set { this.custName = value; }
        }
        public virtual string IdType {
            get { return idType; }
            set { this.idType = value; }
        }
        public virtual string IdNo {
            get { return idNo; }
            set { this.idNo = value; }
        }
        public virtual string PaySeatNo {
            get { return paySeatNo; }
            set { this.paySeatNo = value; }
        }
        public virtual string BankNo {
            get { return bankNo; }
            set { this.bankNo = value; }
        }

   }
}
