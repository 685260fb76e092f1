/*
 * Request type with a customer number and a query-content string, neither checked. The constructor
 * fixes the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryCustomerRiskLevelInput :ICBaseInput
	{
		
	private string customerNo;

	private string queryContent;
	public ICQueryCustomerRiskLevelInput(){
		this.Z_funcCode="u0r";	
	}

	public virtual string CustomerNo
	{
		get { return customerNo; }
		set { this.customerNo = value; }
	}

	public virtual string QueryContent
	{
		get { return queryContent; }
		set { this.queryContent = value; }
	}
	}

}
