using Android.Widget;

namespace weldavan.quarelio.fund.android.ui
{
    public partial class SelectFragment
    {
        /// <summary>
        /// 标题栏右边的选项按钮 (交易时为 "添 加" 银行卡)
        /// </summary>
        private Button LabelOption
        {
            get { return titleRightButton; }
        }
    }
}
