/*
 * Result object with a BeginDate and an EndDate. Both default to DateTime.MinValue, and nothing
 * keeps BeginDate before EndDate, so callers get exactly what was assigned.
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioQueryFundIncomeBeginEndDateOutput : ICBaseOutput
	{
		private  System.DateTime beginDate ;
	
		private  System.DateTime endDate ;
    
        
        public ICQuarelioQueryFundIncomeBeginEndDateOutput()
        {
        }

        
        public virtual System.DateTime BeginDate
        {
            get { return beginDate; }
            set { beginDate = value; }
        }      
        
               
        
        public virtual System.DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }      
        
               
               	 
	}
}
