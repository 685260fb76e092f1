/*
 * Result object with an application number, a transactions date and a PhoneMessageID string.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICQuarelioTurnManagePasswordSetOutput : ICBaseOutput
{
		private System.String applicationNo;
		public virtual System.String ApplicationNo{get{return applicationNo;}set{applicationNo = value;}}
		/// <summary>
		/// Defaults to DateTime.MinValue if whatever fills this object never sets it.
		/// </summary>
		private System.DateTime transactionsDate;
		public virtual System.DateTime TransactionsDate{get{return transactionsDate;}set{transactionsDate = value;}}
		private System.String phoneMessageID;
		public virtual System.String PhoneMessageID{get{return phoneMessageID;}set{phoneMessageID = value;}}
}
}
