/*
 * Result object with an application number, a transaction date, a string ValidFlag and an int
 * RemainVerifyCount; each value is stored exactly as assigned, with no parsing or range checks.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioCurrencyPayValidCodeCheckOutput : ICBaseOutput
	{
		private  string applicationNo ;
	
		private  System.DateTime transactionsDate ;
	
		private  string validFlag ;
	
		/// <summary>
		/// An int, so it defaults to 0 when never assigned; on a fresh instance an unset count
		/// cannot be told apart from an explicit 0.
		/// </summary>
		private  int remainVerifyCount ;
    
        
        public ICQuarelioCurrencyPayValidCodeCheckOutput()
        {
        }

        
        public virtual string ApplicationNo
        {
            get { return applicationNo; }
            set { applicationNo = value; }
        }      
        
               
        
        public virtual System.DateTime TransactionsDate
        {
            get { return transactionsDate; }
            set { transactionsDate = value; }
        }      
        
               
        
        public virtual string ValidFlag
        {
            get { return validFlag; }
            set { validFlag = value; }
        }      
        
               
        
        public virtual int RemainVerifyCount
        {
            get { return remainVerifyCount; }
            set { remainVerifyCount = value; }
        }      
        
               
               	 
	}
}
