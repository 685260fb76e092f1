/*
 * Response DTO holding an application number, a transaction date and an effective time, each
 * stored unchanged behind a plain property.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 货币基金普通赎回(仅活期宝产品)输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICQuarelioCurrencyRedemptionOutput : ICBaseOutput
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
		// Unset dates read as DateTime.MinValue rather than null, so check for that value before
		// treating a date as real.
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
		get 
		{
			return effectiveTime;
		}
			set 
		{
			effectiveTime = value;
		}
	}		      	 
    }
}
