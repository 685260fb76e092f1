/*
 * Request to change a redemption-by-appointment agreement, identified by AgreementNo for a given
 * customer. Besides the transaction account, product, share type, amount and appointment style, it
 * carries a condition made of four strings: index code, product code, binary operation and
 * expected value. All four are stored as text, with no parsing or checks here. The constructor
 * sets the inherited function code, and every property is a virtual pass-through over its private
 * field.
 */
using System; 
 
using weldavan.quarelio.fund.core.entity.gateway.util; 
 
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
				/// <summary> 
	/// 对外产品预约服务修改输入类 
	/// </summary> 
	[Serializable]
	public class ICFundAppointmentRedeemUpdateInput : ICBaseInput { 
 
		// 客户号 
		private string customerNo; 
 
		// 产品预约赎回协议编号 
		private string agreementNo; 
 
		// 交易账户 
		private string transactionsAccount; 
 
		// 预约名称 
		private string appointmentName; 
 
		// 产品 
		private string fundCode; 
 
		// 份额类别 
		private string shareType; 
 
		// 金额 
		private double amount; 
 
		// 预约方式 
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
 
 
		public ICFundAppointmentRedeemUpdateInput() { 
			// Setting the code here keeps it present even when the caller assigns no other field.
			Z_funcCode = "c0b"; 
		} 
		
         
        /// <summary>
        /// 客户号
        /// </summary>
		public virtual string CustomerNo {
			get{return customerNo;}
			set{customerNo = value;}
		}
		
         
        /// <summary>
        /// 产品预约赎回协议编号
        /// </summary>
		public virtual string AgreementNo {
			get{return agreementNo;}
			set{agreementNo = value;}
		}
		
         
		public virtual string TransactionsAccount {
			get{return transactionsAccount;}
			set{transactionsAccount = value;}
		}
		
         
		public virtual string AppointmentName {
			get{return appointmentName;}
			set{appointmentName = value;}
		}
		
         
		public virtual string FundCode {
			get{return fundCode;}
			set{fundCode = value;}
		}
		
         
		public virtual string ShareType {
			get{return shareType;}
			set{shareType = value;}
		}
		
         
		public virtual double Amount {
			get{return amount;}
			set{amount = value;}
		}
		
         
		public virtual string AppointmentStyle {
			get{return appointmentStyle;}
			set{appointmentStyle = value;}
		}
		
         
		/// <summary>
		/// The four condition properties are independent strings. Nothing here requires them to be
		/// set together, so a partly filled condition is kept as it is.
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
		
         
		/// <summary>
		/// An unset AppointmentTerminationDate stays default(DateTime), which is DateTime.MinValue,
		/// because DateTime cannot be null.
		/// </summary>
		public virtual DateTime AppointmentTerminationDate {
			get{return appointmentTerminationDate;}
			set{appointmentTerminationDate = value;}
		}
	} 
} 
