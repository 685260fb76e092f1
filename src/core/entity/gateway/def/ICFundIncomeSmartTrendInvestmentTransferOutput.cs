using System;

using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
    /// 【基金-拟客户自行下载】基金收益智能趋势定投转换应答（c0P）
	/// </summary>
    [Serializable]
    public class ICFundIncomeSmartTrendInvestmentTransferOutput : ICBaseOutput
    {
		
		/// <summary>
        /// 【协议号】
		/// </summary>
		private string agreementNo;
		
		/// <summary>
        /// 【协议受理时间】
		/// </summary>
		private DateTime acceptTime;
		
		/// <summary>
        /// 【转出基金交易账户】
		/// </summary>
		private string transactionsAccount;
		
		/// <summary>
        /// 【转出基金实际交易人姓名】
		/// </summary>
		private string realTransactionsName;
		
		/// <summary>
        /// 【转出基金交易日期】
		/// </summary>
		private DateTime transactionsDate;
		
		/// <summary>
		/// 【协议号】
		/// </summary>
		public virtual string AgreementNo{
			// The reply describes only the outgoing side: one account, one name and one date for
			// the seed fund. Nothing here covers the two incoming funds.
			get{return agreementNo;}
			set{this.agreementNo = value;}
		}
		
		/// <summary>
		/// 【协议受理时间】
		/// </summary>
		public virtual DateTime AcceptTime{
			// AcceptTime and TransactionsDate are both DateTime and stay DateTime.MinValue if the
			// reply does not fill them.
			get{return acceptTime;}
			set{this.acceptTime = value;}
		}
		
		/// <summary>
		/// 【转出基金交易账户】
		/// </summary>
		public virtual string TransactionsAccount{
			get{return transactionsAccount;}
			set{this.transactionsAccount = value;}
		}
		
		/// <summary>
		/// 【转出基金实际交易人姓名】
		/// </summary>
		public virtual string RealTransactionsName{
			get{return realTransactionsName;}
			set{this.realTransactionsName = value;}
		}
		
		/// <summary>
		/// 【转出基金交易日期】
		/// </summary>
		public virtual DateTime TransactionsDate{
			get{return transactionsDate;}
			set{this.transactionsDate = value;}
		}
		
    }
}
