/*
 * Result object with an application number, a transaction date and a PhoneMessageID string, all
 * plain get/set pairs with no checks. Unset strings stay null and the date stays
 * DateTime.MinValue.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioCurrencyPayPhoneBindOutput : ICBaseOutput
	{
		private  string applicationNo ;
	
		private  System.DateTime transactionsDate ;
	
		/// <summary>
		/// Held as a string here; ICQuarelioCurrencyPayValidCodeSendOutput carries a property with
		/// the same name and type.
		/// </summary>
		private  string phoneMessageID ;
    
        
        public ICQuarelioCurrencyPayPhoneBindOutput()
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
        
               
               	 
	}
}
