/*
 * Result object with a string ValidFlag and an int RemainVerifyCount, the same pair the
 * ValidCodeCheck and TurnManagePasswordCheck outputs carry; unset, they are null and 0.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioCurrencyPayValidateOutput : ICBaseOutput
	{
		private  string validFlag ;
	
		private  int remainVerifyCount ;
    
        
        public ICQuarelioCurrencyPayValidateOutput()
        {
        }

        
        public virtual string ValidFlag
        {
            get { return validFlag; }
            set { validFlag = value; }
        }      
        
               
        
        public virtual int RemainVerifyCount
        {
            get { return remainVerifyCount; }
            set { remainVerifyCount = value; }
        }      
        
               
               	 
	}
}
