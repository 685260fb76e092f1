/*
 * Request object pairing a customer number with a ValidMessage string. The constructor sets the
 * inherited Z_funcCode to "c1T", so a new instance carries that value even before either field is
 * set.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioCurrencyPayValidCodeCheckInput : ICBaseInput
	{
		private  string customerNo ;
	
		private  string validMessage ;
    
        
        public ICQuarelioCurrencyPayValidCodeCheckInput()
        {
            this.Z_funcCode = "c1T";
        }

        
        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }      
        
               
        
        public virtual string ValidMessage
        {
            get { return validMessage; }
            set { validMessage = value; }
        }      
        
               
               	 
	}
}
