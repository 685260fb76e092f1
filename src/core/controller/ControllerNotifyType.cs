namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 通知码别名 (值取自 ControllerNotifyArgs).
    /// </summary>
    public class ControllerNotifyType
    {
        public const int OK = ControllerNotifyArgs.NOTIFY_CONFIRM;
        public const int Cancel = ControllerNotifyArgs.NOTIFY_CANCEL;
        public const int CloseForAccept = ControllerNotifyArgs.NOTIFY_CONFIRM;
        // FundlistSelectionController 关闭时发出 NOTIFY_CLOSEVIEW_GESTURE, FundListController 以 MODIFY 接收
        public const int MODIFY = ControllerNotifyArgs.NOTIFY_BACK;
    }
}
