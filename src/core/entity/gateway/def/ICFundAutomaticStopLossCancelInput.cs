/*
 * Request object that cancels an automatic stop-loss agreement for a customer, identified by
 * customer number and agreement number. Its constructor sets Z_funcCode to "u0n", so each new
 * instance carries it.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICFundAutomaticStopLossCancelInput : ICBaseInput {
	private string customerNo;	// 客户号
	private string agreementNo;	// 协议编号

				/// <summary>
				/// 功能号u0n
				/// </summary>
	public ICFundAutomaticStopLossCancelInput() {
		Z_funcCode = "u0n";
	}

		/// <summary>
    /// 客户号
		/// </summary>
	public virtual string CustomerNo {
		get { return customerNo; }
		set { customerNo = value; }
	}
		/// <summary>
    /// 协议编号
		/// </summary>
	public virtual string AgreementNo {
		get { return agreementNo; }
		set { agreementNo = value; }
	}

}
}
