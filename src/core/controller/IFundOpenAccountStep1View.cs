/*
 * First account-opening step, which refreshes the credential type and bank card and shows a wait
 * time.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IFundOpenAccountStep1View :IBaseView
	{
		void RefreshCredentialsType ();

		void RefreshBankCard ();

		void ShowWaitTime (string title);
	}
}
