using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ObjectiveC;
using WinRT;
using WinRT.Interop;
using global::System.Threading;
using Microsoft.Windows.Widgets.Providers;

namespace Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// Public interface that the app implements; the host calls these methods.
    /// </summary>
    [Guid("5C5774CC-72A0-452D-B9ED-075C0DD25EED")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetProvider))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 65536u)]
    public interface IWidgetProvider
    {
        // Methods
        void DeleteWidget(string widgetId, string customState);
        /// <summary>
        /// Takes only the widget id, so any state must be looked up by that id.
        /// </summary>
        void Deactivate(string widgetId);
    }
}
