/*
 * Request carrying a customer number plus thirty-one profile fields to change: contact and link
 * man details, bank data, company data, income, family and other personal codes. Every field is a
 * string, including date-like values such as Birthday and ValidityDate and amounts such as
 * AnnualIncome and Familyincome, so this class does no parsing or format checking. The constructor
 * fixes the inherited function code. Every other field starts null and stays so unless a caller
 * sets it.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICQuarelioModifyCustomerInfoInput : ICBaseInput
    {
        /// <summary>
        /// Names the customer whose profile is to change, rather than being profile data itself. A
        /// null or empty value is not rejected here.
        /// </summary>
        private string customerNo;
        private string address;
        private string telphone;
        private string linkMan;
        private string linkManTelephone;
        /// <summary>
        /// LinkManIdType and LinkManIdNo are set independently, so nothing here stops a type being
        /// stored without a number, or the reverse.
        /// </summary>
        private string linkManIdType;
        private string linkManIdNo;
        private string fax;
        private string postcode;
        private string email;
        private string mobileTelephone;
        /// <summary>
        /// In the query detail, BonusMode and RecvFlag are each read with a width argument of 1.
        /// Here they accept strings of any length.
        /// </summary>
        private string bonusMode;
        private string recvFlag;
        private string vocationCode;
        private string annualIncome;
        private string sex;
        private string educationCode;
        /// <summary>
        /// BankAccount, BankCode, OpenBankName and BankName are four separate strings with nothing
        /// tying them together, so keeping them consistent when one changes is left to the caller.
        /// </summary>
        private string bankAccount;
        private string bankCode;
        private string companyNature;
        /// <summary>
        /// CompanyName2 is a separate field from CompanyName, which is declared further down;
        /// setting one leaves the other unchanged.
        /// </summary>
        private string companyName2;
        private string openBankName;
        private string bankName;
        /// <summary>
        /// ValidityDate is also a string in the query detail, so a queried value can be copied
        /// across without conversion.
        /// </summary>
        private string validityDate;
        /// <summary>
        /// Birthday is held as a string here, while ICQuarelioQueryCustomerInfoOutputDetail holds
        /// it as a DateTime. Copying a queried birthday into this field therefore needs a
        /// conversion chosen by the caller.
        /// </summary>
        private string birthday;
        private string marrytype;
        private string familyincome;
        private string familygenaration;
        private string broker;
        private string companyName;
        private string customerPreInfo;
        private string companyTelephone;
	
        /// <summary>
        /// Because the function code is set here, a new instance carries it before any property is
        /// set. Assigning Z_funcCode afterwards changes the code the object carries.
        /// </summary>
        public ICQuarelioModifyCustomerInfoInput(){
	        Z_funcCode = "c01";
        }

        public virtual string CustomerNo {
            get { return customerNo; }
            set { this.customerNo = value; }
        }
        public virtual string Address {
            get { return address; }
            set { this.address = value; }
        }
        public virtual string Telphone {
            get { return telphone; }
            set { this.telphone = value; }
        }
        public virtual string LinkMan {
            get { return linkMan; }
            set { this.linkMan = value; }
        }
        public virtual string LinkManTelephone {
            get { return linkManTelephone; }
            set { this.linkManTelephone = value; }
        }
        public virtual string LinkManIdType {
            get { return linkManIdType; }
            set { this.linkManIdType = value; }
        }
        public virtual string LinkManIdNo {
            get { return linkManIdNo; }
            set { this.linkManIdNo = value; }
        }
        public virtual string Fax {
            get { return fax; }
            set { this.fax = value; }
        }
        public virtual string Postcode {
            get { return postcode; }
            set { this.postcode = value; }
        }
        public virtual string Email {
            get { return email; }
            set { this.email = value; }
        }
        public virtual string MobileTelephone {
            get { return mobileTelephone; }
            set { this.mobileTelephone = value; }
        }
        public virtual string BonusMode {
            get { return bonusMode; }
            set { this.bonusMode = value; }
        }
        public virtual string RecvFlag {
            get { return recvFlag; }
            set { this.recvFlag = value; }
        }
        public virtual string VocationCode {
            get { return vocationCode; }
            set { this.vocationCode = value; }
        }
        public virtual string AnnualIncome {
            get { return annualIncome; }
            set { this.annualIncome = value; }
        }
        public virtual string Sex {
            get { return sex; }
            set { this.sex = value; }
        }
        public virtual string EducationCode {
            get { return educationCode; }
            set { this.educationCode = value; }
        }
        public virtual string BankAccount {
            get { return bankAccount; }
            set { this.bankAccount = value; }
        }
        public virtual string BankCode {
            get { return bankCode; }
            set { this.bankCode = value; }
        }
        public virtual string CompanyNature {
            get { return companyNature; }
            set { this.companyNature = value; }
        }
        public virtual string CompanyName2 {
            get { return companyName2; }
            set { this.companyName2 = value; }
        }
        public virtual string OpenBankName {
            get { return openBankName; }
            set { this.openBankName = value; }
        }
        public virtual string BankName {
            get { return bankName; }
            set { this.bankName = value; }
        }
        public virtual string ValidityDate {
            get { return validityDate; }
            set { this.validityDate = value; }
        }
        public virtual string Birthday {
            get { return birthday; }
            set { this.birthday = value; }
        }
        public virtual string Marrytype {
            get { return marrytype; }
            set { this.marrytype = value; }
        }
        public virtual string Familyincome {
            get { return familyincome; }
            set { this.familyincome = value; }
        }
        public virtual string Familygenaration {
            get { return familygenaration; }
            set { this.familygenaration = value; }
        }
        public virtual string Broker {
            get { return broker; }
            set { this.broker = value; }
        }
        public virtual string CompanyName {
            get { return companyName; }
            set { this.companyName = value; }
        }
        public virtual string CustomerPreInfo {
            get { return customerPreInfo; }
            set { this.customerPreInfo = value; }
        }
        public virtual string CompanyTelephone {
            get { return companyTelephone; }
            set { this.companyTelephone = value; }
        }
        
   }
}
