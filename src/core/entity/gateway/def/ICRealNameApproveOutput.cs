using System;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 实名认证发起 (接口返回消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：实名认证发起
	/// 功能号：u1a
	/// 接口描述：实名认证发起
	/// 交易说明：实名认证发起(用于执行易安实名认证)
	/// 创建时间：2013-11-27 18:34:25
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICRealNameApproveOutput : ICBaseOutput
	{
		
		private string isSuccessFlag;

		/// <summary>
		/// TryCount is an int, so an unset count reads as 0, the same as a real zero. IsSuccessFlag
		/// and IsPwdError stay strings and null until set.
		/// </summary>
		private int tryCount;

		private string isPwdError;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICRealNameApproveOutput(){}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IsSuccessFlag
		{
			get { return isSuccessFlag; }
			set { isSuccessFlag = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public int TryCount
		{
			get { return tryCount; }
			set { tryCount = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IsPwdError
		{
			get { return isPwdError; }
			set { isPwdError = value; }
		}
	}
	
}
