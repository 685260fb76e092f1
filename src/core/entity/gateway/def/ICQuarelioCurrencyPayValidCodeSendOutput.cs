/*
 * Result object holding seven values: application number, transaction date, PhoneMessageID, an int
 * RestTime, and the strings MsgIsNew, PhoneNo and NeedCheckSendMsgFlag. All are plain get/set
 * pairs, so strings start null, the date starts at DateTime.MinValue and RestTime starts at 0.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioCurrencyPayValidCodeSendOutput : ICBaseOutput
	{
		private  string applicationNo ;
	
		private  System.DateTime transactionsDate ;
	
		private  string phoneMessageID ;
	
		/// <summary>
		/// An int with no unit stated in this type; it is stored exactly as assigned and defaults
		/// to 0.
		/// </summary>
		private  int restTime ;
	
		/// <summary>
		/// A string rather than a bool, so any flag value is held as raw text and nothing here
		/// restricts it to two states.
		/// </summary>
		private  string msgIsNew ;
	
		private  string phoneNo ;
	
		private  string needCheckSendMsgFlag ;
    
        
        public ICQuarelioCurrencyPayValidCodeSendOutput()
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
        
               
        
        public virtual string PhoneMessageID
        {
            get { return phoneMessageID; }
            set { phoneMessageID = value; }
        }      
        
               
        
        public virtual int RestTime
        {
            get { return restTime; }
            set { restTime = value; }
        }      
        
               
        
        public virtual string MsgIsNew
        {
            get { return msgIsNew; }
            set { msgIsNew = value; }
        }      
        
               
        
        public virtual string PhoneNo
        {
            get { return phoneNo; }
            set { phoneNo = value; }
        }      
        
               
        
        public virtual string NeedCheckSendMsgFlag
        {
            get { return needCheckSendMsgFlag; }
            set { needCheckSendMsgFlag = value; }
        }      
        
               
               	 
	}
}
