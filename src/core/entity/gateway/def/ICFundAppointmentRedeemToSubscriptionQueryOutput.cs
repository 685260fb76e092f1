/*
 * Holds the result of the redemption-to-subscription agreement query as two lists: agreement
 * detail rows and transaction account rows. Each list is created empty with the instance and
 * exposed through a getter-only property. Callers fill a list by adding to the object that
 * property returns, because there is no setter to swap in a new one. A caller that adds nothing
 * sees an empty list, not null.
 */
using System; 
using System.Collections.Generic; 
 
using weldavan.quarelio.fund.core.entity.gateway.util; 
 
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
	/// <summary> 
	/// 对外查询产品预约赎回转申购协议输出类 
	/// </summary> 
	[Serializable]
	public class ICFundAppointmentRedeemToSubscriptionQueryOutput : ICBaseOutput { 
 
		// 对外查询产品预约赎回转申购协议 
		private IList<ICFundAppointmentRedeemToSubscriptionQueryOutputDetail> detail = new List<ICFundAppointmentRedeemToSubscriptionQueryOutputDetail>(); 
 
		// 交易账号列表 
		private IList<ICFundTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundTransactionsAccountDetail>(); 
        
		public ICFundAppointmentRedeemToSubscriptionQueryOutput() { 
		} 
		
              
        
        /// <summary>
        ///  对外查询产品预约赎回转申购协议
        /// </summary>
        public virtual IList<ICFundAppointmentRedeemToSubscriptionQueryOutputDetail> Detail { 
			get{return detail;} 
		} 
		
              
        
        /// <summary>
        /// 交易账号列表
        /// </summary>
        public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail { 
			get{return transactionsAccountDetail;} 
		} 
	} 
} 
