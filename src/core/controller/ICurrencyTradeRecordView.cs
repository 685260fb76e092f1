/*
 * Trade record list view that lets controllers reach its detail child view.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface ICurrencyTradeRecordView :IBaseView
	{
    	ICurrencyTradeRecordDetailView CurrencyTradeRecordDetailView { get; }
	}
}
