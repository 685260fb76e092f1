namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// SimpleSelectController 的选择类型别名.
    /// </summary>
    public class SimpleSelectType
    {
        public const int TYPE_VOCATION = 0; // 职业: PersonalInfoController 以 identity 0 建立其数据源
    }
}
