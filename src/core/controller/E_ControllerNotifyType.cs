/*
 * Maps finish, user-cancel and close-view names onto the ControllerNotifyArgs confirm, cancel and
 * back codes, so comparisons match those codes.
 */
namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 通知码别名 (值取自 ControllerNotifyArgs).
    /// </summary>
    public class E_ControllerNotifyType
    {
        public const int Finish = ControllerNotifyArgs.NOTIFY_CONFIRM;
        public const int UserCancel = ControllerNotifyArgs.NOTIFY_CANCEL;
        public const int CloseView = ControllerNotifyArgs.NOTIFY_BACK;
    }
}
