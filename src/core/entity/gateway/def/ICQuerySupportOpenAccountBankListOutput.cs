/*
 * Response type wrapping a list of ICQuerySupportOpenAccountBankListOutputDetail records. The list
 * is allocated with the object and exposed only through a getter, so callers add to it rather than
 * replacing it.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQuerySupportOpenAccountBankListOutput :ICBaseOutput
	{
		
	private IList<ICQuerySupportOpenAccountBankListOutputDetail> detail=new List<ICQuerySupportOpenAccountBankListOutputDetail>();
	public ICQuerySupportOpenAccountBankListOutput(){
	}

	public virtual IList<ICQuerySupportOpenAccountBankListOutputDetail> Detail
	{
		get { return detail; }	
	}
	}

}
