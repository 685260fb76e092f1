/*
 * Trade password change view whose only own member clears its text fields.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface ITradePasswordModifyView :IBaseView
	{
        void ClearEditText();
	}
}
