/*
 * Request object carrying a customer number, a phone number and a TurnManagePassword string, all
 * stored exactly as assigned; the constructor sets the inherited Z_funcCode to "c1R" before any of
 * them is filled.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioCurrencyPayPhoneBindInput : ICBaseInput
	{
		private  string customerNo ;
	
		private  string phoneNo ;
	
		/// <summary>
		/// Kept as a plain string for the object's lifetime. As a private field of a [Serializable]
		/// type, it is part of the object's binary-serialized form.
		/// </summary>
		private  string turnManagePassword ;
    
        
        public ICQuarelioCurrencyPayPhoneBindInput()
        {
            this.Z_funcCode = "c1R";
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
        
               
        
        public virtual string TurnManagePassword
        {
            get { return turnManagePassword; }
            set { turnManagePassword = value; }
        }      
        
               
               	 
	}
}
