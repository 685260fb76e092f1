/*
 * Risk test view whose only own member shows the untested state.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IRiskTestView :IBaseView
	{
    	void ShowUntest();
	}
}
