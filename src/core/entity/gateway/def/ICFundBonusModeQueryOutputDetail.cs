/*
 * One per-fund dividend-mode row of the dividend-mode query result: nine string properties that
 * deserialize fills from a byte buffer in a fixed order. The reads share one readIndex passed by
 * reference, so the sequence of calls in deserialize is the record layout, and the caller's index
 * is left where the last read ended.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICFundBonusModeQueryOutputDetail {
	private string fundCode;	// 基金代码
	private string shareType;	// 份额类别
	private string bonusType;	// 分红方式
	private string bonusTypeName;	// 分红方式名称
	/// <summary>
	/// Kept as a string; nothing here turns it into a boolean.
	/// </summary>
	private string allowModity;	// 允许变更标志
	private string tacode;	// TA平台
	private string fundGroup;	// 基金组
	private string fundGroupName;	// 基金组名称
	private string transactionsAccount;	// 交易账号
	
	public ICFundBonusModeQueryOutputDetail() {}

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
    /// 分红方式
		/// </summary>
	public virtual string BonusType {
		get { return bonusType; }
		set { bonusType = value; }
	}
		/// <summary>
    /// 分红方式名称
		/// </summary>
	public virtual string BonusTypeName {
		get { return bonusTypeName; }
		set { bonusTypeName = value; }
	}
		/// <summary>
    /// 允许变更标志
		/// </summary>
	public virtual string AllowModity {
		get { return allowModity; }
		set { allowModity = value; }
	}
		/// <summary>
    /// TA平台
		/// </summary>
	public virtual string Tacode {
		get { return tacode; }
		set { tacode = value; }
	}
		/// <summary>
    /// 基金组
		/// </summary>
	public virtual string FundGroup {
		get { return fundGroup; }
		set { fundGroup = value; }
	}
		/// <summary>
    /// 基金组名称
		/// </summary>
	public virtual string FundGroupName {
		get { return fundGroupName; }
		set { fundGroupName = value; }
	}
		/// <summary>
    /// 交易账号
		/// </summary>
	public virtual string TransactionsAccount {
		get { return transactionsAccount; }
		set { transactionsAccount = value; }
	}
		
	/// <summary>
	/// The first six fields use ReadString and the last three use ReadLongString. Every call shares
	/// readIndex by reference, so inserting, removing or reordering a line shifts every read after
	/// it.
	/// </summary>
	public virtual void deserialize(byte[] buf, ref int readIndex) {
		FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
		ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
		BonusType = GatewayUtils.ReadString(buf, ref readIndex, 1);
		BonusTypeName = GatewayUtils.ReadString(buf, ref readIndex, 2);
		AllowModity = GatewayUtils.ReadString(buf, ref readIndex, 1);
		Tacode = GatewayUtils.ReadString(buf, ref readIndex, 2);
		FundGroup = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		FundGroupName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
	}
}
}
