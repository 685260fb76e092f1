/*
 * Request object carrying one customer number; the constructor sets the inherited Z_funcCode to
 * "c1P", so every new instance has that value before the number is assigned.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioCurrencyPayOpenInput : ICBaseInput
	{
		private  string customerNo ;
    
        
        public ICQuarelioCurrencyPayOpenInput()
        {
            this.Z_funcCode = "c1P";
        }

        
        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }      
        
               
               	 
	}
}
