/*
 * Carries a request to open a transfer agreement that moves an amount from one fund, share type
 * and trading account to another on a schedule. Unlike the purchase and redeem inputs it has no
 * single account or fund code, and instead holds separate out and in fields. The constructor sets
 * the inherited Z_funcCode, and the other members are unchecked properties.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 转换定投协议业务输入Bean
	/// @version 1.0 (2013-03-20)
	/// </summary>
	[Serializable]
	public class ICFundFixedInvestmentTransferInput: ICBaseInput
	{
		/// <summary>
		/// There is no agreement number here; the change request for this agreement is the one that
		/// adds it.
		/// </summary>
		private string customerNo; //CHAR(17)  客户号
		private string projectName; //CHAR(20)  项目名称
		private string outFundCode; //CHAR(6)  转出基金代码
		private string outShareType; //CHAR(1)  转出基金份额类别
		/// <summary>
		/// The out and in accounts are separate fields, so the request can name a different trading
		/// account on each side.
		/// </summary>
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

		public ICFundFixedInvestmentTransferInput()
		{
			// Distinct from every other input code in this group.
			Z_funcCode = "c0n";
		}
		
		public virtual string CustomerNo { get { return customerNo; } set { customerNo = value; } }
		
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
	}
}
