using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.core.controller
{
	/// <summary>
	/// 全局事件通知接口: ControllerBase.GlobalNotifyEvent 把事件交给它 (MainController).
	/// </summary>
	public interface IGlobalEventNotify
	{
		void NotifyGlobalEvent (object sender, GlobalEventArgs e);
	}
}
