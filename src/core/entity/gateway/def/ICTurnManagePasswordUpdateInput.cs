/*
 * Request object carrying a customer number, a new password and an old password as plain strings;
 * the constructor sets the inherited Z_funcCode to "c1V".
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICTurnManagePasswordUpdateInput : ICBaseInput
	{
		private  string customerNo ;
	
		/// <summary>
		/// Nothing here compares TheNewPassword with TheOldPassword, so equal, null or empty values
		/// are stored as given.
		/// </summary>
		private  string theNewPassword ;
	
		private  string theOldPassword ;
    
        
        public ICTurnManagePasswordUpdateInput()
        {
            this.Z_funcCode = "c1V";
        }

        
        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }      
        
               
        
        public virtual string TheNewPassword
        {
            get { return theNewPassword; }
            set { theNewPassword = value; }
        }      
        
               
        
        public virtual string TheOldPassword
        {
            get { return theOldPassword; }
            set { theOldPassword = value; }
        }      
        
               
               	 
	}
}
