/*
 * Request object with a customer number and a ValidSum double; the constructor sets the inherited
 * Z_funcCode to "c1Q", and ValidSum stays 0.0 until assigned.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioCurrencyPayValidateInput : ICBaseInput
	{
		private  string customerNo ;
	
		private  double validSum ;
    
        
        public ICQuarelioCurrencyPayValidateInput()
        {
            this.Z_funcCode = "c1Q";
        }

        
        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }      
        
               
        
        public virtual double ValidSum
        {
            get { return validSum; }
            set { validSum = value; }
        }      
        
               
               	 
	}
}
