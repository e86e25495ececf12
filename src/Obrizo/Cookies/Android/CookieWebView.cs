/*
 * Subclasses WebView to install its own CookieWebViewClient at construction and expose Navigating
 * and Navigated events, raised only through internal OnNavigating and OnNavigated; Navigated
 * arguments carry a CookieCollection along with the URL.
 */
using System;
using System.Net;
using Android.Webkit;

namespace Cookies.Android
{
    public class CookieWebView : WebView
    {
        public CookieWebView() => SetWebViewClient(new CookieWebViewClient(this));

        public event EventHandler<CookieNavigationEventArgs> Navigating;

        public event EventHandler<CookieNavigatedEventArgs> Navigated;

        /// <summary>
        /// With no subscribers, the null-conditional invoke makes raising a no-op.
        /// </summary>
        internal void OnNavigating(CookieNavigationEventArgs e) => Navigating?.Invoke(this, e);

        internal void OnNavigated(CookieNavigatedEventArgs e) => Navigated?.Invoke(this, e);
    }

    public class CookieNavigationEventArgs : EventArgs
    {
        public string Url { get; set; }
    }

    public class CookieNavigatedEventArgs : CookieNavigationEventArgs
    {
        public CookieCollection Cookies { get; set; }
    }
}
