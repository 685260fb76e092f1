/*
 * Response type holding a list of ICBankSeatQueryOutputDetail records. The list is created along
 * with the object and exposed through a getter with no setter, so callers fill it in place rather
 * than replacing it.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICBankSeatQueryOutput :ICBaseOutput
	{
		
	private IList<ICBankSeatQueryOutputDetail> detail=new List<ICBankSeatQueryOutputDetail>();
	public ICBankSeatQueryOutput(){
	}

	public virtual IList<ICBankSeatQueryOutputDetail> Detail
	{
		get { return detail; }	
	}
	}

}
