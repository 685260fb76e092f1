namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 菜单项 (MenuController.UiMenuItem.Style) 的样式.
    /// </summary>
    public enum ICFunctionType
    {
        FUNCTION = 1, // 功能 (UiMenuItem 的默认样式)
        LINE = 2 // 分隔线
    }
}
