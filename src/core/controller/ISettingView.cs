/*
 * Settings screen that exposes feedback, about, app recommendation and password child views, plus
 * a hook to toggle its switch.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface ISettingView :IBaseView
	{
		IOpinionFeedBackView OpinionFeedBackView { get; }

		IAboutQuarelioView AboutQuarelioView { get; }

		IAppRecommendView AppRecommendView { get; }

		ISimplePasswordInputView SimplePasswordInputView { get; }

		void ChangeSwicth ();
	}
}
