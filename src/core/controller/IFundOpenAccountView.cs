/*
 * Account-opening container view and a mode telling whether the flow opens an account or adds a
 * bank card. The view hands out its steps, bank verification, documents, password input and two
 * verify views.
 */
namespace weldavan.quarelio.fund.core.controller
{
	/// <summary>
	/// A default-initialised value of this enum is OpenAccount, its zero member.
	/// </summary>
	public enum OpenAccountWorkMode
	{
		OpenAccount,
		AddBankCard
	}
	
	public interface IFundOpenAccountView :IBaseView
	{
		IFundOpenAccountStep1View OpenAccountStep1View { get; }

		void InitPage ();

		IFundOpenAccountStep2View OpenAccountStep2View { get; }

		IFundOpenAccountStep3View OpenAccountStep3View { get; }

		IDcoumentFileView DocumentFileView { get; }

		IFundOpenAccountBankVerificationView OpenAccountBankVerification { get; }

		ISimplePasswordInputView SimplePasswordInputView { get; }

		IPasswordVerifyView PasswordVerifyView1 { get; }
		IPasswordVerifyView PasswordVerifyView2 { get; }
	}
}
