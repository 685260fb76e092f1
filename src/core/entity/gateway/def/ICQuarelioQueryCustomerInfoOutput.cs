/*
 * Query response holding a list of customer detail records, each with sixty-six fields decoded
 * from a byte buffer. The outer object owns the list from construction and exposes it without a
 * setter, so callers add decoded details to it rather than replace it. Each detail's deserialize
 * method walks the buffer in one fixed sequence and passes the same readIndex by ref to every
 * GatewayUtils call, so each call starts from the index the previous one left. The order of the
 * reads is therefore the record layout. Strings, dates and a single integer are read with
 * different GatewayUtils helpers and width arguments.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICQuarelioQueryCustomerInfoOutput : ICBaseOutput
    {
        /// <summary>
        /// The list is created with the object, so Detail is never null after construction. An
        /// empty list means no detail records were added, not that the list is missing.
        /// </summary>
        private IList<ICQuarelioQueryCustomerInfoOutputDetail> detail = new List<ICQuarelioQueryCustomerInfoOutputDetail>();
	
        public ICQuarelioQueryCustomerInfoOutput(){
        }

        /// <summary>
        /// Getter only: the list instance cannot be swapped from outside, but its contents can
        /// still be added to, removed or cleared through the returned reference.
        /// </summary>
        public virtual IList<ICQuarelioQueryCustomerInfoOutputDetail> Detail {
            get { return detail; }
        }

   }
    /// <summary>
    /// Holds one customer record. Its fields are declared in the same order that deserialize reads
    /// them, which keeps the two lists easy to compare. When adding a field, its read must go into
    /// deserialize at the position the field holds in the buffer, not just into the declarations.
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryCustomerInfoOutputDetail
    {
        private string idNo;
        private string idType;
        /// <summary>
        /// CustomerNo shares its name with the key field on ICQuarelioQueryCustomerInfoInput and
        /// ICQuarelioModifyCustomerInfoInput. Here it is the third read, a long string with width
        /// 2.
        /// </summary>
        private string customerNo;
        private string transactionAccount;
        private string agreenmentNo;
        private string channelNo;
        private string name;
        private string shortName;
        private string companyNo;
        /// <summary>
        /// BankName, BankCode and BankAccount are read one after another in that order. The modify
        /// request declares its bank fields in a different order; the two classes' field orders are
        /// independent.
        /// </summary>
        private string bankName;
        private string bankCode;
        private string bankAccount;
        private string shStockAccount;
        private string szStockAccount;
        private string legalRepresentative;
        private string password;
        private string lrIdType;
        private string lrIdNo;
        private string address;
        private string telphone;
        private string linkMan;
        private string linkManTelephone;
        private string linkManIdType;
        private string linkManIdNo;
        private string fax;
        private string postcode;
        private string email;
        private string mobileTelephone;
        /// <summary>
        /// registerDate and lastUpdateDate are DateTime values filled by ReadDate. If deserialize
        /// is never called, or fails before reaching them, they stay DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime registerDate;
        private DateTime lastUpdateDate;
        private string investType;
        private string customerState;
        private string bonusMode;
        private string directorName;
        private string faxFlag;
        /// <summary>
        /// Declared as Int32 while the SleepCount property is typed int; these are the same type,
        /// so no conversion happens. It is the only numeric field and is filled by ReadInteger.
        /// </summary>
        private Int32 sleepCount;
        private string openBankName;
        private string localFlag;
        private string recvFlag;
        private string investmentAdvisorNo;
        private string areaCode;
        /// <summary>
        /// A separate string from idNo, filled by its own read.
        /// </summary>
        private string idNo18;
        private string fundAccountCard;
        private string branchCode;
        private string transactionsStyle;
        private string vocationCode;
        private string annualIncome;
        private string sex;
        private string educationCode;
        private string finaStat;
        private string receiveName;
        /// <summary>
        /// Unlike registerDate, lastUpdateDate and birthday, validityDate is a string read with
        /// ReadLongString, so no date conversion is applied to it.
        /// </summary>
        private string validityDate;
        /// <summary>
        /// birthday is a DateTime filled by ReadDate with width 8, like the other two dates. The
        /// modify request holds Birthday as a string instead.
        /// </summary>
        private DateTime birthday;
        /// <summary>
        /// marrytype through familygenaration are strings both here and in the modify request, so
        /// they can be copied across without conversion.
        /// </summary>
        private string marrytype;
        private string investexperience;
        private string nationality;
        private string familyincome;
        private string familygenaration;
        private string englishaddress;
        private string englishfirstname;
        private string englishlastname;
        private string broker;
        private string province;
        private string salespromotion;
        private string obligateinfo;
        /// <summary>
        /// Last declared field and last read. A new field placed at the end needs its read added
        /// after the Officetelno read, and only if the buffer places it there.
        /// </summary>
        private string officetelno;
	
        /// <summary>
        /// The constructor assigns nothing, so a fresh detail has null strings, DateTime.MinValue
        /// dates and a SleepCount of 0 until deserialize or the setters fill it.
        /// </summary>
        public ICQuarelioQueryCustomerInfoOutputDetail(){
        }

        public virtual string IdNo {
            get { return idNo; }
            set { this.idNo = value; }
        }
        public virtual string IdType {
            get { return idType; }
            set { this.idType = value; }
        }
        public virtual string CustomerNo {
            get { return customerNo; }
            set { this.customerNo = value; }
        }
        public virtual string TransactionAccount {
            get { return transactionAccount; }
            set { this.transactionAccount = value; }
        }
        public virtual string AgreenmentNo {
            get { return agreenmentNo; }
            set { this.agreenmentNo = value; }
        }
        public virtual string ChannelNo {
            get { return channelNo; }
            set { this.channelNo = value; }
        }
        public virtual string Name {
            get { return name; }
            set { this.name = value; }
        }
        public virtual string ShortName {
            get { return shortName; }
            set { this.shortName = value; }
        }
        public virtual string CompanyNo {
            get { return companyNo; }
            set { this.companyNo = value; }
        }
        public virtual string BankName {
            get { return bankName; }
            set { this.bankName = value; }
        }
        public virtual string BankCode {
            get { return bankCode; }
            set { this.bankCode = value; }
        }
        public virtual string BankAccount {
            get { return bankAccount; }
            set { this.bankAccount = value; }
        }
        public virtual string ShStockAccount {
            get { return shStockAccount; }
            set { this.shStockAccount = value; }
        }
        public virtual string SzStockAccount {
            get { return szStockAccount; }
            set { this.szStockAccount = value; }
        }
        public virtual string LegalRepresentative {
            get { return legalRepresentative; }
            set { this.legalRepresentative = value; }
        }
        public virtual string Password {
            get { return password; }
            set { this.password = value; }
        }
        public virtual string LrIdType {
            get { return lrIdType; }
            set { this.lrIdType = value; }
        }
        public virtual string LrIdNo {
            get { return lrIdNo; }
            set { this.lrIdNo = value; }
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
        public virtual DateTime RegisterDate {
            get { return registerDate; }
            set { this.registerDate = value; }
        }
        public virtual DateTime LastUpdateDate {
            get { return lastUpdateDate; }
            set { this.lastUpdateDate = value; }
        }
        public virtual string InvestType {
            get { return investType; }
            set { this.investType = value; }
        }
        public virtual string CustomerState {
            get { return customerState; }
            set { this.customerState = value; }
        }
        public virtual string BonusMode {
            get { return bonusMode; }
            set { this.bonusMode = value; }
        }
        public virtual string DirectorName {
            get { return directorName; }
            set { this.directorName = value; }
        }
        public virtual string FaxFlag {
            get { return faxFlag; }
            set { this.faxFlag = value; }
        }
        public virtual int SleepCount {
            get { return sleepCount; }
            set { this.sleepCount = value; }
        }
        public virtual string OpenBankName {
            get { return openBankName; }
            set { this.openBankName = value; }
        }
        public virtual string LocalFlag {
            get { return localFlag; }
            set { this.localFlag = value; }
        }
        public virtual string RecvFlag {
            get { return recvFlag; }
            set { this.recvFlag = value; }
        }
        public virtual string InvestmentAdvisorNo {
            get { return investmentAdvisorNo; }
            set { this.investmentAdvisorNo = value; }
        }
        public virtual string AreaCode {
            get { return areaCode; }
            set { this.areaCode = value; }
        }
        public virtual string IdNo18 {
            get { return idNo18; }
            set { this.idNo18 = value; }
        }
        public virtual string FundAccountCard {
            get { return fundAccountCard; }
            set { this.fundAccountCard = value; }
        }
        public virtual string BranchCode {
            get { return branchCode; }
            set { this.branchCode = value; }
        }
        public virtual string TransactionsStyle {
            get { return transactionsStyle; }
            set { this.transactionsStyle = value; }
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
        public virtual string FinaStat {
            get { return finaStat; }
            set { this.finaStat = value; }
        }
        public virtual string ReceiveName {
            get { return receiveName; }
            set { this.receiveName = value; }
        }
        public virtual string ValidityDate {
            get { return validityDate; }
            set { this.validityDate = value; }
        }
        public virtual DateTime Birthday {
            get { return birthday; }
            set { this.birthday = value; }
        }
        public virtual string Marrytype {
            get { return marrytype; }
            set { this.marrytype = value; }
        }
        public virtual string Investexperience {
            get { return investexperience; }
            set { this.investexperience = value; }
        }
        public virtual string Nationality {
            get { return nationality; }
            set { this.nationality = value; }
        }
        public virtual string Familyincome {
            get { return familyincome; }
            set { this.familyincome = value; }
        }
        public virtual string Familygenaration {
            get { return familygenaration; }
            set { this.familygenaration = value; }
        }
        public virtual string Englishaddress {
            get { return englishaddress; }
            set { this.englishaddress = value; }
        }
        public virtual string Englishfirstname {
            get { return englishfirstname; }
            set { this.englishfirstname = value; }
        }
        public virtual string Englishlastname {
            get { return englishlastname; }
            set { this.englishlastname = value; }
        }
        public virtual string Broker {
            get { return broker; }
            set { this.broker = value; }
        }
        public virtual string Province {
            get { return province; }
            set { this.province = value; }
        }
        public virtual string Salespromotion {
            get { return salespromotion; }
            set { this.salespromotion = value; }
        }
        public virtual string Obligateinfo {
            get { return obligateinfo; }
            set { this.obligateinfo = value; }
        }
        public virtual string Officetelno {
            get { return officetelno; }
            set { this.officetelno = value; }
        }
        
        
        /// <summary>
        /// Fills every field from buf, starting at readIndex, with 66 reads, one per field, whose
        /// call order is the record layout. Because readIndex is passed by ref, each read starts
        /// where the previous one left off, and when the method returns the caller's variable holds
        /// whatever index the last read left. Properties are set as each read returns, so if a read
        /// throws, earlier fields keep their new values and later ones keep their old values.
        /// Inserting, removing or reordering a line changes which bytes every later field gets.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // First read. 53 of the 66 fields use ReadLongString with a width argument of 2, as
            // this one does; the exceptions are noted where they occur.
            IdNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // IdType is the only field read with ReadString and width 2; the eight other
            // ReadString calls pass 1.
            IdType = GatewayUtils.ReadString(buf, ref readIndex, 2);
            CustomerNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            TransactionAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            AgreenmentNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            ChannelNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Name = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            ShortName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            CompanyNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            BankName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            BankCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            BankAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            ShStockAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            SzStockAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            LegalRepresentative = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Password = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            LrIdType = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            LrIdNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Address = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Telphone = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            LinkMan = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            LinkManTelephone = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            LinkManIdType = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            LinkManIdNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Fax = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Postcode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Email = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            MobileTelephone = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // First of three ReadDate calls, all with width 8. These two run back to back, so
            // RegisterDate and LastUpdateDate are taken from consecutive positions in the buffer.
            RegisterDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            LastUpdateDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            InvestType = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // CustomerState and BonusMode use ReadString with width 1, as do FaxFlag, LocalFlag,
            // RecvFlag, TransactionsStyle, Sex and FinaStat further down.
            CustomerState = GatewayUtils.ReadString(buf, ref readIndex, 1);
            BonusMode = GatewayUtils.ReadString(buf, ref readIndex, 1);
            DirectorName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FaxFlag = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // The only ReadInteger call, with width argument 2. SleepCount reads as 0 if
            // deserialize never reaches this line.
            SleepCount = GatewayUtils.ReadInteger(buf, ref readIndex, 2);
            OpenBankName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            LocalFlag = GatewayUtils.ReadString(buf, ref readIndex, 1);
            RecvFlag = GatewayUtils.ReadString(buf, ref readIndex, 1);
            InvestmentAdvisorNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            AreaCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // IdNo18 is the 42nd read, separate from IdNo, which is the first. Both are long
            // strings with width 2, and nothing here checks that they agree.
            IdNo18 = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FundAccountCard = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            BranchCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            TransactionsStyle = GatewayUtils.ReadString(buf, ref readIndex, 1);
            VocationCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            AnnualIncome = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Sex = GatewayUtils.ReadString(buf, ref readIndex, 1);
            EducationCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FinaStat = GatewayUtils.ReadString(buf, ref readIndex, 1);
            ReceiveName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // ValidityDate goes through ReadLongString rather than ReadDate, so it keeps the text
            // exactly as the buffer holds it.
            ValidityDate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Last of the three ReadDate calls, and the 53rd of the 66 reads.
            Birthday = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            Marrytype = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Investexperience = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Nationality = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Familyincome = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Familygenaration = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Englishaddress = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Englishfirstname = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Englishlastname = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Broker = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Province = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Salespromotion = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Obligateinfo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Final read. The index this call leaves in readIndex is what the caller sees when
            // deserialize returns.
            Officetelno = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }

   }
}
