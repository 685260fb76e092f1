/*
 * Menu-view contract adding nothing; IBaseView also arrives through IMenuView.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IPersonalView :IMenuView,IBaseView
	{
	}
}
