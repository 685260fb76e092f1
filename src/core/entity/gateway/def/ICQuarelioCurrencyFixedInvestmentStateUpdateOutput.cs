/*
 * Response DTO for the agreement change. It holds the agreement number plus two DateTime values:
 * the accept time, and a transaction date that the field comment labels a cancellation date.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 变更协议输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICQuarelioCurrencyFixedInvestmentStateUpdateOutput : ICBaseOutput
    {
		/// <summary>
		/// 协议编号
		/// </summary> 
		private string agreementNo;
		/// <summary>
		/// 操作时间
		/// </summary> 
		private DateTime acceptTime;
		/// <summary>
		/// 撤销日期
		/// </summary> 
		private DateTime transactionsDate;
				  		

        	 			/**
		 * 协议编号
		 */
		public virtual string AgreementNo
		{
		  set {
		    agreementNo = value;
		  }
		  get { 
		    return agreementNo;
		  }
		}
    	 			/**
		 * 操作时间
		 */
		public virtual DateTime AcceptTime
		{
		// DateTime is a value type, so an unset AcceptTime or TransactionsDate reads as
		// DateTime.MinValue rather than null. Test for that value to detect a missing time.
		get 
		{
			return acceptTime;
		}
			set 
		{
			acceptTime = value;
		}
	}
    	 			/**
		 * 撤销日期
		 */
		public virtual DateTime TransactionsDate
		{
		get 
		{
			return transactionsDate;
		}
			set 
		{
			transactionsDate = value;
		}
	}		      	 
    }
}
