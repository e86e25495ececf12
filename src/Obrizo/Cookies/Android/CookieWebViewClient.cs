/*
 * Relays a WebView's page navigation to the owning CookieWebView: a page start raises its
 * navigating event, and a page finish parses the URL's cookie string into a CookieCollection for
 * its navigated event.
 */
using Android.Webkit;

namespace Cookies.Android
{
    using System.Net;
    using global::Android.Graphics;

    class CookieWebViewClient : WebViewClient
    {
        private readonly CookieWebView _cookieWebView;

        internal CookieWebViewClient(CookieWebView cookieWebView) => _cookieWebView = cookieWebView;

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);
            _cookieWebView.OnNavigating(new CookieNavigationEventArgs { Url = url });
        }

        public override void OnPageFinished(WebView view, string url)
        {
            // A null cookie string skips the navigated event entirely.
            var cookie = CookieManager.Instance.GetCookie(url);
            if (cookie == null)
                return;

            var collection = new CookieCollection();
            // Each "name=value" pair is parsed separately; any text after a colon in the name is
            // dropped, so "x:y=1" gives name "x".
            foreach (var kvp in cookie.Split("; "))
            {
                var split = kvp.Split('=');
                if (split[0].Contains(":"))
                    split[0] = split[0].Substring(0, split[0].IndexOf(":"));
                // Rejoining the remaining parts keeps '=' inside values, so "a=b=c" gives value
                // "b=c"; a pair without '=' gets an empty value.
                collection.Add(new Cookie { Name = split[0], Value = string.Join("=", split[1..]) });
            }
            var args = new CookieNavigatedEventArgs { Cookies = new CookieCollection(), Url = url };
            foreach (Cookie c in collection)
            {
                args.Cookies.Add(c);
            }
            _cookieWebView.OnNavigated(args);
        }
    }
}
