namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// IGesturePasswordController.GestureWordMode 的取值.
    /// </summary>
    public class GestureModelType
    {
        public const int RESET = 0; // 设置手势密码
        public const int CHECK = 1; // 验证手势密码
        public const int MODIFY = 2; // 修改手势密码
    }
}
