/*
 * Request object that changes fund dividend modes for a customer. It carries the customer number,
 * a dividend-mode setting string and a trading account, and its constructor sets Z_funcCode to
 * "u0i".
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICFundBonusModeChangeInput : ICBaseInput {
	private string customerNo;	// 客户号
	/// <summary>
	/// One string holds the whole setting; this class neither parses nor checks its content.
	/// </summary>
	private string bonusTypeSet;	// 分红方式设置
	private string transactionsAccount;	// 交易账户

				/// <summary>
				/// 功能号u0i
				/// </summary>
	public ICFundBonusModeChangeInput() {
		Z_funcCode = "u0i";
	}

		/// <summary>
    /// 客户号
		/// </summary>
	public virtual string CustomerNo {
		get { return customerNo; }
		set { customerNo = value; }
	}
		/// <summary>
    /// 分红方式设置
		/// </summary>
	public virtual string BonusTypeSet {
		get { return bonusTypeSet; }
		set { bonusTypeSet = value; }
	}
		/// <summary>
    /// 交易账户
		/// </summary>
	public virtual string TransactionsAccount {
		get { return transactionsAccount; }
		set { transactionsAccount = value; }
	}

}
}
