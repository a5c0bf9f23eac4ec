/*
 * Declares the internal WinRT shapes behind widget update requests: the options interface, a
 * statics interface exposing UnsetValue, and an empty factory interface. WidgetId is fixed when
 * the options are created, while the template, data and custom state can be set afterwards.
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
    /// <summary>
    /// IWidgetManager.UpdateWidget receives these options. WidgetId has only a getter, so the
    /// target widget cannot be changed after the options are made.
    /// </summary>
    [Guid("B09CA8F7-7424-5687-BAAF-7DD6FA639672")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptions))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 65536u)]
    interface IWidgetUpdateRequestOptions
    {
        // Properties
        string WidgetId { get; }
        /// <summary>
        /// Template, Data and CustomState all have setters, so each field can be filled in on its
        /// own.
        /// </summary>
        string Template { get; set; }
        string Data { get; set; }
        string CustomState { get; set; }
    }

    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsStatics))]
    [Guid("4645B5E3-D332-5D11-82F0-3607E5DF6018")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 0x00010000U)]
    interface IWidgetUpdateRequestOptionsStatics
    {
        /// <summary>
        /// A static value, reached through the activation factory rather than through an instance.
        /// </summary>
        string UnsetValue { get; }
    }

    /// <summary>
    /// Factory interface, reached through the activation factory; its IID is its ABI type's own
    /// GUID.
    /// </summary>
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsFactory))]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 65536u)]
    interface IWidgetUpdateRequestOptionsFactory
    {
    }
}
