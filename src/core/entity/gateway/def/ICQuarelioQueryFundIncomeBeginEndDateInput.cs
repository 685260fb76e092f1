/*
 * Request object with no fields of its own; the constructor only sets the inherited Z_funcCode to
 * "c1M".
 */
using System; 

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioQueryFundIncomeBeginEndDateInput : ICBaseInput
	{
        
        public ICQuarelioQueryFundIncomeBeginEndDateInput()
        {
            this.Z_funcCode = "c1M";
        }
         	 
	}
}
