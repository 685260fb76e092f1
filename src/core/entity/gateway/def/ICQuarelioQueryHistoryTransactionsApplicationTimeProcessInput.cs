/*
 * Request DTO keyed by a customer number, an application number, a transaction code and an
 * application date. The constructor fixes the inherited Z_funcCode. It differs from the same-day
 * progress input only by QuarelioTxCode and the function code.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 历史货币基金交易申请办理进程查询输入Dto
	/// <p><b>::::选填字段::::</b></p>
	///  无
	/// <p><b>::::相同字段::::</b></p>
	///  无
	/// <p><b>::::顺序重组::::</b></p>
	/// 不需重组
    /// </summary>
	[System.Serializable]
	public  class ICQuarelioQueryHistoryTransactionsApplicationTimeProcessInput : ICBaseInput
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
		/// 交易代码
		/// </summary> 
		private string quarelioTxCode;
		/// <summary>
		/// 申请日期
		/// </summary> 
		private DateTime applicationDate;
		public ICQuarelioQueryHistoryTransactionsApplicationTimeProcessInput()
		{
			Z_funcCode = "c2d";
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
		 * 交易代码
		 */
		public virtual string QuarelioTxCode
		{
		  // QuarelioTxCode is a free string and is not checked against any list of codes here.
		  set {
		    quarelioTxCode = value;
		  }
		  get { 
		    return quarelioTxCode;
		  }
		}
    	 			/**
		 * 申请日期
		 */
		public virtual DateTime ApplicationDate
		{
		// An unset ApplicationDate reads as DateTime.MinValue, and any time-of-day part the caller
		// sets is kept.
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
