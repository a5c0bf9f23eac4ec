/*
 * Declares the public interface a provider uses to manage its own widgets. It can list widget ids,
 * read back stored info for one widget or for all of them, push an update, and delete a widget by
 * id.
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
    [Guid("71CB10C0-671E-48E3-B995-207940397123")]
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManager))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 65536u)]
    public interface IWidgetManager
    {
        // Methods
        string[] GetWidgetIds();
        void DeleteWidget(string widgetId);
        /// <summary>
        /// Updates arrive as a single options object, not as separate template and data arguments.
        /// </summary>
        void UpdateWidget(WidgetUpdateRequestOptions widgetUpdateRequestOptions);
        /// <summary>
        /// Reads one widget's stored state; GetWidgetInfos below returns the same kind of record
        /// for every widget as an array.
        /// </summary>
        WidgetInfo GetWidgetInfo(string widgetId);
        WidgetInfo[] GetWidgetInfos();
    }
}
