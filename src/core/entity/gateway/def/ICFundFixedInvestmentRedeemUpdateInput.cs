/*
 * Carries a request to change an existing redeem agreement, keyed by AgreementNo with CustomerNo.
 * Compared with the redeem input it adds the agreement number and drops the project name. The
 * constructor sets the inherited Z_funcCode, and the other members are unchecked properties.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 修改赎回定投协议业务输入Bean
	/// @version 1.0 (2013-03-20)
	/// </summary>
	[Serializable]
	public class ICFundFixedInvestmentRedeemUpdateInput: ICBaseInput
	{
		private string customerNo; //CHAR(17)  客户号
		private string agreementNo; //CHAR(25)  定投协议编号
		private string transactionsAccount; //CHAR(20)  交易账号
		private string fundCode; //CHAR(6)  基金代码
		private string shareType; //CHAR(1)  基金份额类别
		private double amount; //NUMBER(16,2)  定投金额
		private string cycleUnit; //CHAR(1)  定投周期单位
		private string cycleValue; //CHAR(2)  定投周期
		private string transactionsDate; //CHAR(2)  定投日期
		private DateTime terminationDate; //CHAR(8)  终止日期

		public ICFundFixedInvestmentRedeemUpdateInput()
		{
			// Different from the code the redeem input sets, which keeps the change and open
			// requests apart even though they share most fields.
			Z_funcCode = "c0m";
		}
		
		public virtual string CustomerNo { get { return customerNo; } set { customerNo = value; } }
		
		public virtual string AgreementNo { get { return agreementNo; } set { agreementNo = value; } }
		
		public virtual string TransactionsAccount { get { return transactionsAccount; } set { transactionsAccount = value; } }
		
		public virtual string FundCode { get { return fundCode; } set { fundCode = value; } }
		
		public virtual string ShareType { get { return shareType; } set { shareType = value; } }
		
		public virtual double Amount { get { return amount; } set { amount = value; } }
		
		public virtual string CycleUnit { get { return cycleUnit; } set { cycleUnit = value; } }
		
		public virtual string CycleValue { get { return cycleValue; } set { cycleValue = value; } }
		
		public virtual string TransactionsDate { get { return transactionsDate; } set { transactionsDate = value; } }
		
		public virtual DateTime TerminationDate { get { return terminationDate; } set { terminationDate = value; } }
	}
}
