/*
 * Request object naming a customer, an agreement and an OperateType string, with Z_funcCode set to
 * "c1v" in the constructor.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICSolteTorAutoBalanceStateUpdateInput : ICBaseInput
{
		public ICSolteTorAutoBalanceStateUpdateInput()
	    {
	    	this.Z_funcCode = "c1v";
	    }
		private System.String customerNo;
		public virtual System.String CustomerNo{get{return customerNo;}set{customerNo = value;}}
		private System.String agreementNo;
		public virtual System.String AgreementNo{get{return agreementNo;}set{agreementNo = value;}}
		/// <summary>
		/// OperateType is a free string, and this class does not limit which values it may hold.
		/// </summary>
		private System.String operateType;
		public virtual System.String OperateType{get{return operateType;}set{operateType = value;}}
}
}
