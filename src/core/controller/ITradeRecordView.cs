/*
 * Trade record screen that exposes detail, complex date select and passivity trade child views,
 * plus a segment change hook.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface ITradeRecordView :IBaseView
	{
		ITradeRecordDetailView TradeDetailView { get; }

		IComplexSelectView ComplexSelectView { get; }

		IPassivityTradeView PassivityTradeView { get; }

		void ChangeSegment ();
	}
}
