/*
 * Document viewer that loads either a URL or raw HTML content, and can enable gestures.
 */
namespace weldavan.quarelio.fund.core.controller
{
	public interface IDcoumentFileView : IBaseView
	{
	    void OpenUrl(string url);

        void OpenHtmlConent(string htmlContent);

        void EnableGesture();
	}
}
