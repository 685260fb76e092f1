/*
 * Contract for list adapters that configure and position a pinned section header by list position.
 */
using Android.Views;

namespace weldavan.quarelio.fund.android.ui
{
    public interface IPinnedHeaderAdapter
    {
        void ConfigurePinnedHeader(View header, int position, int alpha);

        int GetPinnedHeaderState(int position);
        
    }
}
