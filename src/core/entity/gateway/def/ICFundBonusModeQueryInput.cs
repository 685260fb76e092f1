/*
 * Request object that queries a customer's fund dividend modes by customer number; its constructor
 * sets Z_funcCode to "u0h".
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICFundBonusModeQueryInput : ICBaseInput {
	private string customerNo;	// 客户号

				/// <summary>
				/// 功能号u0h
				/// </summary>
	public ICFundBonusModeQueryInput() {
		Z_funcCode = "u0h";
	}

		/// <summary>
    /// 客户号
		/// </summary>
	public virtual string CustomerNo {
		get { return customerNo; }
		set { customerNo = value; }
	}

}
}
