using weldavan.quarelio.fund.core.biz.gateway.client;

namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// BaseCommand.ErrorReason 的取值.
    /// </summary>
    public static class BizError
    {
        // 网关业务拒绝 (如手势密码错误); 网络不通为 CommandError.NetError.
        // LoginController.LoginWithGestureCallBack 以它计手势错误次数, 其余提示网络不给力.
        public const CommandError NETERROR = CommandError.ServerError;
    }
}
