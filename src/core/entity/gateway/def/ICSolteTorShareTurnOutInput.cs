/*
 * Request object naming a customer, a TurnOutPassword, an outgoing fund code, share type and
 * transactions account, a Double Amount and an incoming transactions account; the constructor sets
 * Z_funcCode to "c1u".
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICSolteTorShareTurnOutInput : ICBaseInput
{
		public ICSolteTorShareTurnOutInput()
	    {
	    	this.Z_funcCode = "c1u";
	    }
		private System.String customerNo;
		public virtual System.String CustomerNo{get{return customerNo;}set{customerNo = value;}}
		/// <summary>
		/// Held as a plain string property like the other fields.
		/// </summary>
		private System.String turnOutPassword;
		public virtual System.String TurnOutPassword{get{return turnOutPassword;}set{turnOutPassword = value;}}
		private System.String outFundCode;
		public virtual System.String OutFundCode{get{return outFundCode;}set{outFundCode = value;}}
		private System.String outShareType;
		public virtual System.String OutShareType{get{return outShareType;}set{outShareType = value;}}
		private System.String outTransactionsAccount;
		public virtual System.String OutTransactionsAccount{get{return outTransactionsAccount;}set{outTransactionsAccount = value;}}
		/// <summary>
		/// Amount is a Double that defaults to 0.0, so an unset amount cannot be told apart from
		/// zero.
		/// </summary>
		private System.Double amount;
		public virtual System.Double Amount{get{return amount;}set{amount = value;}}
		/// <summary>
		/// The incoming account is separate from OutTransactionsAccount, and nothing here compares
		/// the two.
		/// </summary>
		private System.String inTransactionsAccount;
		public virtual System.String InTransactionsAccount{get{return inTransactionsAccount;}set{inTransactionsAccount = value;}}
}
}
