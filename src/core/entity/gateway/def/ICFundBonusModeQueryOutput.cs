/*
 * Result object for the dividend-mode query, holding per-fund rows and trading-account rows in two
 * lists. Each row type is filled by its own deserialize method.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICFundBonusModeQueryOutput : ICBaseOutput {
	/// <summary>
	/// Both lists are created with the object and have no setters, so they start empty, are never
	/// null and are filled in place.
	/// </summary>
	private IList<ICFundBonusModeQueryOutputDetail> detail = new List<ICFundBonusModeQueryOutputDetail>();
	private IList<ICFundBonusModeQueryOutputTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundBonusModeQueryOutputTransactionsAccountDetail>();

                                    public ICFundBonusModeQueryOutput() {}

	public virtual IList<ICFundBonusModeQueryOutputDetail> Detail {
		get { return detail; }
	}

	public virtual IList<ICFundBonusModeQueryOutputTransactionsAccountDetail> TransactionsAccountDetail {
		get { return transactionsAccountDetail; }
	}

}
}
