/*
 * Fund list screen that exposes its detail and selection child views, with hooks for data refresh,
 * row expansion and switching scroll pages by index.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IFundListView :IBaseView
	{
		void RefreshData ();

		IFundDetailView FundDetailView { get; }

		void OpenOrCloseRow();

		void ChangeScrollview(int index);

		void InitPage();

		void ChangeOption();

		IFundlistSelectionView FundlistSelectionView { get; }
		
	}
}
