/*
 * Declares two money-fund trade views. The buy view exposes password entry, trade result, document
 * and tips child views, with keyboard, page and focus hooks. The redeem view has password entry
 * and a wait-time display.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface ICurrencyBuyView :IBaseView
	{
		ISimplePasswordInputView SimplePasswordInputView { get;}

		ISimpleTradeResultView SimpleResultView { get;}

		IDcoumentFileView DocumentFileView { get;}

		ITipsSelectView TipsSelectView { get; }

		void HiddenKeyboard ();

		void InitPage ();

		void ClearFocus ();

	}

    public interface ICurrencyNewRedeemView :IBaseView
    {
        ISimplePasswordInputView SimplePasswordInputView { get;}

        void ClearFocus ();
        void ShowWaitTime(string str);
    }
}
