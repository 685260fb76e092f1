/*
 * Followed-funds list view with hooks for expanding and deleting rows, changing segments and
 * opening a picker at a section and row.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IOptionalFundView :IBaseView
	{
		void OpenOrCloseRow ();

		void DeleteFollowRow ();

		void ChangeSegment ();

		void ShowOptionalFundPicker (int section, int row);
	}
}
