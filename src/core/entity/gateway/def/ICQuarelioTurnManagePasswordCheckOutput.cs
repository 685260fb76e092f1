/*
 * Result object holding a string ValidFlag, an int RemainVerifyCount, an application number and a
 * transaction date, all stored as assigned with no validation.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioTurnManagePasswordCheckOutput : ICBaseOutput
	{
		private  string validFlag ;
	
		/// <summary>
		/// Defaults to 0 and accepts any int, including negatives, because the setter does no
		/// checking.
		/// </summary>
		private  int remainVerifyCount ;
	
		private  string applicationNo ;
	
		private  System.DateTime transactionsDate ;
    
        
        public ICQuarelioTurnManagePasswordCheckOutput()
        {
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
