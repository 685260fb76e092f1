/*
 * Response type adding one settable string, SupportTypeList, to ICBaseOutput; it stays null until
 * assigned.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICCustomerSupportPasswordQueryOutput :ICBaseOutput
	{
		
	private string supportTypeList;
	public ICCustomerSupportPasswordQueryOutput(){
	}

	public virtual string SupportTypeList
	{
		get { return supportTypeList; }
		set { this.supportTypeList = value; }
	}
	}

}
