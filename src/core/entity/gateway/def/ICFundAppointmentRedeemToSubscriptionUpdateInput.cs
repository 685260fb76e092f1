/*
 * Request to change an existing redemption-to-subscription agreement. It carries the same fields
 * as the creation request plus AgreementNo, which names the agreement to change. Its constructor
 * sets an inherited function code that differs from the ones set by the creation and query
 * requests. The properties are unchecked virtual pass-throughs, so a null or empty AgreementNo is
 * kept as given.
 */
using System; 
 
using weldavan.quarelio.fund.core.entity.gateway.util; 
 
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
				/// <summary> 
	/// 对外查询产品预约赎回转申购协议修改输入类 
	/// </summary> 
	[Serializable]
	public class ICFundAppointmentRedeemToSubscriptionUpdateInput : ICBaseInput { 
 
		// 客户号 
		private string customerNo; 
 
		// 协议编号 
		private string agreementNo; 
 
		// 协议名称 
		private string appointmentName; 
 
		// 转出产品代码 
		private string outFundCode; 
 
		// 转出份额类别 
		private string outShareType; 
 
		// 转出交易账户 
		private string outTransactionsAccount; 
 
		// 转出金额 
		private double amount; 
 
		// 转入产品代码 
		private string inFundCode; 
 
		// 转入份额类别 
		private string inShareType; 
 
		// 转入交易账户 
		private string inTransactionsAccount; 
 
		// 预约日 
		private DateTime appointmentDate; 
 
 
		public ICFundAppointmentRedeemToSubscriptionUpdateInput() { 
			// The function code is fixed per class. Two objects with identical field values, one
			// built from this class and one from the creation request, still differ by this code.
			Z_funcCode = "c0g"; 
		} 
		
         
        /// <summary>
        /// 客户号
        /// </summary>
		public virtual string CustomerNo {
			get{return customerNo;}
			set{customerNo = value;}
		}
		
         
		public virtual string AgreementNo {
			get{return agreementNo;}
			set{agreementNo = value;}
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
		
         
		public virtual DateTime AppointmentDate {
			get{return appointmentDate;}
			set{appointmentDate = value;}
		}
	} 
} 
