/*
 * Result object that holds a list of ICQuarelioQueryTransactionRecordOutputDetail rows, and each
 * row type has its own deserialize method.
 */
using System; using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioQueryTransactionRecordOutput : ICBaseOutput
	{
	    /// <summary>
	    /// Starts as an empty list and has no setter, so it is never null.
	    /// </summary>
	    private IList<ICQuarelioQueryTransactionRecordOutputDetail> detail = new List<ICQuarelioQueryTransactionRecordOutputDetail>();	
        
        public ICQuarelioQueryTransactionRecordOutput()
        {
        }

        
        public virtual IList<ICQuarelioQueryTransactionRecordOutputDetail> Detail
        {
            get { return detail; }
        }       
         	 
	}
}
