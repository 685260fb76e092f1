/*
 * Request DTO keyed by a customer number, an application number and an application date. The
 * constructor fixes the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 货币基金交易办理进度查询输入Dto
	/// <p><b>::::选填字段::::</b></p>
	///  无
	/// <p><b>::::相同字段::::</b></p>
	///  无
	/// <p><b>::::顺序重组::::</b></p>
	/// 不需重组
    /// </summary>
	[System.Serializable]
	public  class ICQuarelioQueryCurrencyTransactionsTimeProcessInput : ICBaseInput
    {
		/// <summary>
		/// 客户号
		/// </summary> 
		private string customerNo;
		/// <summary>
		/// 申请单号
		/// </summary> 
		private string applicationNo;
		/// <summary>
		/// 申请日期
		/// </summary> 
		private DateTime applicationDate;
		public ICQuarelioQueryCurrencyTransactionsTimeProcessInput()
		{
			Z_funcCode = "c2f";
        }

        	 			/**
		 * 客户号
		 */
		public virtual string CustomerNo
		{
		  set {
		    customerNo = value;
		  }
		  get { 
		    return customerNo;
		  }
		}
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
		 * 申请日期
		 */
		public virtual DateTime ApplicationDate
		{
		// ApplicationDate is a DateTime value, so leaving it unset keeps DateTime.MinValue rather
		// than an absent date. Any time-of-day part the caller sets is kept too.
		get 
		{
			return applicationDate;
		}
			set 
		{
			applicationDate = value;
		}
	}				  

	}  
}
