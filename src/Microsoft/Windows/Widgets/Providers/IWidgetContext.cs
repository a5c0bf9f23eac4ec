/*
 * Declares two internal WinRT interface shapes. One describes a widget's context (its ids, size
 * and whether it is active); the other describes the args of a context-change notification, which
 * hand back that context.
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
    [Guid("903C518B-40BC-5BC6-88F7-AF9D81C0CDC1")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetContext))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 65536u)]
    interface IWidgetContext
    {
        // Properties
        string Id { get; }
        string DefinitionId { get; }
        /// <summary>
        /// The size comes from the WidgetSize enum rather than from raw dimensions.
        /// </summary>
        WidgetSize Size { get; }
        /// <summary>
        /// A read-only flag on the context; its value comes from the native object each time it is
        /// read.
        /// </summary>
        bool IsActive { get; }
    }

    /// <summary>
    /// Version 1.0 contract; passed to OnWidgetContextChanged with the context as it now is.
    /// </summary>
    [Guid("2C226D54-2252-576B-A197-370B28D25C2F")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetContextChangedArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 65536u)]
    interface IWidgetContextChangedArgs
    {
        /// <summary>
        /// Returns the projected WidgetContext class rather than the IWidgetContext interface.
        /// </summary>
        WidgetContext WidgetContext { get; }
    }
}
