/*
 * Declares the internal WinRT shape of an error report from a widget. It holds a single read-only
 * string named ErrorJson. IWidgetProviderErrors.OnErrorInfoReported receives this report.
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
    [Guid("30EFA627-B21F-55D5-B91A-B23B4AA13645")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetErrorInfoReportedArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 131072u)]
    interface IWidgetErrorInfoReportedArgs
    {
        // Properties
        string ErrorJson { get; }
    }
}
