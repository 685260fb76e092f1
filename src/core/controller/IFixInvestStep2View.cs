/*
 * Step view of the fixed-investment flow that shows or hides an option area.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IFixInvestStep2View :IBaseView
	{
		void ShowOption ();

		void HiddenOption ();

		void InitPage ();
	}
}
