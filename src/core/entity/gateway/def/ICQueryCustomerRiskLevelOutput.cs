/*
 * Response type wrapping a list of ICQueryCustomerRiskLevelOutputDetail records. The list exists
 * from construction and has no setter, so callers add records to it rather than assigning a new
 * list.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryCustomerRiskLevelOutput :ICBaseOutput
	{
		
	private IList<ICQueryCustomerRiskLevelOutputDetail> detail=new List<ICQueryCustomerRiskLevelOutputDetail>();
	public ICQueryCustomerRiskLevelOutput(){
	}

	public virtual IList<ICQueryCustomerRiskLevelOutputDetail> Detail
	{
		get { return detail; }	
	}
	}

}
