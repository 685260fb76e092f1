namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 通知码别名 (值取自 ControllerNotifyArgs).
    /// </summary>
    public enum ControllerNotify
    {
        OK = ControllerNotifyArgs.NOTIFY_CONFIRM
    }
}
