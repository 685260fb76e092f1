/*
 * View with ShowStart and ShowEnd hooks, the same pair the date-select contracts declare.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IPassivityTradeView :IBaseView
	{
		void ShowStart();

		void ShowEnd();
	}
}
