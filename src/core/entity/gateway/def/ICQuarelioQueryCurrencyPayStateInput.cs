/*
 * Request object carrying one customer number; its constructor sets the inherited Z_funcCode to
 * "c1O", so the instance has that value before the number is assigned.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioQueryCurrencyPayStateInput : ICBaseInput
	{
		private  string customerNo ;
    
        
        public ICQuarelioQueryCurrencyPayStateInput()
        {
            this.Z_funcCode = "c1O";
        }

        
        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }      
        
               
               	 
	}
}
