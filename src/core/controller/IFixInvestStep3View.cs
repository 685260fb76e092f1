/*
 * Step view of the fixed-investment flow whose only own member sets up the page.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IFixInvestStep3View:IBaseView
	{
		void InitPage ();
	}
}
