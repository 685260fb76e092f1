using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
/// <summary>
/// Request for function u0d that redeems shares of one fund and share type from a transaction
/// account.
/// </summary>
[Serializable]
public class ICFundRedemptionInput : ICBaseInput {
	private string customerNo;	// 客户号
	private string transactionsAccount;	// 交易账户
	private string fundCode;	// 基金代码
	private string shareType;	// 份额类别
	/// <summary>
	/// A double share count, 0 when never set; decimal fractions are stored with binary
	/// floating-point rounding.
	/// </summary>
	private double redemptionAmount;	// 赎回份额
	private string redemptionFlag;	// 赎回标志
	/// <summary>
	/// A second account field, independent of TransactionsAccount, and null when not set.
	/// </summary>
	private string redeemToTransactionsAccount;	// 赎回到交易账号

				/// <summary>
				/// 功能号u0d
				/// </summary>
	public ICFundRedemptionInput() {
		Z_funcCode = "u0d";
	}

		/// <summary>
    /// 客户号
		/// </summary>
	public virtual string CustomerNo {
		get { return customerNo; }
		set { customerNo = value; }
	}
		/// <summary>
    /// 交易账户
		/// </summary>
	public virtual string TransactionsAccount {
		get { return transactionsAccount; }
		set { transactionsAccount = value; }
	}
		/// <summary>
    /// 基金代码
		/// </summary>
	public virtual string FundCode {
		get { return fundCode; }
		set { fundCode = value; }
	}
		/// <summary>
    /// 份额类别
		/// </summary>
	public virtual string ShareType {
		get { return shareType; }
		set { shareType = value; }
	}
		/// <summary>
    /// 赎回份额
		/// </summary>
	public virtual double RedemptionAmount {
		get { return redemptionAmount; }
		set { redemptionAmount = value; }
	}
		/// <summary>
    /// 赎回标志
		/// </summary>
	public virtual string RedemptionFlag {
		get { return redemptionFlag; }
		set { redemptionFlag = value; }
	}
		/// <summary>
    /// 赎回到交易账号
		/// </summary>
	public virtual string RedeemToTransactionsAccount {
		get { return redeemToTransactionsAccount; }
		set { redeemToTransactionsAccount = value; }
	}

}
}
