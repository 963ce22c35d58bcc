using Microsoft.UI.Xaml;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace classseat_apps
{
    /// <summary>
    /// Provides application-specific behavior to supplement the default Application class.
    /// </summary>
    [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.IApplicationOverrides")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.classseat_appsVtableClasses.classseat_apps_AppWinRTTypeDetails))]
    public class App : Application, global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider
    {
        private Window? _window;

        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2604")]
        private bool _contentLoaded;

        /// <summary>
        /// Initializes a new instance of the <see cref="App"/> class.
        /// </summary>
        public App()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Invoked when the application is launched normally by the end user.
        /// </summary>
        /// <param name="args">Details about the launch request and process.</param>
        protected override void OnLaunched(LaunchActivatedEventArgs args)
        {
            _window = new MainWindow();
            _window.Activate();
        }

        #region XamlMetaDataProvider Hookup

        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2604")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;

            var resourceLocator = new global::System.Uri("ms-appx:///App.xaml");
            global::Microsoft.UI.Xaml.Application.LoadComponent(this, resourceLocator);
        }
        /// Enhanced version of IXamlMetadataProvider implementation used to realize x:Bind and {Binding} markup extensions, provide compact language bindings, and expose resources.
        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2604")]
        private classseat_apps_XamlTypeInfo.XamlMetaDataProvider __appProvider;

        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2604")]
        private classseat_apps_XamlTypeInfo.XamlMetaDataProvider _AppProvider
        {
            get
            {
                if (__appProvider == null)
                {
                    __appProvider = new classseat_apps.classseat_apps_XamlTypeInfo.XamlMetaDataProvider();
                }
                return __appProvider;
            }
        }
        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2604")]
        [DebuggerNonUserCode]
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(global::System.Type type)
        {
            return _AppProvider.GetXamlType(type);
        }

        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2604")]
        [DebuggerNonUserCode]
        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(string fullName)
        {
            return _AppProvider.GetXamlType(fullName);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2604")]
        public global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[] GetXmlnsDefinitions()
        {
            return _AppProvider.GetXmlnsDefinitions();
        }
        #endregion
    }
}
