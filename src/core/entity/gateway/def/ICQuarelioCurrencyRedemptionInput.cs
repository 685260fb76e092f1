/*
 * Request DTO for a redemption. It holds a transaction account, a share amount as a double, and
 * three strings: a fast-redemption flag, a flag for whether to send a large-redemption reminder
 * message, and a verification code. The constructor fixes the inherited Z_funcCode, and every
 * other value is stored as set with no validation.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 货币基金普通赎回(仅活期宝产品)输入Dto
	/// 
	/// <p><b>::::选填字段::::</b></p>
	///  无
	/// <p><b>::::相同字段::::</b></p>
	///  无
	/// <p><b>::::顺序重组::::</b></p>
	/// 不需重组
    /// </summary>
	[System.Serializable]
	public  class ICQuarelioCurrencyRedemptionInput : ICBaseInput
    {
		/// <summary>
		/// 交易账号
		/// </summary> 
		private string transactionsAccount;
		/// <summary>
		/// 赎回份额
		/// </summary> 
		private double redemptionAmount;
		/// <summary>
		/// 快速赎回标志
		/// </summary> 
		private string fastRedemptionFlag;
		/// <summary>
		/// 是否发送大额赎回提醒短信标志
		/// </summary> 
		private string checkSendMsgFlag;
		/// <summary>
		/// 验证码
		/// </summary> 
		private string verifycode;
		public ICQuarelioCurrencyRedemptionInput()
		{
			Z_funcCode = "c26";
        }

        	 			/**
		 * 交易账号
		 */
		public virtual string TransactionsAccount
		{
		  set {
		    transactionsAccount = value;
		  }
		  get { 
		    return transactionsAccount;
		  }
		}
    	 			/**
		 * 赎回份额
		 */
		public virtual double RedemptionAmount
		{
		  // RedemptionAmount defaults to 0.0, and a zero left unset is kept like any other value.
		  set {
		    redemptionAmount = value;
		  }
		  get { 
		    return redemptionAmount;
		  }
		}
    	 			/**
		 * 快速赎回标志
		 */
		public virtual string FastRedemptionFlag
		{
		  // Both flags are strings, not booleans, so their accepted values are decided outside
		  // this class. A flag left unset stays null.
		  set {
		    fastRedemptionFlag = value;
		  }
		  get { 
		    return fastRedemptionFlag;
		  }
		}
    	 			/**
		 * 是否发送大额赎回提醒短信标志
		 */
		public virtual string CheckSendMsgFlag
		{
		  set {
		    checkSendMsgFlag = value;
		  }
		  get { 
		    return checkSendMsgFlag;
		  }
		}
    	 			/**
		 * 验证码
		 */
		public virtual string Verifycode
		{
		  set {
		    verifycode = value;
		  }
		  get { 
		    return verifycode;
		  }
		}				  

	}  
}
