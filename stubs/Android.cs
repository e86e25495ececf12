// Stand-in for Android (Mono.Android), which no registry serves here.
using System.Collections.Generic;
using Android.Graphics;

namespace Android.Graphics
{
    public class Bitmap
    {
    }
}

namespace Android.Webkit
{
    public class WebViewClient
    {
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
        }

        public virtual void OnPageFinished(WebView view, string url)
        {
        }
    }

    public class WebView
    {
        private WebViewClient _client;

        public void SetWebViewClient(WebViewClient client) => _client = client;

        public void LoadUrl(string url)
        {
            _client.OnPageStarted(this, url, null);
            _client.OnPageFinished(this, url);
        }
    }

    public class CookieManager
    {
        private readonly Dictionary<string, string> _cookies = new();

        public static CookieManager Instance { get; } = new();

        /// <summary>
        /// Keeps one raw value per exact URL, replacing earlier ones; Android parses cookies and
        /// keeps others per host.
        /// </summary>
        public void SetCookie(string url, string value) => _cookies[url] = value;

        public string GetCookie(string url) => _cookies.GetValueOrDefault(url);
    }
}
