/*
 * Second account-opening step, with refresh hooks for its selection, date and password fields.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IFundOpenAccountStep2View :IBaseView
	{
		void RefreshSelect ();

		void RefreshDate ();

		void RefreshPassword ();
	}
}
