/*
 * Bank card view that exposes its bank card detail child view.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IMyBankCardView : IBaseView
	{
		IBankCardDetailView BankCardDetailView {get;}
	}
}
