/*
 * Aliases the ControllerNotifyArgs confirm and cancel codes as work-completed and work-cancelled
 * notifications, with the same integer values.
 */
namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 通知码别名 (值取自 ControllerNotifyArgs).
    /// </summary>
    public class FundControllerNotifyType
    {
        public const int Notify_WorkCompleted = ControllerNotifyArgs.NOTIFY_CONFIRM;
        public const int Notify_WorkCancelled = ControllerNotifyArgs.NOTIFY_CANCEL;
    }
}
