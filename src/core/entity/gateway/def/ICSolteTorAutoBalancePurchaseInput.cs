/*
 * Request object carrying a customer number, a project name, a transactions account, string up and
 * down limits, a FundCode with three numbered fund codes and NormalScale strings, a FundCount and
 * a TerminationDate; Z_funcCode is stamped as "c1x". It has no AgreementNo, which is the only
 * field ICSolteTorAutoBalanceModifyInput adds to this list.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICSolteTorAutoBalancePurchaseInput : ICBaseInput
{
		public ICSolteTorAutoBalancePurchaseInput()
	    {
	    	this.Z_funcCode = "c1x";
	    }
		private System.String customerNo;
		public virtual System.String CustomerNo{get{return customerNo;}set{customerNo = value;}}
		private System.String projectName;
		public virtual System.String ProjectName{get{return projectName;}set{projectName = value;}}
		private System.String transactionsAccount;
		public virtual System.String TransactionsAccount{get{return transactionsAccount;}set{transactionsAccount = value;}}
		/// <summary>
		/// The limits are plain strings, so their format and whether UpLimit exceeds DownLimit are
		/// left to the receiver.
		/// </summary>
		private System.String upLimit;
		public virtual System.String UpLimit{get{return upLimit;}set{upLimit = value;}}
		private System.String downLimit;
		public virtual System.String DownLimit{get{return downLimit;}set{downLimit = value;}}
		private System.String fundCode;
		public virtual System.String FundCode{get{return fundCode;}set{fundCode = value;}}
		private System.String fundCode1;
		public virtual System.String FundCode1{get{return fundCode1;}set{fundCode1 = value;}}
		private System.String fundCode2;
		public virtual System.String FundCode2{get{return fundCode2;}set{fundCode2 = value;}}
		private System.String fundCode3;
		public virtual System.String FundCode3{get{return fundCode3;}set{fundCode3 = value;}}
		/// <summary>
		/// An Int32 defaulting to 0, set independently of how many numbered fund codes are filled.
		/// </summary>
		private System.Int32 fundCount;
		public virtual System.Int32 FundCount{get{return fundCount;}set{fundCount = value;}}
		/// <summary>
		/// Each NormalScale string is numbered to match FundCode1 to FundCode3 and is stored as
		/// given.
		/// </summary>
		private System.String fund1NormalScale;
		public virtual System.String Fund1NormalScale{get{return fund1NormalScale;}set{fund1NormalScale = value;}}
		private System.String fund2NormalScale;
		public virtual System.String Fund2NormalScale{get{return fund2NormalScale;}set{fund2NormalScale = value;}}
		private System.String fund3NormalScale;
		public virtual System.String Fund3NormalScale{get{return fund3NormalScale;}set{fund3NormalScale = value;}}
		/// <summary>
		/// A value type, so it is DateTime.MinValue unless a caller assigns a date.
		/// </summary>
		private System.DateTime terminationDate;
		public virtual System.DateTime TerminationDate{get{return terminationDate;}set{terminationDate = value;}}
}
}
