using System;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.core.controller
{
	public class GesturePasswordNotifyArgs : ControllerNotifyArgs{
		public const int NOTIFY_SKIP_GESTURE=10001;
		public const int NOTIFY_RESET_GESTURE=10002;

		/// <summary>
		/// 构造通知参数
		/// </summary>
		/// <param name='inputPassword'>
		/// 输入的密码.
		/// </param>
		/// <param name='notifyType'>
		/// 设置为以上两个 其中一个固定参数
		/// </param>
		public GesturePasswordNotifyArgs (String inputPassword,int notifyType) : base(notifyType){
			InputPassword=inputPassword;
		}
		
		/// <summary>
		/// Gets the input password.
		/// </summary>
		/// <value>
		/// The input password.
		/// </value>
		public String InputPassword{
			get;
			private set;
		}
	}
}
