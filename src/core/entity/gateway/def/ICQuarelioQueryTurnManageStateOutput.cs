/*
 * Result object made of seven plain properties: an open flag and an open account as strings, a
 * remaining verify count, three DateTimes and an application number. Nothing here parses or
 * validates them.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICQuarelioQueryTurnManageStateOutput : ICBaseOutput
{
		private System.String openFlag;
		public virtual System.String OpenFlag{get{return openFlag;}set{openFlag = value;}}
		private System.String openTransactionsAccount;
		public virtual System.String OpenTransactionsAccount{get{return openTransactionsAccount;}set{openTransactionsAccount = value;}}
		/// <summary>
		/// An Int32 that defaults to 0 when it is not set, so a count of 0 cannot be told apart
		/// from a value that was never filled.
		/// </summary>
		private System.Int32 remainVerifyCount;
		public virtual System.Int32 RemainVerifyCount{get{return remainVerifyCount;}set{remainVerifyCount = value;}}
		/// <summary>
		/// Like TransactionsDate and AcceptTime below, this defaults to DateTime.MinValue when
		/// unset.
		/// </summary>
		private System.DateTime startVerifyTime;
		public virtual System.DateTime StartVerifyTime{get{return startVerifyTime;}set{startVerifyTime = value;}}
		private System.DateTime transactionsDate;
		public virtual System.DateTime TransactionsDate{get{return transactionsDate;}set{transactionsDate = value;}}
		private System.String applicationNo;
		public virtual System.String ApplicationNo{get{return applicationNo;}set{applicationNo = value;}}
		private System.DateTime acceptTime;
		public virtual System.DateTime AcceptTime{get{return acceptTime;}set{acceptTime = value;}}
}
}
