using System;

using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
    /// 【基金-拟客户自行下载】基金受益约误止损购请求（c0T）
	/// </summary>
    [Serializable]
    public class ICFundAutomaticStopLossPurchaseInput : ICBaseInput
    {
		
		/// <summary>
        /// 【客户号】
		/// </summary>
		private string customerNo;
		
		/// <summary>
        /// 【申请人姓名】
		/// </summary>
		private string appointmentName;
		
		/// <summary>
        /// 【交易账户】
		/// </summary>
		private string transactionsAccount;
		
		/// <summary>
        /// 【基金代码】
		/// </summary>
		private string fundCode;
		
		/// <summary>
        /// 【基金份额类别】
		/// </summary>
		private string shareType;
		
		/// <summary>
        /// 【金额/份额】
		/// </summary>
		private double amount;
		
		/// <summary>
        /// 【委托类型】
		/// </summary>
		private string appointmentStyle;
		
		/// <summary>
        /// 【参照指数代码】
		/// </summary>
		private string indexCodeCondition;
		
		/// <summary>
        /// 【参照基金代码】
		/// </summary>
		private string fundCodeCondition;
		
		/// <summary>
        /// 【关系类型】
		/// </summary>
		private string binaryOperation;
		
		/// <summary>
        /// 【预期值】
		/// </summary>
		private string expectValueCondition;
		
		/// <summary>
        /// 【协议终止日期】
		/// </summary>
		private DateTime appointmentTerminationDate;
		
		/// <summary>
		/// 【客户号】
		/// </summary>
		public virtual string CustomerNo{
			get{return customerNo;}
			set{this.customerNo = value;}
		}
		
		/// <summary>
		/// 【申请人姓名】
		/// </summary>
		public virtual string AppointmentName{
			get{return appointmentName;}
			set{this.appointmentName = value;}
		}
		
		/// <summary>
		/// 【交易账户】
		/// </summary>
		public virtual string TransactionsAccount{
			get{return transactionsAccount;}
			set{this.transactionsAccount = value;}
		}
		
		/// <summary>
		/// 【基金代码】
		/// </summary>
		public virtual string FundCode{
			get{return fundCode;}
			set{this.fundCode = value;}
		}
		
		/// <summary>
		/// 【基金份额类别】
		/// </summary>
		public virtual string ShareType{
			get{return shareType;}
			set{this.shareType = value;}
		}
		
		/// <summary>
		/// 【金额/份额】
		/// </summary>
		public virtual double Amount{
			// Amount holds either a money amount or a share count, as its label says. The double
			// carries no unit, so the caller decides which one it means.
			get{return amount;}
			set{this.amount = value;}
		}
		
		/// <summary>
		/// 【委托类型】
		/// </summary>
		public virtual string AppointmentStyle{
			get{return appointmentStyle;}
			set{this.appointmentStyle = value;}
		}
		
		/// <summary>
		/// 【参照指数代码】
		/// </summary>
		public virtual string IndexCodeCondition{
			get{return indexCodeCondition;}
			set{this.indexCodeCondition = value;}
		}
		
		/// <summary>
		/// 【参照基金代码】
		/// </summary>
		public virtual string FundCodeCondition{
			get{return fundCodeCondition;}
			set{this.fundCodeCondition = value;}
		}
		
		/// <summary>
		/// 【关系类型】
		/// </summary>
		public virtual string BinaryOperation{
			// BinaryOperation and ExpectValueCondition are plain strings. This class neither
			// parses nor compares them, so the condition is passed on exactly as set.
			get{return binaryOperation;}
			set{this.binaryOperation = value;}
		}
		
		/// <summary>
		/// 【预期值】
		/// </summary>
		public virtual string ExpectValueCondition{
			get{return expectValueCondition;}
			set{this.expectValueCondition = value;}
		}
		
		/// <summary>
		/// 【协议终止日期】
		/// </summary>
		public virtual DateTime AppointmentTerminationDate{
			// If left unset, the termination date stays DateTime.MinValue, because DateTime is a
			// value type. Nothing here checks it.
			get{return appointmentTerminationDate;}
			set{this.appointmentTerminationDate = value;}
		}
		
        /// <summary>
        /// 初始化
        /// </summary>
        public ICFundAutomaticStopLossPurchaseInput()
		{
			// Sets the function code that tags this request as c0T, the code named in the class
			// summary. Each input class here sets its own distinct code in its constructor (c0T,
			// c0R, c0P, c0Q, c0S), so a copied class must get a new code here.
			Z_funcCode = "c0T";
		}
    }
}
