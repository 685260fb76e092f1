/*
 * Request object for cancelling an earlier application, identified by the original application
 * number and the customer number. The constructor sets the inherited Z_funcCode to "u0g", so every
 * new instance carries that code.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICCancelTransactionInput : ICBaseInput {
	private string orgApplicationNo;	// 原申请编号
	private string customerNo;	// 客户号

				/// <summary>
				/// 功能号u0g
				/// </summary>
	public ICCancelTransactionInput() {
		// Set here so that callers never need to assign it.
		Z_funcCode = "u0g";
	}

		/// <summary>
    /// 原申请编号
		/// </summary>
	public virtual string OrgApplicationNo {
		get { return orgApplicationNo; }
		set { orgApplicationNo = value; }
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
