/*
 * Fund list selection view that refreshes the single row given by index.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IFundlistSelectionView : IBaseView
	{
		void Refresh (int row);
	}
}
