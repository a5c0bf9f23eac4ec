/*
 * Declares the internal WinRT shape of a customization request for a widget. It holds just the
 * widget's custom state string, which is read-only. IWidgetProvider2.OnCustomizationRequested
 * receives this request.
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
    [Guid("41DEA311-DD9B-5B8B-B493-3A30552116B8")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetCustomizationRequestedArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 131072u)]
    interface IWidgetCustomizationRequestedArgs
    {
        // Properties
        string CustomState { get; }
    }
}
