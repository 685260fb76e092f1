/*
 * Result object for the customer book-service query, holding three lists of row objects: service
 * rows, service-type rows and service-group rows. Each row class has its own deserialize method,
 * so rows can be built one at a time and added to these lists.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICCustomerBookServiceQueryOutput : ICBaseOutput {
	/// <summary>
	/// Each list is created with the object and exposed through a getter-only property. The lists
	/// start empty, are never null and are filled in place rather than replaced.
	/// </summary>
	private IList<ICCustomerBookServiceQueryOutputDetail> detail = new List<ICCustomerBookServiceQueryOutputDetail>();
	private IList<ICCustomerBookServiceQueryOutputServiceTypeDetail> serviceTypeDetail = new List<ICCustomerBookServiceQueryOutputServiceTypeDetail>();
	private IList<ICCustomerBookServiceQueryOutputServiceGroupDetail> serviceGroupDetail = new List<ICCustomerBookServiceQueryOutputServiceGroupDetail>();

                                    public ICCustomerBookServiceQueryOutput() {}

	public virtual IList<ICCustomerBookServiceQueryOutputDetail> Detail {
		get { return detail; }
	}

	public virtual IList<ICCustomerBookServiceQueryOutputServiceTypeDetail> ServiceTypeDetail {
		get { return serviceTypeDetail; }
	}

	public virtual IList<ICCustomerBookServiceQueryOutputServiceGroupDetail> ServiceGroupDetail {
		get { return serviceGroupDetail; }
	}

}
}
