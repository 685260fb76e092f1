namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 开户结束时的通知码 (值取自 ControllerNotifyArgs).
    /// </summary>
    public class FundOpenAccountEnum
    {
        public enum ControllerState
        {
            /// <summary>
            /// 新用户开户完成
            /// </summary>
            LocalOpenAccount = ControllerNotifyArgs.NOTIFY_NEWUSER_OPENACCOUNT_FINISHED,

            /// <summary>
            /// 本机登录的用户开户完成
            /// </summary>
            LocalOpenAccountLogin = ControllerNotifyArgs.NOTIFY_OLDUSER_ADDBANK_FINISHED
        }
    }
}
