/*
 * Request object that queries the condition values for smart fund trading, filtered by trading
 * kind, trading type and condition type. Its constructor sets Z_funcCode to "u0k".
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICFundSmartTransactionsConditionValueQueryInput : ICBaseInput {
	private string transactionsType;	// 交易种类
	private string transactionsStyle;	// 交易类型
	/// <summary>
	/// The same three values appear as the first three fields of each
	/// ICFundSmartTransactionsConditionValueQueryOutputDetail row.
	/// </summary>
	private string conditionType;	// 条件类型

				/// <summary>
				/// 功能号u0k
				/// </summary>
	public ICFundSmartTransactionsConditionValueQueryInput() {
		Z_funcCode = "u0k";
	}

		/// <summary>
    /// 交易种类
		/// </summary>
	public virtual string TransactionsType {
		get { return transactionsType; }
		set { transactionsType = value; }
	}
		/// <summary>
    /// 交易类型
		/// </summary>
	public virtual string TransactionsStyle {
		get { return transactionsStyle; }
		set { transactionsStyle = value; }
	}
		/// <summary>
    /// 条件类型
		/// </summary>
	public virtual string ConditionType {
		get { return conditionType; }
		set { conditionType = value; }
	}

}
}
