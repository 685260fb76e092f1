namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// SimpleSelectController 的选择类型别名.
    /// </summary>
    public class SimpleSelectType
    {
        public const int TYPE_VOCATION = SimpleSelectController.VocationCode; // 职业
    }
}
