/*
 * Request DTO holding a login account and its account type, both free strings. The constructor
 * fixes the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 客户类型查询输入Dto
	/// <p><b>::::选填字段::::</b></p>
	///  无
	/// <p><b>::::相同字段::::</b></p>
	///  无
	/// <p><b>::::顺序重组::::</b></p>
	/// 不需重组
    /// </summary>
	[System.Serializable]
	public  class ICQuarelioCustomerTypeQueryInput : ICBaseInput
    {
		/// <summary>
		/// 登录账户类型
		/// </summary> 
		private string loginAccountType;
		/// <summary>
		/// 登录账户
		/// </summary> 
		private string loginAccount;
		public ICQuarelioCustomerTypeQueryInput()
		{
			Z_funcCode = "c29";
        }

        	 			/**
		 * 登录账户类型
		 */
		public virtual string LoginAccountType
		{
		  // The type and the account are independent strings, and nothing checks that the account
		  // matches the stated type.
		  set {
		    loginAccountType = value;
		  }
		  get { 
		    return loginAccountType;
		  }
		}
    	 			/**
		 * 登录账户
		 */
		public virtual string LoginAccount
		{
		  set {
		    loginAccount = value;
		  }
		  get { 
		    return loginAccount;
		  }
		}				  

	}  
}
