/*
 * Response DTO holding an application number plus four DateTime values: the transaction date, the
 * effective time, the available time and the time the day's earnings arrive. Each is a plain
 * read-write property.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 货币基金申购输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICQuarelioCurrencyPurchaseOutput : ICBaseOutput
    {
		/// <summary>
		/// 申请单号
		/// </summary> 
		private string applicationNo;
		/// <summary>
		/// 交易日期
		/// </summary> 
		private DateTime transactionsDate;
		/// <summary>
		/// 生效时间
		/// </summary> 
		private DateTime effectiveTime;
		/// <summary>
		/// 可用时间
		/// </summary> 
		private DateTime availableTime;
		/// <summary>
		/// 当日收益到账时间
		/// </summary> 
		private DateTime earningsArrivalTime;
				  		

        	 			/**
		 * 申请单号
		 */
		public virtual string ApplicationNo
		{
		  set {
		    applicationNo = value;
		  }
		  get { 
		    return applicationNo;
		  }
		}
    	 			/**
		 * 交易日期
		 */
		public virtual DateTime TransactionsDate
		{
		// An unset DateTime property reads as DateTime.MinValue rather than null, so a missing
		// time cannot be spotted unless callers check for that value.
		get 
		{
			return transactionsDate;
		}
			set 
		{
			transactionsDate = value;
		}
	}
    	 			/**
		 * 生效时间
		 */
		public virtual DateTime EffectiveTime
		{
		// No ordering is enforced among the four times; EffectiveTime may be set earlier than
		// TransactionsDate without complaint.
		get 
		{
			return effectiveTime;
		}
			set 
		{
			effectiveTime = value;
		}
	}
    	 			/**
		 * 可用时间
		 */
		public virtual DateTime AvailableTime
		{
		get 
		{
			return availableTime;
		}
			set 
		{
			availableTime = value;
		}
	}
    	 			/**
		 * 当日收益到账时间
		 */
		public virtual DateTime EarningsArrivalTime
		{
		get 
		{
			return earningsArrivalTime;
		}
			set 
		{
			earningsArrivalTime = value;
		}
	}		      	 
    }
}
