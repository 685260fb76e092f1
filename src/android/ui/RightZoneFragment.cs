/*
 * Each read of TradeRecordView builds a new TradeRecordFragment whose Owner is this instance.
 */
using weldavan.quarelio.fund.core.controller;

namespace weldavan.quarelio.fund.android.ui
{
    public partial class RightZoneFragment
    {
        public ITradeRecordView TradeRecordView
        {
            get { return new TradeRecordFragment() { Owner = this }; }
        }
    }
}
