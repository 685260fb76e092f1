namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 通知码别名 (值取自 ControllerNotifyArgs).
    /// </summary>
    public class ControllerNotifyCode
    {
        public const int OnBackButtonClicked = ControllerNotifyArgs.NOTIFY_CONFIRM;
    }
}
