/*
 * Declares a view contract that adds no members beyond IBaseView.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IAppointmentTransactionStep1View :IBaseView
	{
	}
}
