/*
 * Response DTO holding a list of ICTradeStepDetail steps. The list is created empty along with the
 * object, so Detail is never null and callers add to that same instance.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
using System.Collections;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 当日交易申请办理进程查询输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICQuarelioQueryTodayTransactionsApplicationTimeProcessOutput : ICBaseOutput
    {
        private IList<ICTradeStepDetail> detail = new List<ICTradeStepDetail>();   
		public ICQuarelioQueryTodayTransactionsApplicationTimeProcessOutput() 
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
