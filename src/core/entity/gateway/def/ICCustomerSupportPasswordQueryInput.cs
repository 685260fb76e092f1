/*
 * Request type with two string properties, a login account type and a login account, both null
 * until assigned. The constructor fixes the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICCustomerSupportPasswordQueryInput :ICBaseInput
	{
		
	private string loginAccountType;

	private string loginAccount;
	public ICCustomerSupportPasswordQueryInput(){
		this.Z_funcCode="u0v";	
	}

	public virtual string LoginAccountType
	{
		get { return loginAccountType; }
		set { this.loginAccountType = value; }
	}

	public virtual string LoginAccount
	{
		get { return loginAccount; }
		set { this.loginAccount = value; }
	}
	}

}
