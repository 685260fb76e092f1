/*
 * Request to change the state of a fixed investment agreement, naming the customer, the agreement
 * number and an operation type string. The constructor sets the inherited function code.
 * OperateType is stored as given, with no check against any set of values, so an unknown or null
 * operation type is kept unchanged.
 */
using System; 
 
using weldavan.quarelio.fund.core.entity.gateway.util; 
 
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
				/// <summary> 
	/// 对外普通定投状态修改服务输入类 
	/// </summary> 
	[Serializable]
	public class ICFundFixedInvestmentStateUpdateInput : ICBaseInput { 
 
		// 客户号 
		private string customerNo; 
 
		// 普通定投协议编号 
		private string agreementNo; 
 
		// 操作类型 
		private string operateType; 
 
 
		public ICFundFixedInvestmentStateUpdateInput() { 
			Z_funcCode = "c0h"; 
		} 
		
         
        /// <summary>
        /// 客户号
        /// </summary>
		public virtual string CustomerNo {
			get{return customerNo;}
			set{customerNo = value;}
		}
		
         
        /// <summary>
        /// 协议编号
        /// </summary>
		public virtual string AgreementNo {
			get{return agreementNo;}
			set{agreementNo = value;}
		}
		
         
		public virtual string OperateType {
			get{return operateType;}
			set{operateType = value;}
		}
	} 
} 
