/*
 * Adds alias constants and a nested enum to the partial ControllerNotifyArgs; each equals
 * NOTIFY_CONFIRM or NOTIFY_BACK, so OK and NOTIFY_CLOSEVIEW_TITLEBACKBUTTON cannot be told apart.
 */
namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 通知码别名 (值取自 NOTIFY_CONFIRM / NOTIFY_BACK).
    /// </summary>
    public partial class ControllerNotifyArgs
    {
        public const int OK = NOTIFY_CONFIRM;
        public const int NOTIFY_CLOSEVIEW_GESTURE = NOTIFY_BACK;
        public const int NOTIFY_CLOSEVIEW_TITLEBACKBUTTON = NOTIFY_CONFIRM;

        public enum Type
        {
            OK = NOTIFY_CONFIRM
        }
    }
}
