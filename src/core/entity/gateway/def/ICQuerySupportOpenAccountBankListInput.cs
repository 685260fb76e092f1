/*
 * Request type with a single PromotionFlag string, a property name shared with both open-account
 * requests. The constructor fixes the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQuerySupportOpenAccountBankListInput :ICBaseInput
	{
		
	private string promotionFlag;
	public ICQuerySupportOpenAccountBankListInput(){
		this.Z_funcCode="n0t";	
	}

	public virtual string PromotionFlag
	{
		get { return promotionFlag; }
		set { this.promotionFlag = value; }
	}
	}

}
