/*
 * Result object for the smart-trading condition-value query. Its single Detail list is created
 * with the object and has no setter, so it starts empty and is filled in place.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICFundSmartTransactionsConditionValueQueryOutput : ICBaseOutput {
	private IList<ICFundSmartTransactionsConditionValueQueryOutputDetail> detail = new List<ICFundSmartTransactionsConditionValueQueryOutputDetail>();

                                    public ICFundSmartTransactionsConditionValueQueryOutput() {}

	public virtual IList<ICFundSmartTransactionsConditionValueQueryOutputDetail> Detail {
		get { return detail; }
	}

}
}
