/*
 * Request object for a customer book-service query that carries only a customer number. Its
 * constructor sets the inherited Z_funcCode to "u0l", so callers never assign it.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICCustomerBookServiceQueryInput : ICBaseInput {
	private string customerNo;	// 客户号

				/// <summary>
				/// 功能号u0l
				/// </summary>
	public ICCustomerBookServiceQueryInput() {
		Z_funcCode = "u0l";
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
