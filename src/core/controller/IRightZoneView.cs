/*
 * Right-side menu view that adds items and removes them by index, hides delete controls, and
 * exposes the buy and trade-record views.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IRightZoneView :IMenuView,IBaseView
	{
		void Add();

		void Remove(int index);

		IBuyFundStep1View BuyFundView { get; }

		ITradeRecordView TradeRecordView { get; }

		void HiddenDelete();
	}
}
