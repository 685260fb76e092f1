/*
 * Trade record detail view with password entry and a page setup hook.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface ITradeRecordDetailView :IBaseView
	{
    	ISimplePasswordInputView SimplePasswordInputView { get; }
		void InitPage ();
	}
}
