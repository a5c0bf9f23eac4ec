/*
 * Declares the internal WinRT shape of an analytics report from a widget. The report is a single
 * read-only string that, going by its name, holds JSON, and WidgetAnalyticsInfoReportedArgs
 * exposes it.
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
    [Guid("1D9E5FB5-2BCE-5350-87B1-D63199526639")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetAnalyticsInfoReportedArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 131072u)]
    interface IWidgetAnalyticsInfoReportedArgs
    {
        // Properties
        string AnalyticsJson { get; }
    }
}
