using weldavan.quarelio.fund.core.biz.gateway.client;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// BaseCommand.ErrorReason 的取值.
    /// </summary>
    public static class BizError
    {
        // 网络不通. LoginController.LoginWithGestureCallBack 以网关业务拒绝 (如手势密码错误) 计手势错误次数, 网络不通提示网络不给力.
        public const CommandError NETERROR = CommandError.NetError;
    }
}
