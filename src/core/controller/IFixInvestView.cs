/*
 * Fixed-investment container view that exposes fund selection, password, step, result and document
 * child views.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IFixInvestView :IBaseView
	{
		IFundSelectView FundSelectView { get; }

		ISimplePasswordInputView SimplePasswordInputView { get; }

		/// <summary>
		/// The type, not the name, decides what this returns: it is an IFixInvestStep3View, while
		/// FixInvestHomeView returns the step-2 contract.
		/// </summary>
		IFixInvestStep3View FixInvestStep2View { get; }

		IFixInvestStep2View FixInvestHomeView { get; }

		IComplexResultView ComplexResultView { get; }

		IDcoumentFileView DcoumentFileView { get; }

	}
}
