/*
 * Detail record of twenty-six fields decoded from a gateway byte buffer. deserialize reads them
 * one after another through a shared readIndex: ReadLongString for most text, ReadString for the
 * state and the four fund codes, ReadDate for the two DateTime fields, ReadInteger for the four
 * counts and ReadDouble for the four amounts. The order of the calls fixes the field layout, so
 * adding, removing or reordering a property means changing deserialize at the same position.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
[Serializable]
public class ICSolteTorAutoBalanceQueryOutputDetail
{
		private System.String agreementNo;
		public virtual System.String AgreementNo{get{return agreementNo;}set{agreementNo = value;}}
		private System.DateTime registDate;
		public virtual System.DateTime RegistDate{get{return registDate;}set{registDate = value;}}
		private System.String projectName;
		public virtual System.String ProjectName{get{return projectName;}set{projectName = value;}}
		private System.String transactionsAccount;
		public virtual System.String TransactionsAccount{get{return transactionsAccount;}set{transactionsAccount = value;}}
		private System.String transactionsAccount2;
		public virtual System.String TransactionsAccount2{get{return transactionsAccount2;}set{transactionsAccount2 = value;}}
		private System.String seatnm;
		public virtual System.String Seatnm{get{return seatnm;}set{seatnm = value;}}
		private System.String state;
		public virtual System.String State{get{return state;}set{state = value;}}
		private System.Double availableBalance;
		public virtual System.Double AvailableBalance{get{return availableBalance;}set{availableBalance = value;}}
		private System.Double investIncome;
		public virtual System.Double InvestIncome{get{return investIncome;}set{investIncome = value;}}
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
		private System.Int32 fundCount;
		public virtual System.Int32 FundCount{get{return fundCount;}set{fundCount = value;}}
		private System.String fund1NormalScale;
		public virtual System.String Fund1NormalScale{get{return fund1NormalScale;}set{fund1NormalScale = value;}}
		private System.String fund2NormalScale;
		public virtual System.String Fund2NormalScale{get{return fund2NormalScale;}set{fund2NormalScale = value;}}
		private System.String fund3NormalScale;
		public virtual System.String Fund3NormalScale{get{return fund3NormalScale;}set{fund3NormalScale = value;}}
		private System.Int32 operateCount;
		public virtual System.Int32 OperateCount{get{return operateCount;}set{operateCount = value;}}
		private System.Int32 successCount;
		public virtual System.Int32 SuccessCount{get{return successCount;}set{successCount = value;}}
		private System.Int32 failCount;
		public virtual System.Int32 FailCount{get{return failCount;}set{failCount = value;}}
		/// <summary>
		/// LastOperateDate is a string read by ReadLongString, while RegistDate and TerminationDate
		/// are DateTimes read by ReadDate.
		/// </summary>
		private System.String lastOperateDate;
		public virtual System.String LastOperateDate{get{return lastOperateDate;}set{lastOperateDate = value;}}
		private System.DateTime terminationDate;
		public virtual System.DateTime TerminationDate{get{return terminationDate;}set{terminationDate = value;}}
		private System.Double incomeStat;
		public virtual System.Double IncomeStat{get{return incomeStat;}set{incomeStat = value;}}
		private System.Double endFundAssets;
		public virtual System.Double EndFundAssets{get{return endFundAssets;}set{endFundAssets = value;}}
		/// <summary>
		/// Precondition: readIndex points at this record's first field. The reference lets the
		/// readers move it, so a caller can run deserialize over successive records with the same
		/// variable.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			// The statement order mirrors the buffer layout, and each read starts wherever the
			// previous one left readIndex.
			this.AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			// ReadDate gets 8 as its size argument, both here and for TerminationDate.
			this.RegistDate = GatewayUtils.ReadDate(buf, ref readIndex,8);
			this.ProjectName = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.TransactionsAccount2 = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.Seatnm = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			// State is read with ReadString and a size argument of 1, while the four fund codes
			// below pass 6.
			this.State = GatewayUtils.ReadString(buf, ref readIndex,1);
			// All four Double fields pass the same arguments, 16 and 2, to ReadDouble.
			this.AvailableBalance = GatewayUtils.ReadDouble(buf, ref readIndex,16,2);
			this.InvestIncome = GatewayUtils.ReadDouble(buf, ref readIndex,16,2);
			this.UpLimit = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.DownLimit = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.FundCode = GatewayUtils.ReadString(buf, ref readIndex,6);
			this.FundCode1 = GatewayUtils.ReadString(buf, ref readIndex,6);
			this.FundCode2 = GatewayUtils.ReadString(buf, ref readIndex,6);
			this.FundCode3 = GatewayUtils.ReadString(buf, ref readIndex,6);
			// FundCount is read with a size argument of 1, while OperateCount, SuccessCount and
			// FailCount each use 8.
			this.FundCount = GatewayUtils.ReadInteger(buf, ref readIndex,1);
			this.Fund1NormalScale = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.Fund2NormalScale = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.Fund3NormalScale = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			// The three counters are read independently and stored exactly as returned, with no
			// relation between them checked here.
			this.OperateCount = GatewayUtils.ReadInteger(buf, ref readIndex,8);
			this.SuccessCount = GatewayUtils.ReadInteger(buf, ref readIndex,8);
			this.FailCount = GatewayUtils.ReadInteger(buf, ref readIndex,8);
			this.LastOperateDate = GatewayUtils.ReadLongString(buf, ref readIndex,2);
			this.TerminationDate = GatewayUtils.ReadDate(buf, ref readIndex,8);
			this.IncomeStat = GatewayUtils.ReadDouble(buf, ref readIndex,16,2);
			// This is the last read; whatever readIndex holds afterwards is where the caller's
			// next read in buf begins.
			this.EndFundAssets = GatewayUtils.ReadDouble(buf, ref readIndex,16,2);
		}
}
}
