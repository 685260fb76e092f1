/*
 * Request object with a customer number and a password string; the constructor sets the inherited
 * Z_funcCode to "c1U", and the password is kept as the plain string assigned.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioTurnManagePasswordCheckInput : ICBaseInput
	{
		private  string customerNo ;
	
		private  string password ;
    
        
        public ICQuarelioTurnManagePasswordCheckInput()
        {
            this.Z_funcCode = "c1U";
        }

        
        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }      
        
               
        
        public virtual string Password
        {
            get { return password; }
            set { password = value; }
        }      
        
               
               	 
	}
}
