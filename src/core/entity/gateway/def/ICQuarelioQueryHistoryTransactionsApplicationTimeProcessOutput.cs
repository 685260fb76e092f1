/*
 * Response DTO with the same shape as the other progress outputs. Its Detail list of
 * ICTradeStepDetail is created empty along with the object and is exposed without a setter.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
using System.Collections;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 历史货币基金交易申请办理进程查询输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICQuarelioQueryHistoryTransactionsApplicationTimeProcessOutput : ICBaseOutput
    {
        private IList<ICTradeStepDetail> detail = new List<ICTradeStepDetail>();   
		public ICQuarelioQueryHistoryTransactionsApplicationTimeProcessOutput() 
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
