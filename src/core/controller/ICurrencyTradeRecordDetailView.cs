/*
 * Trade record detail view that adds a password-entry child view to the base view members.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface ICurrencyTradeRecordDetailView :IBaseView
	{
		ISimplePasswordInputView SimplePasswordInputView { get; }
    }
}
