/*
 * Right-side menu list view that can add a menu and remove an entry without an index.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IRightZoneListView :IMenuView,IBaseView
	{
    	void Addmenu();

		void Remove();
	}
}
