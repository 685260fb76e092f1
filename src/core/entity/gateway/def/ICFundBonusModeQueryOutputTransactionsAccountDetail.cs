/*
 * One trading-account row of the dividend-mode query result: six string properties that
 * deserialize reads from a byte buffer. The row pairs an account with a separate real account and
 * carries discount information as text.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICFundBonusModeQueryOutputTransactionsAccountDetail {
	private string transactionsAccount;	// 交易账号
	private string transactionsName;	// 交易账号名称
	private string financialAccountName;	// 系统账户名
	private string realTransactionsAccount;	// 实际交易账号
	private string realTransactionsName;	// 实际交易账号名称
	/// <summary>
	/// Held as raw text; nothing here parses it into numbers.
	/// </summary>
	private string discountInfo;	// 折扣信息
	
	public ICFundBonusModeQueryOutputTransactionsAccountDetail() {}

		/// <summary>
    /// 交易账号
		/// </summary>
	public virtual string TransactionsAccount {
		get { return transactionsAccount; }
		set { transactionsAccount = value; }
	}
		/// <summary>
    /// 交易账号名称
		/// </summary>
	public virtual string TransactionsName {
		get { return transactionsName; }
		set { transactionsName = value; }
	}
		/// <summary>
    /// 系统账户名
		/// </summary>
	public virtual string FinancialAccountName {
		get { return financialAccountName; }
		set { financialAccountName = value; }
	}
		/// <summary>
    /// 实际交易账号
		/// </summary>
	public virtual string RealTransactionsAccount {
		get { return realTransactionsAccount; }
		set { realTransactionsAccount = value; }
	}
		/// <summary>
    /// 实际交易账号名称
		/// </summary>
	public virtual string RealTransactionsName {
		get { return realTransactionsName; }
		set { realTransactionsName = value; }
	}
		/// <summary>
    /// 折扣信息
		/// </summary>
	public virtual string DiscountInfo {
		get { return discountInfo; }
		set { discountInfo = value; }
	}
		
	/// <summary>
	/// Reads all six fields with ReadLongString. Each read starts at the position the previous call
	/// left in the by-reference readIndex, so the line order is the order of fields in the buffer
	/// and must not change.
	/// </summary>
	public virtual void deserialize(byte[] buf, ref int readIndex) {
		TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		TransactionsName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		FinancialAccountName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		RealTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		RealTransactionsName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		DiscountInfo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
	}
}
}
