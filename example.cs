#!/usr/bin/env dotnet
#:property Nullable=disable
#:include src/**/*.cs
#:include stubs/*.cs
using System;
using Android.Webkit;
using Cookies.Android;

var webView = new CookieWebView();
webView.Navigating += (sender, e) => Console.WriteLine($"Navigating {e.Url}");
webView.Navigated += (sender, e) => Console.WriteLine($"Navigated {e.Url} {string.Join("; ", e.Cookies)}");
if (args.Length > 1)
    CookieManager.Instance.SetCookie(args[0], args[1]);
webView.LoadUrl(args[0]);
