namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// ShowChildUI / CloseChildUI 的位置 (MainActivity.InnerShowChildUI).
    /// </summary>
    public enum ZoneType
    {
        Right = 4 // 中间区域压栈显示 (从右侧滑入)
    }
}
