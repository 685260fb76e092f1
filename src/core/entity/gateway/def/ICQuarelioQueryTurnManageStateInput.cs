/*
 * Request object carrying only a customer number; its constructor stamps the inherited Z_funcCode
 * as "c1q".
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICQuarelioQueryTurnManageStateInput : ICBaseInput
{
		public ICQuarelioQueryTurnManageStateInput()
	    {
	    	this.Z_funcCode = "c1q";
	    }
		/// <summary>
		/// Null until assigned; nothing in this class checks it before use.
		/// </summary>
		private System.String customerNo;
		public virtual System.String CustomerNo{get{return customerNo;}set{customerNo = value;}}
}
}
