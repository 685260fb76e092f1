/*
 * Date selection view that declares the same three members as IComplexSelectView: show start, show
 * end and close the picker.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface ISimpleDateSelectView :IBaseView
	{
		void ShowStart ();
		void ShowEnd ();
		void CloseDatePicker ();
	}
}
