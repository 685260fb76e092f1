/*
 * Describes one redeem agreement row from an agreement query and fills itself from a raw byte
 * buffer. deserialize walks the fields in a fixed order through GatewayUtils readers. The cursor
 * readIndex is passed to each reader by reference, so each reader can move it on for the next
 * field, and the caller sees where decoding stopped. The properties can also be set directly, and
 * nothing here checks their values.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
//C0J 定投协议查询
//O.赎回定投协议
	/// <summary>
	/// 定投协议查询业务赎回定投明细输出Bean
	/// @version 1.0 (2013-03-18)
	/// </summary>
	[Serializable]
	public class ICFundFixedInvestmentQueryOutputRedeemDetail
	{
		private string agreementNo; //CHAR(25)  定投协议编号
		private DateTime startDate; //CHAR(8)  协议起始日期
		private string transactionsAccount; //CHAR(20)  交易账号
		private string projectName; //CHAR(20)  项目名称
		private string fundCode; //CHAR(6)  基金代码
		private string shareType; //CHAR(1)  基金份额类别
		private double amount; //NUMBER(16,2)  定投金额
		private string cycleUnit; //CHAR(1)  定投周期单位
		private string cycleValue; //CHAR(2)  定投周期
		private string transactionsDate; //CHAR(2)  定投日期
		private DateTime terminationDate; //CHAR(8)  终止日期
		private string agreementState; //CHAR(1)  当前协议状态
		private int successExecuteCount; //NUMBER(8,0)  成功执行次数
		private int failExecuteCount; //NUMBER(8,0)  失败执行次数
		private DateTime lastExecuteDate; //CHAR(8)  上次执行日期

		
		public virtual string AgreementNo { get { return agreementNo; } set { agreementNo = value; } }
		
		public virtual DateTime StartDate { get { return startDate; } set { startDate = value; } }
		
		public virtual string TransactionsAccount { get { return transactionsAccount; } set { transactionsAccount = value; } }
		
		public virtual string ProjectName { get { return projectName; } set { projectName = value; } }
		
		public virtual string FundCode { get { return fundCode; } set { fundCode = value; } }
		
		public virtual string ShareType { get { return shareType; } set { shareType = value; } }
		
		public virtual double Amount { get { return amount; } set { amount = value; } }
		
		public virtual string CycleUnit { get { return cycleUnit; } set { cycleUnit = value; } }
		
		public virtual string CycleValue { get { return cycleValue; } set { cycleValue = value; } }
		
		public virtual string TransactionsDate { get { return transactionsDate; } set { transactionsDate = value; } }
		
		public virtual DateTime TerminationDate { get { return terminationDate; } set { terminationDate = value; } }
		
		public virtual string AgreementState { get { return agreementState; } set { agreementState = value; } }
		
		public virtual int SuccessExecuteCount { get { return successExecuteCount; } set { successExecuteCount = value; } }
		
		public virtual int FailExecuteCount { get { return failExecuteCount; } set { failExecuteCount = value; } }
		
		public virtual DateTime LastExecuteDate { get { return lastExecuteDate; } set { lastExecuteDate = value; } }

 		
		/// <summary>
		/// Assigns fifteen properties from buf starting at readIndex and returns nothing, because
		/// the object fills itself. The read order is the byte layout, so adding, removing or
		/// swapping a line shifts every field after it.
		/// </summary>
		public virtual void deserialize(Byte[] buf, ref int readIndex)
		{
			// Agreement number, trading account and project name are read with ReadLongString and
			// the argument 2, not with their listed widths of 25, 20 and 20.
			this.AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.StartDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			this.TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.ProjectName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// Fixed-width text fields pass their listed width: 6 for the fund code, 1 for the
			// share type and cycle unit, and 2 for the cycle value and schedule day.
			this.FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
			this.ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
			// Read with 16 and 2, the same figures as the NUMBER(16,2) note on the field, and
			// stored as a double.
			this.Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16,2);
			this.CycleUnit = GatewayUtils.ReadString(buf, ref readIndex, 1);
			this.CycleValue = GatewayUtils.ReadString(buf, ref readIndex, 2);
			this.TransactionsDate = GatewayUtils.ReadString(buf, ref readIndex, 2);
			this.TerminationDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			// A single character read between the termination date and the two counters.
			this.AgreementState = GatewayUtils.ReadString(buf, ref readIndex, 1);
			// Both counters are read with width 8, matching their NUMBER(8,0) notes; eight digits
			// go up to 99,999,999, well inside int's range of 2,147,483,647.
			this.SuccessExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
			this.FailExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
			// The final read. The transfer detail ends with the same dates and counters but adds a
			// flag before them and two amounts after them.
			this.LastExecuteDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			
		}
		
	}
}
