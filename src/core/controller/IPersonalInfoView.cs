/*
 * Personal info screen that saves, restores and picks a header image. It opens an input view by
 * index and exposes password entry.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IPersonalInfoView :IBaseView
	{
		void SaveHeaderImage();

		void RestoreHeaderImage();

		void ShowInputView(int index);

        void openImagePicker();

		ISimplePasswordInputView SimplePasswordInputView { get; }
	}
}
