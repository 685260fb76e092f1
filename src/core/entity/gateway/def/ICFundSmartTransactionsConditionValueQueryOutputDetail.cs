/*
 * One condition-value row of the smart-trading query result. It holds the three filter values from
 * the request plus a value code and its name, all read from a byte buffer by deserialize.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICFundSmartTransactionsConditionValueQueryOutputDetail {
	private string transactionsType;	// 交易种类
	private string transactionsStyle;	// 交易类型
	private string conditionType;	// 条件类型
	private string valueCode;	// 条件值
	private string valueName;	// 条件名称
	
	public ICFundSmartTransactionsConditionValueQueryOutputDetail() {}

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
		/// <summary>
    /// 条件值
		/// </summary>
	public virtual string ValueCode {
		get { return valueCode; }
		set { valueCode = value; }
	}
		/// <summary>
    /// 条件名称
		/// </summary>
	public virtual string ValueName {
		get { return valueName; }
		set { valueName = value; }
	}
		
	/// <summary>
	/// Reads the five strings with ReadLongString in property order. readIndex is passed by
	/// reference each time, so each read starts where the last one ended, and the line order is the
	/// buffer layout.
	/// </summary>
	public virtual void deserialize(byte[] buf, ref int readIndex) {
		TransactionsType = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		TransactionsStyle = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		ConditionType = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		ValueCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		ValueName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
	}
}
}
