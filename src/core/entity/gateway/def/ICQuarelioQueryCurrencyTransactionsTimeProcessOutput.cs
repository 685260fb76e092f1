/*
 * Response DTO holding progress steps as ICTradeStepDetail records. The list is created empty
 * along with the object and can be read only through Detail, so it is never null.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
using System.Collections;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 货币基金交易办理进度查询输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICQuarelioQueryCurrencyTransactionsTimeProcessOutput : ICBaseOutput
    {
        private IList<ICTradeStepDetail> detail = new List<ICTradeStepDetail>();   
		public ICQuarelioQueryCurrencyTransactionsTimeProcessOutput() 
		{
       	} 		
		public virtual IList<ICTradeStepDetail> Detail
	    {
		    get {
			    return detail;
		    }	 
	    }	      	 
    }
}
