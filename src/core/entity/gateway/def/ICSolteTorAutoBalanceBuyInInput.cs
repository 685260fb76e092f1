/*
 * Request object with eight strings (customer, agreement, project name, two fund codes and three
 * transaction accounts) and an Amount double. The constructor sets the inherited Z_funcCode to
 * "c1N"; every other field stays at its default until assigned, so an unset account is null and an
 * unset Amount is 0.0.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICSolteTorAutoBalanceBuyInInput : ICBaseInput
	{
		private  string customerNo ;
	
		private  string agreementNo ;
	
		private  string projectName ;
	
		private  string fundCode ;
	
		/// <summary>
		/// FundCode and OutFundCode are independent fields; nothing here requires them to differ or
		/// to be set together.
		/// </summary>
		private  string outFundCode ;
	
		/// <summary>
		/// The three account fields, TransactionsAccount, InTransactionsAccount and
		/// OutTransactionsAccount, are kept separately, and no link is enforced between them.
		/// </summary>
		private  string transactionsAccount ;
	
		private  string inTransactionsAccount ;
	
		private  string outTransactionsAccount ;
	
		/// <summary>
		/// A double with no sign or range check on set.
		/// </summary>
		private  double amount ;
    
        
        public ICSolteTorAutoBalanceBuyInInput()
        {
            this.Z_funcCode = "c1N";
        }

        
        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }      
        
               
        
        public virtual string AgreementNo
        {
            get { return agreementNo; }
            set { agreementNo = value; }
        }      
        
               
        
        public virtual string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }      
        
               
        
        public virtual string FundCode
        {
            get { return fundCode; }
            set { fundCode = value; }
        }      
        
               
        
        public virtual string OutFundCode
        {
            get { return outFundCode; }
            set { outFundCode = value; }
        }      
        
               
        
        public virtual string TransactionsAccount
        {
            get { return transactionsAccount; }
            set { transactionsAccount = value; }
        }      
        
               
        
        public virtual string InTransactionsAccount
        {
            get { return inTransactionsAccount; }
            set { inTransactionsAccount = value; }
        }      
        
               
        
        public virtual string OutTransactionsAccount
        {
            get { return outTransactionsAccount; }
            set { outTransactionsAccount = value; }
        }      
        
               
        
        public virtual double Amount
        {
            get { return amount; }
            set { amount = value; }
        }      
        
               
               	 
	}
}
