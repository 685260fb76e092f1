/*
 * Pairs a gesture-password controller, which reports its mode and receives each entered gesture
 * with a notify type, with a view that shows the remaining login attempts.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IGesturePasswordController
	{
		int GestureWordMode { get; }

		void GestureNotify(string inputData, int notifyType);
	}

	public interface IGesturePasswordView : IBaseView
	{
        void ShowLoginErrorInfo(int loginLeaveCount);
	}
}
