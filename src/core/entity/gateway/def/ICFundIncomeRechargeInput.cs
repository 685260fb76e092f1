using System;

using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
    /// 【基金-拟客户自行下载】基金收益申购请求（c0R）
	/// </summary>
    [Serializable]
    public class ICFundIncomeRechargeInput : ICBaseInput
    {
		
		/// <summary>
        /// 【客户号】
		/// </summary>
		private string customerNo;
		
		/// <summary>
        /// 【交易账户】
		/// </summary>
		private string transactionsAccount;
		
		/// <summary>
        /// 【申购类型】(X：普通申购、0：基金定投、1：基金盈)
		/// </summary>
		private string rechargeType;
		
		/// <summary>
        /// 【基金代码】
		/// </summary>
		private string fundCode;
		
		/// <summary>
        /// 【申购金额】
		/// </summary>
		private double amount;
		
		/// <summary>
		/// 【客户号】
		/// </summary>
		public virtual string CustomerNo{
			get{return customerNo;}
			set{this.customerNo = value;}
		}
		
		/// <summary>
		/// 【交易账户】
		/// </summary>
		public virtual string TransactionsAccount{
			get{return transactionsAccount;}
			set{this.transactionsAccount = value;}
		}
		
		/// <summary>
		/// 【申购类型】(X：普通申购、0：基金定投、1：基金盈)
		/// </summary>
		public virtual string RechargeType{
			// The type codes are strings. The normal purchase is the letter "X" and the others are
			// the characters "0" and "1", not numbers.
			get{return rechargeType;}
			set{this.rechargeType = value;}
		}
		
		/// <summary>
		/// 【基金代码】
		/// </summary>
		public virtual string FundCode{
			get{return fundCode;}
			set{this.fundCode = value;}
		}
		
		/// <summary>
		/// 【申购金额】
		/// </summary>
		public virtual double Amount{
			get{return amount;}
			set{this.amount = value;}
		}
		
        /// <summary>
        /// 初始化
        /// </summary>
        public ICFundIncomeRechargeInput()
		{
			// Tags the request as c0R. The matching reply, ICFundIncomeRechargeOutput, has no
			// constructor of its own and sets no code.
			Z_funcCode = "c0R";
		}
    }
}
