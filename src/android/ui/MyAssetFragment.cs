/*
 * Adds a read-only integer property whose value comes from a shared event constant.
 */
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.android.ui
{
    public partial class MyAssetFragment
    {
        public int MyAssetView
        {
            // No backing field is kept, so every read returns that constant.
            get { return GlobalEventDefine.EVENT_NEED_SHOW_FUNCTION; }
        }
    }
}
