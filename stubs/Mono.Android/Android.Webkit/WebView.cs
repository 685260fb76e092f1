// Stand-in for Xamarin.Android's Mono.Android: Android.Webkit, a web view that keeps what it was given to show.
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Widget;

namespace Android.Webkit
{
    public class WebView : AbsoluteLayout
    {
        private readonly WebSettings settings = new WebSettings();

        public WebView(Context context) : base(context)
        {
        }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public WebSettings Settings
        {
            get { return settings; }
        }

        public WebViewClient WebViewClient { get; private set; }

        public string Url { get; private set; }

        // The host's part, not Xamarin API: the HTML last given to LoadDataWithBaseURL (null after LoadUrl).
        public string Html { get; private set; }

        public void SetWebViewClient(WebViewClient client)
        {
            WebViewClient = client;
        }

        public void LoadUrl(string url)
        {
            Url = url;
            Html = null;
            PageLoaded(url);
        }

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            Url = baseUrl ?? "about:blank";
            Html = data;
            PageLoaded(Url);
        }

        // The page "loads" on the next message of the UI queue.
        private void PageLoaded(string url)
        {
            new Handler(Looper.MainLooper).Post(() =>
            {
                var client = WebViewClient;
                if (client != null && Url == url)
                {
                    client.OnPageFinished(this, url);
                }
            });
        }
    }

    public class WebSettings : Java.Lang.Object
    {
        internal WebSettings()
        {
        }

        public bool JavaScriptEnabled { get; set; }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageFinished(WebView view, string url)
        {
        }

        public virtual bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            return false;
        }
    }
}
