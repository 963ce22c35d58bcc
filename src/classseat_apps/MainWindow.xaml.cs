using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.Web.WebView2.Core;
using WinRT.Interop;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading.Tasks;

namespace classseat_apps
{
    [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.Markup.IComponentConnector")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.classseat_appsVtableClasses.classseat_apps_MainWindowWinRTTypeDetails))]
    public sealed class MainWindow : Window, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private const string AppUrl = "https://cs.zalderen.example/app";
        private const string AppUserAgent = "zalderen-studio";
        private const int MinimumWindowWidth = 900;
        private const int MinimumWindowHeight = 600;

        private readonly WindowMinimumSize _minimumSize;
        private readonly string _webViewUserDataFolder;
        private string? _currentNavigationUri;
        private string? _forbiddenRetryUri;
        private bool _allowNextNavigationWithAppUserAgent;
        private bool _isClearingCache;

        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2604")]
        private global::Microsoft.UI.Xaml.Controls.WebView2 AppWebView;

        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2604")]
        private global::Microsoft.UI.Xaml.Controls.Button ClearCacheButton;

        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2604")]
        private bool _contentLoaded;

        public MainWindow()
        {
            Environment.SetEnvironmentVariable("WEBVIEW2_ADDITIONAL_BROWSER_ARGUMENTS", "--user-agent=" + AppUserAgent);
            InitializeComponent();
            _minimumSize = new WindowMinimumSize(this, MinimumWindowWidth, MinimumWindowHeight);
            var localData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            _webViewUserDataFolder = Path.Combine(localData, "자리배치 도우미", "WebView2");

            Closed += (_, _) => _minimumSize.Dispose();
            AppWebView.Loaded += AppWebView_Loaded;
        }

        private async void AppWebView_Loaded(
            object sender,
            RoutedEventArgs e)
        {
            AppWebView.Loaded -= AppWebView_Loaded;
            await InitializeWebViewAsync();
        }

        private async Task InitializeWebViewAsync()
        {
            var environmentOptions = new CoreWebView2EnvironmentOptions
            {
                AdditionalBrowserArguments = "--user-agent=" + AppUserAgent
            };
            var environment = await CoreWebView2Environment.CreateWithOptionsAsync(null, _webViewUserDataFolder, environmentOptions);
            await AppWebView.EnsureCoreWebView2Async(environment);

            var coreWebView =
                AppWebView.CoreWebView2 ??
                throw new InvalidOperationException("WebView2 initialization failed.");

            ConfigureWebView(coreWebView);
            NavigateWithAppUserAgent(coreWebView, AppUrl);
        }

        private void ConfigureWebView(CoreWebView2 coreWebView)
        {
            SetAppUserAgent(coreWebView);
            coreWebView.AddWebResourceRequestedFilter(
                "*",
                CoreWebView2WebResourceContext.All);
            coreWebView.WebResourceRequested += CoreWebView_WebResourceRequested;
            coreWebView.WebResourceResponseReceived += CoreWebView_WebResourceResponseReceived;
            coreWebView.NavigationStarting += CoreWebView_NavigationStarting;
            coreWebView.NavigationCompleted += CoreWebView_NavigationCompleted;
        }

        private static void SetAppUserAgent(CoreWebView2 coreWebView)
        {
            coreWebView.Settings.UserAgent = AppUserAgent;
        }

        private void CoreWebView_WebResourceRequested(
            object? sender,
            CoreWebView2WebResourceRequestedEventArgs args)
        {
            try
            {
                args.Request.Headers.SetHeader("User-Agent", AppUserAgent);
            }
            catch (ArgumentException)
            {
                // Some browser-generated requests do not allow header changes.
            }
            catch (InvalidOperationException)
            {
                // Some browser-generated requests do not allow header changes.
            }
        }

        private void CoreWebView_WebResourceResponseReceived(
            object? sender,
            CoreWebView2WebResourceResponseReceivedEventArgs args)
        {
            if (sender is not CoreWebView2 coreWebView ||
                args.Response.StatusCode != 403 ||
                !IsAppUri(args.Request.Uri) ||
                !string.Equals(args.Request.Uri, _currentNavigationUri, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            RetryCurrentNavigationAfterForbidden(coreWebView);
        }

        private void CoreWebView_NavigationStarting(
            object? sender,
            CoreWebView2NavigationStartingEventArgs args)
        {
            if (sender is not CoreWebView2 coreWebView)
            {
                return;
            }

            SetAppUserAgent(coreWebView);
            _currentNavigationUri = args.Uri;
            if (!string.Equals(
                    _currentNavigationUri,
                    _forbiddenRetryUri,
                    StringComparison.OrdinalIgnoreCase))
            {
                _forbiddenRetryUri = null;
            }

            var needsHeader =
                IsAppUri(args.Uri) &&
                !_allowNextNavigationWithAppUserAgent;
            if (needsHeader)
            {
                args.Cancel = true;
                NavigateWithAppUserAgent(coreWebView, args.Uri);
                return;
            }

            _allowNextNavigationWithAppUserAgent = false;
        }

        private void CoreWebView_NavigationCompleted(
            object? sender,
            CoreWebView2NavigationCompletedEventArgs args)
        {
            if (sender is not CoreWebView2 coreWebView)
            {
                return;
            }

            SetAppUserAgent(coreWebView);
            if (args.HttpStatusCode == 403)
            {
                RetryCurrentNavigationAfterForbidden(coreWebView);
                return;
            }

            _forbiddenRetryUri = null;
        }

        private void RetryCurrentNavigationAfterForbidden(CoreWebView2 coreWebView)
        {
            var targetUri =
                !string.IsNullOrWhiteSpace(_currentNavigationUri) ?
                    _currentNavigationUri :
                    AppUrl;
            if (string.Equals(targetUri, _forbiddenRetryUri, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            _forbiddenRetryUri = targetUri;
            NavigateWithAppUserAgent(coreWebView, targetUri);
        }

        private void NavigateWithAppUserAgent(CoreWebView2 coreWebView, string uri)
        {
            SetAppUserAgent(coreWebView);
            _allowNextNavigationWithAppUserAgent = true;
            var request = coreWebView.Environment.CreateWebResourceRequest(
                uri,
                "GET",
                null,
                "User-Agent: " + AppUserAgent + "\r\n");
            coreWebView.NavigateWithWebResourceRequest(request);
        }

        private async void ClearCacheButton_Click(
            object sender,
            RoutedEventArgs e)
        {
            if (_isClearingCache)
            {
                return;
            }

            _isClearingCache = true;
            ClearCacheButton.IsEnabled = false;
            ClearCacheButton.Content = "삭제 중";

            try
            {
                if (AppWebView.CoreWebView2 is not null)
                {
                    AppWebView.CoreWebView2.Stop();
                    await AppWebView.CoreWebView2.Profile.ClearBrowsingDataAsync(
                        CoreWebView2BrowsingDataKinds.CacheStorage |
                            CoreWebView2BrowsingDataKinds.DiskCache |
                            CoreWebView2BrowsingDataKinds.ServiceWorkers);
                }
            }
            finally
            {
                RestartApplication();
            }
        }

        private static void RestartApplication()
        {
            var executablePath =
                Environment.ProcessPath ??
                Process.GetCurrentProcess().MainModule?.FileName;
            if (!string.IsNullOrWhiteSpace(executablePath))
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = executablePath,
                    UseShellExecute = true,
                    WorkingDirectory = AppContext.BaseDirectory
                });
            }

            Microsoft.UI.Xaml.Application.Current.Exit();
        }

        private static bool IsAppUri(string uri) =>
            Uri.TryCreate(uri, UriKind.Absolute, out var parsedUri) &&
            string.Equals(parsedUri.Host, "cs.zalderen.example", StringComparison.OrdinalIgnoreCase);

        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2604")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;

            var resourceLocator = new global::System.Uri("ms-appx:///MainWindow.xaml");
            global::Microsoft.UI.Xaml.Application.LoadComponent(this, resourceLocator, global::Microsoft.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2604")]
        public void Connect(int connectionId, object target)
        {
            switch(connectionId)
            {
            case 2:
                this.AppWebView = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.WebView2>(target);
                break;
            case 3:
                this.ClearCacheButton = global::WinRT.CastExtensions.As<global::Microsoft.UI.Xaml.Controls.Button>(target);
                this.ClearCacheButton.Click += this.ClearCacheButton_Click;
                break;
            default:
                break;
            }
            _contentLoaded = true;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2604")]
        public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
        {
             return null; 
        }
    }
}
