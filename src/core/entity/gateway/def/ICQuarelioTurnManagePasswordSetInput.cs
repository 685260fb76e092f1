/*
 * Request object carrying a customer number, a new password and a NeedValidCodeCheck value; the
 * constructor sets Z_funcCode to "c1t".
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICQuarelioTurnManagePasswordSetInput : ICBaseInput
{
		public ICQuarelioTurnManagePasswordSetInput()
	    {
	    	this.Z_funcCode = "c1t";
	    }
		private System.String customerNo;
		public virtual System.String CustomerNo{get{return customerNo;}set{customerNo = value;}}
		private System.String theNewPassword;
		public virtual System.String TheNewPassword{get{return theNewPassword;}set{theNewPassword = value;}}
		/// <summary>
		/// This is a string, not a bool, so whatever flag values the gateway expects are passed
		/// through unchanged.
		/// </summary>
		private System.String needValidCodeCheck;
		public virtual System.String NeedValidCodeCheck{get{return needValidCodeCheck;}set{needValidCodeCheck = value;}}
}
}
