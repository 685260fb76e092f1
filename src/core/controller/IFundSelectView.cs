/*
 * Fund selection view whose only own member refreshes its UI.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IFundSelectView :IBaseView
	{
		void RefreshUi ();
	}
}
