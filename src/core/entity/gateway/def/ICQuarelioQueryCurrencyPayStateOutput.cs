/*
 * Result object holding eight values: OpenFlag and OpenTransactionsAccount strings, an int
 * RemainVerifyCount, three DateTimes (StartVerifyTime, TransactionsDate, AcceptTime), an
 * application number and PayMobilephone. Every property simply reads or writes its private field,
 * so whatever is assigned is returned unchanged.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioQueryCurrencyPayStateOutput : ICBaseOutput
	{
		/// <summary>
		/// Kept as a string; no allowed values are checked here.
		/// </summary>
		private  string openFlag ;
	
		private  string openTransactionsAccount ;
	
		/// <summary>
		/// An int defaulting to 0; the setter applies no lower or upper bound.
		/// </summary>
		private  int remainVerifyCount ;
	
		/// <summary>
		/// The three DateTime fields each default to DateTime.MinValue. A caller that needs to know
		/// whether one was filled must compare against that value, because a DateTime cannot be
		/// null.
		/// </summary>
		private  System.DateTime startVerifyTime ;
	
		private  System.DateTime transactionsDate ;
	
		private  string applicationNo ;
	
		private  System.DateTime acceptTime ;
	
		private  string payMobilephone ;
    
        
        public ICQuarelioQueryCurrencyPayStateOutput()
        {
        }

        
        public virtual string OpenFlag
        {
            get { return openFlag; }
            set { openFlag = value; }
        }      
        
               
        
        public virtual string OpenTransactionsAccount
        {
            get { return openTransactionsAccount; }
            set { openTransactionsAccount = value; }
        }      
        
               
        
        public virtual int RemainVerifyCount
        {
            get { return remainVerifyCount; }
            set { remainVerifyCount = value; }
        }      
        
               
        
        public virtual System.DateTime StartVerifyTime
        {
            get { return startVerifyTime; }
            set { startVerifyTime = value; }
        }      
        
               
        
        public virtual System.DateTime TransactionsDate
        {
            get { return transactionsDate; }
            set { transactionsDate = value; }
        }      
        
               
        
        public virtual string ApplicationNo
        {
            get { return applicationNo; }
            set { applicationNo = value; }
        }      
        
               
        
        public virtual System.DateTime AcceptTime
        {
            get { return acceptTime; }
            set { acceptTime = value; }
        }      
        
               
        
        public virtual string PayMobilephone
        {
            get { return payMobilephone; }
            set { payMobilephone = value; }
        }      
        
               
               	 
	}
}
