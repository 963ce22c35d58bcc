using System.Runtime.CompilerServices;

namespace Microsoft.Windows.ApplicationModel.WindowsAppRuntime.Common;

internal class AutoInitialize
{
    /// <summary>
    /// Runs when the module loads, so the runtime is ready before Main starts.
    /// </summary>
    [ModuleInitializer]
    internal static void InitializeWindowsAppSDK()
    {
        // Make sure Microsoft.Windows.Foundation.UndockedRegFreeWinRT is initialized first
        // Which will call SetEnvironmentVariable
        Microsoft.Windows.Foundation.UndockedRegFreeWinRTCS.AutoInitialize.AccessWindowsAppSDK();
    }
}
