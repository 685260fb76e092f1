using System;

using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
    /// 【基金-拟客户自行下载】基金收益智能趋势约误转换修改请求（c0Q）
	/// </summary>
    [Serializable]
    public class ICFundIncomeSmartTrendInvestmentTransferUpdateInput : ICBaseInput
    {
		
		/// <summary>
        /// 【客户号】
		/// </summary>
		private string customerNo;
		
		/// <summary>
        /// 【协议号】
		/// </summary>
		private string agreementNo;
		
		/// <summary>
        /// 【转出场内基金代码】
		/// </summary>
		private string seedFundCode;
		
		/// <summary>
        /// 【转出基金份额类别】
		/// </summary>
		private string seedShareType;
		
		/// <summary>
        /// 【转出场内交易账户】
		/// </summary>
		private string seedTransactionsAccount;
		
		/// <summary>
        /// 【转入场内基金代码（高风险）】
		/// </summary>
		private string highRiskFundCode;
		
		/// <summary>
        /// 【转入基金份额类别（高风险）】
		/// </summary>
		private string highRiskShareType;
		
		/// <summary>
        /// 【转入场内交易账户（高风险）】
		/// </summary>
		private string highRiskTransactionsAccount;
		
		/// <summary>
        /// 【转入场内基金代码（低风险）】
		/// </summary>
		private string lowRiskFundCode;
		
		/// <summary>
        /// 【转入基金份额类别（低风险）】
		/// </summary>
		private string lowRiskShareType;
		
		/// <summary>
        /// 【转入场内交易账户（低风险）】
		/// </summary>
		private string lowRiskTransactionsAccount;
		
		/// <summary>
        /// 【周期类型】
		/// </summary>
		private string cycleUnit;
		
		/// <summary>
        /// 【周期值】
		/// </summary>
		private string cycleValue;
		
		/// <summary>
        /// 【交易日期】
		/// </summary>
		private string transactionsDate;
		
		/// <summary>
        /// 【参照指数代码】
		/// </summary>
		private string referenceIndexCode;
		
		/// <summary>
        /// 【普通均线】
		/// </summary>
		private string shortAverage;
		
		/// <summary>
        /// 【加权均线】
		/// </summary>
		private string mediumAverage;
		
		/// <summary>
        /// 【指数均线】
		/// </summary>
		private string longAverage;
		
		/// <summary>
        /// 【触发方式】
		/// </summary>
		private string triggerStyle;
		
		/// <summary>
        /// 【金额/份额】
		/// </summary>
		private double amount;
		
		/// <summary>
        /// 【单独计算标志】
		/// </summary>
		private string separatelyCalculateFlag;
		
		/// <summary>
        /// 【协议终止日期】
		/// </summary>
		private DateTime terminationDate;
		
		/// <summary>
		/// 【客户号】
		/// </summary>
		public virtual string CustomerNo{
			// This request carries the same seed, high-risk and low-risk fields as the c0P
			// request, plus AgreementNo and Amount, and has no AppointmentName. Keep the shared
			// fields in step with ICFundIncomeSmartTrendInvestmentTransferInput.
			get{return customerNo;}
			set{this.customerNo = value;}
		}
		
		/// <summary>
		/// 【协议号】
		/// </summary>
		public virtual string AgreementNo{
			// AgreementNo ties this change to an existing agreement; the creation request has no
			// such field.
			get{return agreementNo;}
			set{this.agreementNo = value;}
		}
		
		/// <summary>
		/// 【转出场内基金代码】
		/// </summary>
		public virtual string SeedFundCode{
			get{return seedFundCode;}
			set{this.seedFundCode = value;}
		}
		
		/// <summary>
		/// 【转出基金份额类别】
		/// </summary>
		public virtual string SeedShareType{
			get{return seedShareType;}
			set{this.seedShareType = value;}
		}
		
		/// <summary>
		/// 【转出场内交易账户】
		/// </summary>
		public virtual string SeedTransactionsAccount{
			get{return seedTransactionsAccount;}
			set{this.seedTransactionsAccount = value;}
		}
		
		/// <summary>
		/// 【转入场内基金代码（高风险）】
		/// </summary>
		public virtual string HighRiskFundCode{
			get{return highRiskFundCode;}
			set{this.highRiskFundCode = value;}
		}
		
		/// <summary>
		/// 【转入基金份额类别（高风险）】
		/// </summary>
		public virtual string HighRiskShareType{
			get{return highRiskShareType;}
			set{this.highRiskShareType = value;}
		}
		
		/// <summary>
		/// 【转入场内交易账户（高风险）】
		/// </summary>
		public virtual string HighRiskTransactionsAccount{
			get{return highRiskTransactionsAccount;}
			set{this.highRiskTransactionsAccount = value;}
		}
		
		/// <summary>
		/// 【转入场内基金代码（低风险）】
		/// </summary>
		public virtual string LowRiskFundCode{
			get{return lowRiskFundCode;}
			set{this.lowRiskFundCode = value;}
		}
		
		/// <summary>
		/// 【转入基金份额类别（低风险）】
		/// </summary>
		public virtual string LowRiskShareType{
			get{return lowRiskShareType;}
			set{this.lowRiskShareType = value;}
		}
		
		/// <summary>
		/// 【转入场内交易账户（低风险）】
		/// </summary>
		public virtual string LowRiskTransactionsAccount{
			get{return lowRiskTransactionsAccount;}
			set{this.lowRiskTransactionsAccount = value;}
		}
		
		/// <summary>
		/// 【周期类型】
		/// </summary>
		public virtual string CycleUnit{
			get{return cycleUnit;}
			set{this.cycleUnit = value;}
		}
		
		/// <summary>
		/// 【周期值】
		/// </summary>
		public virtual string CycleValue{
			get{return cycleValue;}
			set{this.cycleValue = value;}
		}
		
		/// <summary>
		/// 【交易日期】
		/// </summary>
		public virtual string TransactionsDate{
			// As in the c0P request, the transaction date is a string rather than a DateTime.
			get{return transactionsDate;}
			set{this.transactionsDate = value;}
		}
		
		/// <summary>
		/// 【参照指数代码】
		/// </summary>
		public virtual string ReferenceIndexCode{
			get{return referenceIndexCode;}
			set{this.referenceIndexCode = value;}
		}
		
		/// <summary>
		/// 【普通均线】
		/// </summary>
		public virtual string ShortAverage{
			get{return shortAverage;}
			set{this.shortAverage = value;}
		}
		
		/// <summary>
		/// 【加权均线】
		/// </summary>
		public virtual string MediumAverage{
			get{return mediumAverage;}
			set{this.mediumAverage = value;}
		}
		
		/// <summary>
		/// 【指数均线】
		/// </summary>
		public virtual string LongAverage{
			get{return longAverage;}
			set{this.longAverage = value;}
		}
		
		/// <summary>
		/// 【触发方式】
		/// </summary>
		public virtual string TriggerStyle{
			get{return triggerStyle;}
			set{this.triggerStyle = value;}
		}
		
		/// <summary>
		/// 【金额/份额】
		/// </summary>
		public virtual double Amount{
			// Amount is a double with no unit and holds either money or shares, as its label says.
			// The creation request has no counterpart field.
			get{return amount;}
			set{this.amount = value;}
		}
		
		/// <summary>
		/// 【单独计算标志】
		/// </summary>
		public virtual string SeparatelyCalculateFlag{
			get{return separatelyCalculateFlag;}
			set{this.separatelyCalculateFlag = value;}
		}
		
		/// <summary>
		/// 【协议终止日期】
		/// </summary>
		public virtual DateTime TerminationDate{
			// If never set, the termination date goes out as DateTime.MinValue. No check against
			// any other date is made here.
			get{return terminationDate;}
			set{this.terminationDate = value;}
		}
		
        /// <summary>
        /// 初始化
        /// </summary>
        public ICFundIncomeSmartTrendInvestmentTransferUpdateInput()
		{
			// c0Q tags the change request for an existing agreement; the creation request uses
			// c0P.
			Z_funcCode = "c0Q";
		}
    }
}
