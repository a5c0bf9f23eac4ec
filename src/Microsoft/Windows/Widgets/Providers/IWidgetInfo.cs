/*
 * Declares the internal WinRT shape of a widget's stored state: its data, custom state and
 * template strings, plus the time of its last update. All four properties are read-only.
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
    [Guid("CEA11F42-A020-5DB5-89E2-B7DECE4AE5CB")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetInfo))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 65536u)]
    interface IWidgetInfo
    {
        // Properties
        string Data { get; }
        string CustomState { get; }
        string Template { get; }
        /// <summary>
        /// A DateTimeOffset, so the timestamp keeps its UTC offset.
        /// </summary>
        global::System.DateTimeOffset LastUpdateTime { get; }
    }
}
