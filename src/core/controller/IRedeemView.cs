/*
 * Fund redemption screen contract that exposes fund selection, password, result, simple select,
 * document and redeem-fund selection child views. It also has keyboard, page, card and input-focus
 * hooks.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IRedeemView :IBaseView
	{
		IFundSelectView FundSelectView { get; }
        
		ISimplePasswordInputView SimplePasswordInputView { get; }
        
		ISimpleTradeResultView SimpleResultView { get; }

		ISimpleSelectView SimpleSelectView { get; }

		IDcoumentFileView DocumentFileView { get; }

		IRedeemFundSelectView RedeemFundSelectView { get; }

		void HiddenKeyboard ();

		void InitPage ();

		void RefreshCard();

		void ClearInputFocus ();
	}
}
