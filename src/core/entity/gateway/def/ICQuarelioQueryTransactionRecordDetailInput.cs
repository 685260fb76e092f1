/*
 * Request object naming a customer number, an order number, a transaction date and a merchant id;
 * the constructor sets the inherited Z_funcCode to "c1X".
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioQueryTransactionRecordDetailInput : ICBaseInput
	{
		private  string customerNo ;
	
		private  string orderNo ;
	
		/// <summary>
		/// A non-nullable DateTime, so if it is left unset it holds DateTime.MinValue rather than
		/// being absent.
		/// </summary>
		private  System.DateTime transactionDate ;
	
		private  string merchantId ;
    
        
        public ICQuarelioQueryTransactionRecordDetailInput()
        {
            this.Z_funcCode = "c1X";
        }

        
        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }      
        
               
        
        public virtual string OrderNo
        {
            get { return orderNo; }
            set { orderNo = value; }
        }      
        
               
        
        public virtual System.DateTime TransactionDate
        {
            get { return transactionDate; }
            set { transactionDate = value; }
        }      
        
               
        
        public virtual string MerchantId
        {
            get { return merchantId; }
            set { merchantId = value; }
        }      
        
               
               	 
	}
}
