/*
 * Request object that updates a customer's book services. It carries a customer number and the
 * service content as one string, and its constructor sets Z_funcCode to "u0m".
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICCustomerBookServiceUpdateInput : ICBaseInput {
	private string customerNo;	// 客户号
	private string serviceContent;	// 服务

				/// <summary>
				/// 功能号u0m
				/// </summary>
	public ICCustomerBookServiceUpdateInput() {
		Z_funcCode = "u0m";
	}

		/// <summary>
    /// 客户号
		/// </summary>
	public virtual string CustomerNo {
		get { return customerNo; }
		set { customerNo = value; }
	}
		/// <summary>
    /// 服务
		/// </summary>
	public virtual string ServiceContent {
		get { return serviceContent; }
		set { serviceContent = value; }
	}

}
}
