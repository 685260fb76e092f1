/*
 * Fund transfer screen that exposes password, complex result and redeem-fund selection child
 * views, plus keyboard and page setup hooks.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface ITransferView :IBaseView
	{
		void HiddenKeyboard ();

		ISimplePasswordInputView SimplePasswordInputView { get; }

		IComplexResultView ComplexResultView { get; }

		IRedeemFundSelectView RedeemFundSelectView { get; }

		void InitPage ();
	}
}
