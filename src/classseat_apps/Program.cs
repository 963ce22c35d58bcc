using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace classseat_apps
{
    /// <summary>
    /// Program class
    /// </summary>
    public static class Program
    {
        [GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler", "3.0.0.2604")]
        [DebuggerNonUserCode]
        [STAThread]
        private static void Main(string[] args)
        {
            global::WinRT.ComWrappersSupport.InitializeComWrappers();
            global::Microsoft.UI.Xaml.Application.Start((p) =>
            {
                var context = new global::Microsoft.UI.Dispatching.DispatcherQueueSynchronizationContext(DispatcherQueue.GetForCurrentThread());
                global::System.Threading.SynchronizationContext.SetSynchronizationContext(context);
                new global::classseat_apps.App();
            });
        }
    }
}
