/*
 * Request object for one gateway call that carries only a customer number; its constructor stamps
 * the inherited Z_funcCode as "c1o".
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICQuarelioQueryCanScoreFundListInfoInput : ICBaseInput
{
		public ICQuarelioQueryCanScoreFundListInfoInput()
	    {
	    	// Set here so every new instance already has its code and callers need not set it; the
	    	// other input classes here each set a different one.
	    	this.Z_funcCode = "c1o";
	    }
		private System.String customerNo;
		public virtual System.String CustomerNo{get{return customerNo;}set{customerNo = value;}}
}
}
