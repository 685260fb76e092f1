using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
/// <summary>
/// Request for function u0j that moves shares from an out fund, share type and account to an in
/// fund, share type and account.
/// </summary>
[Serializable]
public class ICFundRedeemToPurchaseInput : ICBaseInput {
	/// <summary>
	/// Every string field stays null until set, and nothing here checks that the out and in sides
	/// differ.
	/// </summary>
	private string customerNo;	// 客户号
	private string outFundCode;	// 基金代码
	private string outShareType;	// 转出份额类别
	private string outTransactionsAccount;	// 转出交易账户
	private string inFundCode;	// 转入基金代码
	private string inShareType;	// 转入份额类别
	private string inTransactionsAccount;	// 转入交易账户
	/// <summary>
	/// Being a double, it can hold fractional shares, subject to binary floating-point rounding; it
	/// defaults to 0 when never set.
	/// </summary>
	private double amount;	// 份额

				/// <summary>
				/// 功能号u0j
				/// </summary>
	public ICFundRedeemToPurchaseInput() {
		Z_funcCode = "u0j";
	}

		/// <summary>
    /// 客户号
		/// </summary>
	public virtual string CustomerNo {
		get { return customerNo; }
		set { customerNo = value; }
	}
		/// <summary>
    /// 基金代码
		/// </summary>
	public virtual string OutFundCode {
		get { return outFundCode; }
		set { outFundCode = value; }
	}
		/// <summary>
    /// 转出份额类别
		/// </summary>
	public virtual string OutShareType {
		get { return outShareType; }
		set { outShareType = value; }
	}
		/// <summary>
    /// 转出交易账户
		/// </summary>
	public virtual string OutTransactionsAccount {
		get { return outTransactionsAccount; }
		set { outTransactionsAccount = value; }
	}
		/// <summary>
    /// 转入基金代码
		/// </summary>
	public virtual string InFundCode {
		get { return inFundCode; }
		set { inFundCode = value; }
	}
		/// <summary>
    /// 转入份额类别
		/// </summary>
	public virtual string InShareType {
		get { return inShareType; }
		set { inShareType = value; }
	}
		/// <summary>
    /// 转入交易账户
		/// </summary>
	public virtual string InTransactionsAccount {
		get { return inTransactionsAccount; }
		set { inTransactionsAccount = value; }
	}
		/// <summary>
    /// 份额
		/// </summary>
	public virtual double Amount {
		get { return amount; }
		set { amount = value; }
	}

}
}
