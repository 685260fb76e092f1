using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;

using AndroidHUD;

using Javax.Security.Auth.X500;

using Newtonsoft.Json;

using weldavan.quarelio.fund.core.controller;
using weldavan.quarelio.fund.core.entity;

using weldavan.common.utils;
using System;

namespace weldavan.quarelio.fund.android.ui
{
    public class DocumentFileFragment : BaseChildFragment, IDcoumentFileView
    {
        private WebView webFileContent;

        public DocumentFileController Controller
        {
            get
            {
                return (DocumentFileController)base.Controller;
            }
        }

        public override int FragmentLayoutId
        {
            get { return Resource.Layout.fragment_document_file; }
        }

        /// <summary>
        /// JavaScript is enabled so loaded pages can run scripts. MainActivity gestures stay off
        /// until EnableGesture is called.
        /// </summary>
        protected override void InitializeComponent(View view)
        {
            base.InitializeComponent(view);
            this.webFileContent = view.FindViewById<WebView>(Resource.Id.webFileContent);
            this.webFileContent.Settings.JavaScriptEnabled = true;
            MainActivity.Instance.DisableGesture();
        }

        public void EnableGesture()
        {
            MainActivity.Instance.EnableGesture();
        }

        public void OpenUrl(string url)
        {
            if (this.webFileContent != null)
            {
                this.webFileContent.LoadUrl(url);
                this.webFileContent.SetWebViewClient(new MyWebviewDelegate() { ViewController = this });
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            // When there are no params or File is empty, the WebView keeps whatever it showed
            // before.
            if (Controller.OtherParams == null)
                return;
            if (string.IsNullOrEmpty(Controller.OtherParams.File))
            {
                return;
            }
            if (Controller.OtherParams.File.StartsWith("http://") || Controller.OtherParams.File.StartsWith("https://"))
            {
                OpenUrl(Controller.OtherParams.File);
            }
            else
            {
                OpenHtmlConent(Controller.OtherParams.File);
            }
        }
        public void OpenHtmlConent(string htmlContent)
        {
            if (this.webFileContent != null)
            {
                // With a null base URL, the WebView reports the page as "about:blank", which
                // IsTrustedPage accepts through its "about:" check.
                this.webFileContent.LoadDataWithBaseURL(null, htmlContent, "text/html", "utf-8", null);
                this.webFileContent.SetWebViewClient(new MyWebviewDelegate() { ViewController = this });
            }
        }

        public class MyWebviewDelegate : WebViewClient
        {
            public DocumentFileFragment ViewController { get; set; }
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                string urltemp = url;
                if (!string.IsNullOrEmpty(urltemp))
                {
                    string[] urlitems = urltemp.Split('?');
                    if (urlitems.Length == 2)
                    {
                        string[] urlItems = urlitems[1].Split('&');
                        if (urlItems.Length >= 3 && IsTrustedPage(view))
                        {
                            ViewController.Controller.GotoFunction(urlitems[1]);
                            // Returning false lets the WebView go on loading the URL after
                            // GotoFunction has run.
                            return false;
                        }
                    }
                }
                return base.ShouldOverrideUrlLoading(view, url);
            }

            private bool IsTrustedPage(WebView view)
            {
                // view.Url is the page already shown, not the URL being navigated to.
                string current = view.Url;
                if (string.IsNullOrEmpty(current) || current.StartsWith("about:") || current.StartsWith("data:"))
                    return true;
                string file = ViewController.Controller.OtherParams?.File;
                // When File is inline HTML rather than an http(s) address, only empty, about: or
                // data: pages pass the check.
                if (string.IsNullOrEmpty(file) || !(file.StartsWith("http://") || file.StartsWith("https://")))
                    return false;
                return string.Equals(Android.Net.Uri.Parse(current).Host, Android.Net.Uri.Parse(file).Host, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
