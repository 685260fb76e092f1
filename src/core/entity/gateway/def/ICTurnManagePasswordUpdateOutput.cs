/*
 * Result object with just an application number and a transaction date, the same pair
 * ICQuarelioCurrencyPayOpenOutput holds; unset, ApplicationNo is null and TransactionsDate is
 * DateTime.MinValue.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICTurnManagePasswordUpdateOutput : ICBaseOutput
	{
		private  string applicationNo ;
	
		private  System.DateTime transactionsDate ;
    
        
        public ICTurnManagePasswordUpdateOutput()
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
        
               
               	 
	}
}
