/*
 * Request to create a transfer-by-appointment agreement. It names an out side and an in side, each
 * a product code, share type and transaction account, plus an amount, a style and an appointment
 * date. It combines the out/in pair of the redemption-to-subscription request with the four
 * condition strings of the redemption update request: index code, product code, binary operation
 * and expected value. The constructor sets the inherited function code, and every property stores
 * its value with no checks.
 */
using System; 
 
using weldavan.quarelio.fund.core.entity.gateway.util; 
 
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
	/// <summary> 
	/// 对外产品预约服务输入类 
	/// </summary> 
	[Serializable]
	public class ICFundAppointmentTransferInput : ICBaseInput { 
 
		// 客户号 
		private string customerNo; 
 
		// 预约名称 
		private string appointmentName; 
 
		// 转出产品 
		private string outFundCode; 
 
		// 转出份额类别 
		private string outShareType; 
 
		// 转出交易账户 
		private string outTransactionsAccount; 
 
		// 转出金额 
		private double amount; 
 
		// 转入产品 
		private string inFundCode; 
 
		// 转入份额类别 
		private string inShareType; 
 
		// 转入交易账户 
		private string inTransactionsAccount; 
 
		// 转换方式 
		private string appointmentStyle; 
 
		// 指标条件 
		private string indexCodeCondition; 
 
		// 产品代码条件 
		private string fundCodeCondition; 
 
		// 二元运算条件 
		private string binaryOperation; 
 
		// 预期值条件 
		private string expectValueCondition; 
 
		// 预约起止日 
		private DateTime appointmentTerminationDate; 
 
 
		public ICFundAppointmentTransferInput() { 
			// Each instance carries this code from construction. The matching update request sets
			// its own, different code.
			Z_funcCode = "c0c"; 
		} 
		
         
        /// <summary>
        /// 客户号
        /// </summary>
		public virtual string CustomerNo {
			get{return customerNo;}
			set{customerNo = value;}
		}
		
         
		public virtual string AppointmentName {
			get{return appointmentName;}
			set{appointmentName = value;}
		}
		
         
		public virtual string OutFundCode {
			get{return outFundCode;}
			set{outFundCode = value;}
		}
		
         
		public virtual string OutShareType {
			get{return outShareType;}
			set{outShareType = value;}
		}
		
         
		public virtual string OutTransactionsAccount {
			get{return outTransactionsAccount;}
			set{outTransactionsAccount = value;}
		}
		
         
		/// <summary>
		/// Amount is a double with no range check, so zero or negative values are stored unchanged.
		/// </summary>
		public virtual double Amount {
			get{return amount;}
			set{amount = value;}
		}
		
         
		public virtual string InFundCode {
			get{return inFundCode;}
			set{inFundCode = value;}
		}
		
         
		public virtual string InShareType {
			get{return inShareType;}
			set{inShareType = value;}
		}
		
         
		public virtual string InTransactionsAccount {
			get{return inTransactionsAccount;}
			set{inTransactionsAccount = value;}
		}
		
         
		public virtual string AppointmentStyle {
			get{return appointmentStyle;}
			set{appointmentStyle = value;}
		}
		
         
		/// <summary>
		/// The condition is kept as four separate strings. Nothing here requires all four to be set
		/// together, so a partly filled condition is stored as given.
		/// </summary>
		public virtual string IndexCodeCondition {
			get{return indexCodeCondition;}
			set{indexCodeCondition = value;}
		}
		
         
		public virtual string FundCodeCondition {
			get{return fundCodeCondition;}
			set{fundCodeCondition = value;}
		}
		
         
		public virtual string BinaryOperation {
			get{return binaryOperation;}
			set{binaryOperation = value;}
		}
		
         
		public virtual string ExpectValueCondition {
			get{return expectValueCondition;}
			set{expectValueCondition = value;}
		}
		
         
		public virtual DateTime AppointmentTerminationDate {
			get{return appointmentTerminationDate;}
			set{appointmentTerminationDate = value;}
		}
	} 
} 
