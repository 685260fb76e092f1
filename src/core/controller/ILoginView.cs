/*
 * Login screen contract that gives access to the account-opening, trade-password and
 * gesture-password views, with page setup and type refresh hooks.
 */
using weldavan.quarelio.fund.core.controller;
namespace weldavan.quarelio.fund.core.controller
{
	public interface ILoginView :IBaseView
	{
		IFundOpenAccountView GetFundOpenAccountView();
		ITradePasswordModifyView TradePasswordModifyView {get;}
		IGesturePasswordView GetGesturePasswordView ();

        void InitPage();
        
        void RefreshType();
	}
}
