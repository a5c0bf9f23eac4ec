/*
 * Declares the public callback interfaces a widget provider implements. IWidgetProvider carries
 * the lifecycle calls (create, activate, deactivate, delete) and the action and context-change
 * callbacks. Three optional interfaces, each with a single method, add customization, analytics
 * and error callbacks, so a provider takes on only the ones it implements.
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
    [Guid("5C5774CC-72A0-452D-B9ED-075C0DD25EED")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProvider))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 65536u)]
    public interface IWidgetProvider
    {
        // Methods
        void DeleteWidget(string widgetId, string customState);
        /// <summary>
        /// Deactivate receives only the widget id, while Activate and CreateWidget receive the full
        /// context.
        /// </summary>
        void Deactivate(string widgetId);
        /// <summary>
        /// CreateWidget and Activate both take a WidgetContext, so the size and active state are
        /// available at both points.
        /// </summary>
        void CreateWidget(WidgetContext widgetContext);
        /// <summary>
        /// Action details such as the verb, the data and the custom state arrive in the args
        /// object.
        /// </summary>
        void OnActionInvoked(WidgetActionInvokedArgs actionInvokedArgs);
        /// <summary>
        /// The new context is reached through the args object rather than passed directly.
        /// </summary>
        void OnWidgetContextChanged(WidgetContextChangedArgs contextChangedArgs);
        void Activate(WidgetContext widgetContext);
    }

    /// <summary>
    /// Optional provider interface: a provider that implements it is asked to customize a widget.
    /// </summary>
    [Guid("38C3A963-DD93-479D-9276-04BF84EE1816")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProvider2))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 131072u)]
    public interface IWidgetProvider2
    {
        void OnCustomizationRequested(WidgetCustomizationRequestedArgs customizationRequestedArgs);
    }

    /// <summary>
    /// Analytics callback. It has the same ContractVersion value as IWidgetProvider2 and is
    /// implemented separately from it.
    /// </summary>
    [Guid("661985A5-D187-482D-9EEF-6FDA05D21845")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderAnalytics))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 131072u)]
    public interface IWidgetProviderAnalytics
    {
        void OnAnalyticsInfoReported(WidgetAnalyticsInfoReportedArgs args);
    }

    /// <summary>
    /// Error callback; it mirrors IWidgetProviderAnalytics but takes the error args.
    /// </summary>
    [Guid("90C1B5F0-0D3A-4AC6-ABB7-C97B367B8FCC")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProviderErrors))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 131072u)]
    public interface IWidgetProviderErrors
    {
        void OnErrorInfoReported(WidgetErrorInfoReportedArgs args);
    }
}
