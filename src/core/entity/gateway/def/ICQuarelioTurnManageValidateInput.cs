/*
 * Request object carrying a customer number and a ValidSum amount; the constructor sets Z_funcCode
 * to "c1s".
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICQuarelioTurnManageValidateInput : ICBaseInput
{
		public ICQuarelioTurnManageValidateInput()
	    {
	    	this.Z_funcCode = "c1s";
	    }
		private System.String customerNo;
		public virtual System.String CustomerNo{get{return customerNo;}set{customerNo = value;}}
		/// <summary>
		/// A Double, so it defaults to 0.0 and holds the amount with binary floating-point
		/// precision.
		/// </summary>
		private System.Double validSum;
		public virtual System.Double ValidSum{get{return validSum;}set{validSum = value;}}
}
}
