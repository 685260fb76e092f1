/*
 * Result object whose only content is a Detail list of
 * ICQuarelioQueryTransactionRecordDetailOutputDetail items.
 */
using System; using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioQueryTransactionRecordDetailOutput : ICBaseOutput
	{
	    /// <summary>
	    /// Created empty with the object and exposed without a setter, so Detail is never null and
	    /// callers fill this same list in place.
	    /// </summary>
	    private IList<ICQuarelioQueryTransactionRecordDetailOutputDetail> detail = new List<ICQuarelioQueryTransactionRecordDetailOutputDetail>();	
        
        public ICQuarelioQueryTransactionRecordDetailOutput()
        {
        }

        
        public virtual IList<ICQuarelioQueryTransactionRecordDetailOutputDetail> Detail
        {
            get { return detail; }
        }       
         	 
	}
}
