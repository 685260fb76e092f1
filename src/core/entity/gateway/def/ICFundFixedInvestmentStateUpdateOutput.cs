/*
 * Holds the reply to a fixed investment state change: the agreement number, the accept time and
 * the transaction date. Its constructor sets nothing, so an unassigned date stays
 * DateTime.MinValue.
 */
using System; 
 
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
	/// <summary> 
	/// 对外普通定投状态修改服务输出类 
	/// </summary> 
	[Serializable]
	public class ICFundFixedInvestmentStateUpdateOutput : ICBaseOutput { 
 
		// 协议编号 
		private string agreementNo; 
 
		// 受理时间 
		private DateTime acceptTime; 
 
		// 交易日期 
		private DateTime transactionsDate; 
        
		public ICFundFixedInvestmentStateUpdateOutput() { 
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
