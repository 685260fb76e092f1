namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// IGesturePasswordController.GestureNotify 的通知码 (LoginController 处理的取值).
    /// </summary>
    public class GestureActionType
    {
        public const int SAVE = ControllerNotifyArgs.NOTIFY_CONFIRM; // 验证或者重置密码成功
        public const int LOGOUT = GesturePasswordNotifyArgs.NOTIFY_RESET_GESTURE; // 忘记手势密码: 关闭手势验证, 重新登录
        public const int OHTERLOGIN = ControllerNotifyArgs.NOTIFY_BACK; // 其他方式登录: 回到登录界面
        public const int DELHISTRORY = GesturePasswordNotifyArgs.NOTIFY_SKIP_GESTURE; // 跳过本次设置
    }
}
