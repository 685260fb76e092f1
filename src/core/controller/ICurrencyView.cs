/*
 * Money-fund home view that owns child views for accumulated income, income detail, trade records
 * and redemption, plus text and page setup hooks.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface ICurrencyView :IBaseView
	{
		void Changetext();
		void InitPage();

		IAccumulatedDetailView AccumulatedDetailView { get;}
		IExtremelyIncomeDetailView ExtremelyIncomeDetailView {get;} 

		ICurrencyTradeRecordView CurrencyTradeRecordView { get;}

		ICurrencyNewRedeemView CurrencyNewRedeemView { get;}
    }
}
