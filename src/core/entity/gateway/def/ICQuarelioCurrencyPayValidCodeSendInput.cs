/*
 * Request object with six fields: customer, phone and account strings, two flag strings, and a
 * RedemptionAmount double. Its constructor sets the inherited Z_funcCode to "c1S"; every other
 * field keeps its type default until a caller assigns it.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioCurrencyPayValidCodeSendInput : ICBaseInput
	{
		private  string customerNo ;
	
		private  string phoneNo ;
	
		/// <summary>
		/// Both flags are kept as raw strings; no set of allowed values is enforced here, so any
		/// text the caller assigns is held unchanged.
		/// </summary>
		private  string checkWhoSendMsgFlag ;
	
		private  string transactionsAccount ;
	
		/// <summary>
		/// A double, so it starts at 0.0; to any reader of this object an unset amount and an
		/// explicit zero look the same.
		/// </summary>
		private  double redemptionAmount ;
	
		private  string fastRedemptionFlag ;
    
        
        public ICQuarelioCurrencyPayValidCodeSendInput()
        {
            this.Z_funcCode = "c1S";
        }

        
        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }      
        
               
        
        public virtual string PhoneNo
        {
            get { return phoneNo; }
            set { phoneNo = value; }
        }      
        
               
        
        public virtual string CheckWhoSendMsgFlag
        {
            get { return checkWhoSendMsgFlag; }
            set { checkWhoSendMsgFlag = value; }
        }      
        
               
        
        public virtual string TransactionsAccount
        {
            get { return transactionsAccount; }
            set { transactionsAccount = value; }
        }      
        
               
        
        public virtual double RedemptionAmount
        {
            get { return redemptionAmount; }
            set { redemptionAmount = value; }
        }      
        
               
        
        public virtual string FastRedemptionFlag
        {
            get { return fastRedemptionFlag; }
            set { fastRedemptionFlag = value; }
        }      
        
               
               	 
	}
}
