namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// ShowChildUI / CloseChildUI 的位置 (MainActivity.InnerShowChildUI).
    /// </summary>
    public class ChildViewPosTable
    {
        public const int PassWrodInput = 6; // 覆盖在中间区域之上 (密码输入框)
    }
}
