/*
 * Holds the reply to an appointment request: the agreement number (协议编号), the accept time (受理时间)
 * and the transaction date (交易日期), stored in private fields behind virtual pass-through
 * properties. A date that is never set stays DateTime.MinValue.
 */
using System; 
 
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
	/// <summary> 
	/// 对外产品预约服务接口输出类 
	/// </summary> 
	[Serializable]
	public class ICFundAppointmentRedeemOutput : ICBaseOutput { 
 
		// 协议编号 
		private string agreementNo; 
 
		// 受理时间 
		private DateTime acceptTime; 
 
		// 交易日期 
		private DateTime transactionsDate; 
 
 
		public ICFundAppointmentRedeemOutput() { 
		} 
		
         
		public virtual string AgreementNo {
			get{return agreementNo;}
			set{agreementNo = value;}
		}
		
         
		public virtual DateTime AcceptTime {
			get{return acceptTime;}
			set{acceptTime = value;}
		}
		
         
		public virtual DateTime TransactionsDate {
			get{return transactionsDate;}
			set{transactionsDate = value;}
		}
	} 
} 
