/*
 * Declares the internal WinRT shape of the args for an invoked widget action: three read-only
 * strings. The WidgetActionInvokedArgs class exposes them through ABI helpers and also adds a
 * WidgetContext.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;
using global::System.Threading;
using Microsoft.Windows.Widgets.Providers;

namespace Microsoft.Windows.Widgets.Providers
{
    [Guid("C593CC57-04B9-52CA-88AD-46FEA21EA340")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetActionInvokedArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 65536u)]
    interface IWidgetActionInvokedArgs
    {
        // Properties
        string Verb { get; }
        string Data { get; }
        string CustomState { get; }
    }
}
