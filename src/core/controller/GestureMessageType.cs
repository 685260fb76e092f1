namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 手势绘制提示信息的类型.
    /// </summary>
    public class GestureMessageType
    {
        public const int INPUTINFO = 1; // 再次绘制
        public const int INPUTNOTEQUAL = 2; // 绘制不一致
        public const int INPUTPOORINFO = 3; // 位数不足
    }
}
