/*
 * Result object with an agreement number, an accept time and a transactions date, the same three
 * fields as ICSolteTorAutoBalanceModifyOutput and ICSolteTorAutoBalanceStateUpdateOutput.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICSolteTorAutoBalancePurchaseOutput : ICBaseOutput
{
		/// <summary>
		/// Null unless whatever fills the result sets it.
		/// </summary>
		private System.String agreementNo;
		public virtual System.String AgreementNo{get{return agreementNo;}set{agreementNo = value;}}
		private System.DateTime acceptTime;
		public virtual System.DateTime AcceptTime{get{return acceptTime;}set{acceptTime = value;}}
		private System.DateTime transactionsDate;
		public virtual System.DateTime TransactionsDate{get{return transactionsDate;}set{transactionsDate = value;}}
}
}
