/*
 * Describes one transfer agreement row from an agreement query, with a fund being switched out and
 * one being switched in, and fills itself from a raw byte buffer. deserialize reads every field in
 * a fixed order through GatewayUtils and passes readIndex by reference to each reader, so the
 * cursor carries on across all the fields. The layout follows the redeem detail but splits the
 * fund, share type and account into out and in sides, and it adds a flag and two trailing amounts.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
//C0J 定投协议查询
//W.转换定投协议
	/// <summary>
	/// 定投协议查询业务转换定投明细输出Bean
	/// @version 1.0 (2013-03-18)
	/// </summary>
	[Serializable]
	public class ICFundFixedInvestmentQueryOutputTransferDetail
	{
		private string agreementNo; //CHAR(25)  定投协议编号
		private DateTime startDate; //CHAR(8)  协议起始日期
		private string projectName; //CHAR(20)  项目名称
		private string outFundCode; //CHAR(6)  转出基金代码
		private string outShareType; //CHAR(1)  转出基金份额类别
		private string outTransactionsAccount; //CHAR(20)  转出交易账户
		private double amount; //NUMBER(16,2)  定投金额
		private string inFundCode; //CHAR(6)  转入基金代码
		private string inShareType; //CHAR(1)  转入基金份额类别
		private string inTransactionsAccount; //CHAR(20)  转入交易账户
		private string cycleUnit; //CHAR(1)  定投周期单位
		private string cycleValue; //CHAR(2)  定投周期
		private string transactionsDate; //CHAR(2)  定投日期
		private string separatelyCalculateFlag; //CHAR(1)  审核中标志
		private DateTime terminationDate; //CHAR(8)  终止日期
		private string agreementState; //CHAR(1)  当前协议状态
		private int successExecuteCount; //NUMBER(8,0)  成功执行次数
		private int failExecuteCount; //NUMBER(8,0)  失败执行次数
		private DateTime lastExecuteDate; //CHAR(8)  上次执行日期
		/// <summary>
		/// Filled only by deserialize, from the last two reads of the row, along with income.
		/// </summary>
		private double assetsBalance; //NUMBER(16,2)  当前持仓余额
		private double income; //NUMBER(16,2)  当前持仓收益

		
		public virtual string AgreementNo { get { return agreementNo; } set { agreementNo = value; } }
		
		public virtual DateTime StartDate { get { return startDate; } set { startDate = value; } }
		
		public virtual string ProjectName { get { return projectName; } set { projectName = value; } }
		
		public virtual string OutFundCode { get { return outFundCode; } set { outFundCode = value; } }
		
		public virtual string OutShareType { get { return outShareType; } set { outShareType = value; } }
		
		public virtual string OutTransactionsAccount { get { return outTransactionsAccount; } set { outTransactionsAccount = value; } }
		
		public virtual double Amount { get { return amount; } set { amount = value; } }
		
		public virtual string InFundCode { get { return inFundCode; } set { inFundCode = value; } }
		
		public virtual string InShareType { get { return inShareType; } set { inShareType = value; } }
		
		public virtual string InTransactionsAccount { get { return inTransactionsAccount; } set { inTransactionsAccount = value; } }
		
		public virtual string CycleUnit { get { return cycleUnit; } set { cycleUnit = value; } }
		
		public virtual string CycleValue { get { return cycleValue; } set { cycleValue = value; } }
		
		public virtual string TransactionsDate { get { return transactionsDate; } set { transactionsDate = value; } }
		
		public virtual string SeparatelyCalculateFlag { get { return separatelyCalculateFlag; } set { separatelyCalculateFlag = value; } }
		
		public virtual DateTime TerminationDate { get { return terminationDate; } set { terminationDate = value; } }
		
		public virtual string AgreementState { get { return agreementState; } set { agreementState = value; } }
		
		public virtual int SuccessExecuteCount { get { return successExecuteCount; } set { successExecuteCount = value; } }
		
		public virtual int FailExecuteCount { get { return failExecuteCount; } set { failExecuteCount = value; } }
		
		public virtual DateTime LastExecuteDate { get { return lastExecuteDate; } set { lastExecuteDate = value; } }
		
		public virtual double AssetsBalance { get { return assetsBalance; } set { assetsBalance = value; } }
		
		public virtual double Income { get { return income; } set { income = value; } }

 		
		/// <summary>
		/// Assigns twenty-one properties from buf starting at readIndex. The order of these lines
		/// is the byte layout, so any reordering moves every later field onto the wrong bytes.
		/// </summary>
		public virtual void deserialize(Byte[] buf, ref int readIndex)
		{
			// Variable-width text fields (agreement number, project name and both trading
			// accounts) use ReadLongString with the argument 2 rather than their listed widths.
			this.AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.StartDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			this.ProjectName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// The out side comes before the amount and the in side after it, each as fund code
			// (width 6) and then share type (width 1).
			this.OutFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
			this.OutShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
			// The out trading account is read before the amount and the in trading account after
			// the in fund, so the two account reads are not adjacent.
			this.OutTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16,2);
			// Same widths as the out fund code and share type.
			this.InFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
			this.InShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
			this.InTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.CycleUnit = GatewayUtils.ReadString(buf, ref readIndex, 1);
			this.CycleValue = GatewayUtils.ReadString(buf, ref readIndex, 2);
			this.TransactionsDate = GatewayUtils.ReadString(buf, ref readIndex, 2);
			// Present here but not in the redeem detail layout, so the redeem detail's termination
			// date starts at a different offset.
			this.SeparatelyCalculateFlag = GatewayUtils.ReadString(buf, ref readIndex, 1);
			this.TerminationDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			this.AgreementState = GatewayUtils.ReadString(buf, ref readIndex, 1);
			// Width 8, matching NUMBER(8,0), so at most 99,999,999 fits in the int.
			this.SuccessExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
			this.FailExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
			this.LastExecuteDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			// Both closing amounts use 16 and 2, like Amount, and are stored as doubles.
			this.AssetsBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16,2);
			// The last read; readIndex now points past this row.
			this.Income = GatewayUtils.ReadDouble(buf, ref readIndex, 16,2);
			
		}
		
	}
}
