/*
 * Declares a view that shows a start or end choice and can close its date picker.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IComplexSelectView :IBaseView
	{
		void ShowStart ();
		void ShowEnd ();
		void CloseDatePicker ();
	}
}
