namespace weldavan.quarelio.fund.core.controller
{
	public partial class GestureVirifictionController
	{
		/// <summary>
		/// OtherParams.Identity 的取值 (0 为验证手势后进入资产总览).
		/// </summary>
		public static class WorkMode
		{
			/// <summary>
			/// 修改手势密码: 绘制两次 (GestureLine 的重置模式 2), 完成后关闭并回调 GestureDataDelegate
			/// </summary>
			public const int ModifyGesture = 2;
		}
	}
}
