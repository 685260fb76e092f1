namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// ShowChildUI / CloseChildUI 的位置 (MainActivity.InnerShowChildUI).
    /// </summary>
    public class ChildUIStyle
    {
        public const int Normal = 4; // 中间区域压栈显示
    }
}
