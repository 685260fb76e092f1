/*
 * A TextView subclass with only the context-and-attributes constructor, which layout inflation
 * calls when a layout names this class.
 */
using Android.Content;
using Android.Util;
using Android.Widget;

namespace weldavan.quarelio.fund.android.ui
{
    /// <summary>
    /// 列表单元格中的文字控件 (布局中按类名创建); 文字、颜色、可见性同 TextView.
    /// </summary>
    public class AutoTextView : TextView
    {
        public AutoTextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
