/*
 * Redeem screen contract. It gives the controller the password, result and document child views,
 * plus hooks for the keyboard, focus, card refresh, confirm action and wait time.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface ICurrencyRedeemView :IBaseView
	{
		ISimplePasswordInputView SimplePasswordInputView { get; }
		ISimpleTradeResultView SimpleResultView { get; }

		IDcoumentFileView DocumentFileView { get; }

		void HiddenKeyboard();

		void InitPage();

		void ShowWaitTime(string title);

		void RefreshCard ();

		void ClearConfirmAction ();

		void ClearFocus ();
	}
}
