/*
 * Request object naming a customer, an application number and a transactions date; the constructor
 * stamps the inherited Z_funcCode as "c1p".
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICQuarelioQueryPayStateInput : ICBaseInput
{
		public ICQuarelioQueryPayStateInput()
	    {
	    	this.Z_funcCode = "c1p";
	    }
		private System.String customerNo;
		public virtual System.String CustomerNo{get{return customerNo;}set{customerNo = value;}}
		private System.String applicationNo;
		public virtual System.String ApplicationNo{get{return applicationNo;}set{applicationNo = value;}}
		/// <summary>
		/// DateTime is a value type, so if it is never set it holds DateTime.MinValue rather than
		/// null, and callers must assign it explicitly.
		/// </summary>
		private System.DateTime transactionsDate;
		public virtual System.DateTime TransactionsDate{get{return transactionsDate;}set{transactionsDate = value;}}
}
}
