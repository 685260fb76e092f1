/*
 * Request type carrying a login account type, a login account and two password strings, each a
 * plain settable string. The constructor fixes the inherited Z_funcCode. No property trims, checks
 * or rejects its value, so null, empty or duplicate values pass through unchanged to whatever
 * reads the object.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICCustomerPasswordSetInput :ICBaseInput
	{
		
	private string loginAccountType;

	private string loginAccount;

	private string password;

	private string customerPasswordType;

	private string customerPassword;
	public ICCustomerPasswordSetInput(){
		// Assigned in the constructor, so every new instance carries this code before any property
		// is set.
		this.Z_funcCode="u0u";	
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

	public virtual string Password
	{
		get { return password; }
		set { this.password = value; }
	}

	public virtual string CustomerPasswordType
	{
		get { return customerPasswordType; }
		set { this.customerPasswordType = value; }
	}

	public virtual string CustomerPassword
	{
		get { return customerPassword; }
		set { this.customerPassword = value; }
	}
	}

}
