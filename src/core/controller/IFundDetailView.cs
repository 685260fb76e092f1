/*
 * Fund detail screen that combines a detail-cell view with base view behaviour. It has hooks to
 * refresh charts, income and web content.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IFundDetailView :IDetailCellView,IBaseView
	{
		// 初始化详情界面
		void InitPage();

		void ChangeBtnBackground();

		void RereshLichart();

		void InitProductWebView();

		void InitManagerWebView();

		void RereshIncome();

		void InitLineChart();

	}
}
