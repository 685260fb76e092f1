/*
 * Request for querying redemption-to-subscription agreements by customer number alone. The
 * constructor sets the inherited function code, and CustomerNo is stored without any check.
 */
using System; 
 
using weldavan.quarelio.fund.core.entity.gateway.util; 
 
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
				/// <summary> 
	/// 对外查询产品预约赎回转申购协议输入类 
	/// </summary> 
	[Serializable]
	public class ICFundAppointmentRedeemToSubscriptionQueryInput : ICBaseInput { 
 
		// 客户号 
		private string customerNo; 
 
 
		public ICFundAppointmentRedeemToSubscriptionQueryInput() { 
			Z_funcCode = "c0e"; 
		} 
		
         
        /// <summary>
        /// 客户号
        /// </summary>
		public virtual string CustomerNo {
			get{return customerNo;}
			set{customerNo = value;}
		}
	} 
} 
