using System;

using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
    /// 【基金-拟客户自行下载】基金收益申购应答（c0R）
	/// </summary>
    [Serializable]
    public class ICFundIncomeRechargeOutput : ICBaseOutput
    {
		
		/// <summary>
        /// 【业务申请编号】
		/// </summary>
		private string applicationNo;
		
		/// <summary>
        /// 【交易日期】
		/// </summary>
		private DateTime transactionsDate;
		
		/// <summary>
		/// 【业务申请编号】
		/// </summary>
		public virtual string ApplicationNo{
			get{return applicationNo;}
			set{this.applicationNo = value;}
		}
		
		/// <summary>
		/// 【交易日期】
		/// </summary>
		public virtual DateTime TransactionsDate{
			// The reply's transaction date is a DateTime. It stays DateTime.MinValue when the
			// reply leaves it unset, and the request side has no date field.
			get{return transactionsDate;}
			set{this.transactionsDate = value;}
		}
		
    }
}
