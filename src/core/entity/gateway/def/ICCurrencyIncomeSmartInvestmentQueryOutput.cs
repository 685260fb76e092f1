/*
 * Response DTO that holds a list of ICCurrencyIncomeSmartInvestmentQueryOutputDetail records. The
 * list is created along with the object and is exposed only through a getter, so callers fill and
 * read that same instance.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 货币收益宝智能投资设置查询输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICCurrencyIncomeSmartInvestmentQueryOutput : ICBaseOutput
    {
        /// <summary>
        /// Initialized here so Detail is never null; an empty list means no records.
        /// </summary>
        private IList<ICCurrencyIncomeSmartInvestmentQueryOutputDetail> detail = new List<ICCurrencyIncomeSmartInvestmentQueryOutputDetail>();   
		public ICCurrencyIncomeSmartInvestmentQueryOutput() 
		{
       	} 		
		public virtual IList<ICCurrencyIncomeSmartInvestmentQueryOutputDetail> Detail
	    {
		    get {
			    return detail;
		    }	 
	    }
    }
}
