using System;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 验证Sessionkey  (接口返回消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：验证Sessionkey 
	/// 功能号：b13
	/// 接口描述：验证Sessionkey 
	/// 交易说明：APP每次启动时候判断sessionkey是否已经失效
	/// 创建时间：2014-04-21 16:15:50
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICCheckSessionKeyOutput : ICBaseOutput
	{

        /// <summary>
        /// IsLogin is kept as a string, not a bool. It stays null until something assigns it, so
        /// callers must handle null.
        /// </summary>
        private string isLogin;

	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICCheckSessionKeyOutput(){}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IsLogin
		{
			get { return isLogin; }
			set { isLogin = value; }
		}
	}	
}
