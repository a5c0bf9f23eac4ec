/*
 * Wraps a native WinRT object that carries a widget's analytics report, exposing the report string
 * and the widget's context. The reference passed to the constructor is narrowed to the
 * analytics-args interface and kept in _inner. Each getter forwards that reference to a static ABI
 * helper. Identity is the native interface pointer, the runtime's two lookup dictionaries are
 * built lazily with a lock-free compare-exchange, and interface queries other than IInspectable
 * are passed on to the native object.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;
using WinRT.Interop;
using Microsoft.Windows.Widgets.Providers;
namespace Microsoft.Windows.Widgets.Providers {
[global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 131072u)]
[global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs))]
[global::WinRT.ProjectedRuntimeClass(typeof(IWidgetAnalyticsInfoReportedArgs))]
[global::WinRT.ObjectReferenceWrapper("_inner")]
public sealed partial class WidgetAnalyticsInfoReportedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
{
        /// <summary>
        /// Readonly reference to the analytics-args interface. Every getter and every forwarded
        /// query uses it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Null until first requested through the IWinRTObject property below; after that it holds
        /// the single instance.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native pointer used as this wrapper's identity for equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetAnalyticsInfoReportedArgs => _inner;
        private IWidgetAnalyticsInfoReportedArgs _default => null;
        /// <summary>
        /// Maps pointer zero to null; any other pointer is wrapped by MarshalInspectable.
        /// </summary>
        public static WidgetAnalyticsInfoReportedArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<WidgetAnalyticsInfoReportedArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Querying the reference by the analytics-args IID makes _inner point at the interface
        /// that AnalyticsJson and WidgetContext are read through.
        /// </summary>
        internal WidgetAnalyticsInfoReportedArgs(global::WinRT.IObjectReference objRef) { _inner = objRef.As(new Guid(InterfaceIds.WidgetAnalyticsInfoReportedArgsIid())); }
        /// <summary>
        /// Compares the native pointers, treating null as zero. For example, two wrappers built
        /// from the same native interface compare equal even though they are different .NET
        /// objects.
        /// </summary>
        public static bool operator ==(WidgetAnalyticsInfoReportedArgs x, WidgetAnalyticsInfoReportedArgs y) => (x?.ThisPtr ?? nint.Zero) == (y?.ThisPtr ?? nint.Zero);
        public static bool operator !=(WidgetAnalyticsInfoReportedArgs x, WidgetAnalyticsInfoReportedArgs y) => !(x == y);
        public bool Equals(WidgetAnalyticsInfoReportedArgs other) => this == other;
        public override bool Equals(object obj) => obj is WidgetAnalyticsInfoReportedArgs other && this == other;
        /// <summary>
        /// Derived from the same pointer as ==, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // If another thread has already installed a dictionary, this call leaves it in place,
            // and the freshly allocated one is simply dropped.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            // Reads the field again instead of returning the local allocation, so every caller
            // gets the dictionary that actually won.
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Same lazy pattern as the query-interface cache, applied to the runtime's per-type extra
        /// data.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Calls into native code on every read; the string is not kept in the wrapper.
        /// </summary>
        public string AnalyticsJson => ABI.Microsoft.Windows.Widgets.Providers.IWidgetAnalyticsInfoReportedArgsMethods.get_AnalyticsJson(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetAnalyticsInfoReportedArgs);
        /// <summary>
        /// Returns the widget's context as a projected WidgetContext, also fetched anew from the
        /// native object on each read.
        /// </summary>
        public Microsoft.Windows.Widgets.Providers.WidgetContext WidgetContext => ABI.Microsoft.Windows.Widgets.Providers.IWidgetAnalyticsInfoReportedArgsMethods.get_WidgetContext(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetAnalyticsInfoReportedArgs);
        /// <summary>
        /// No IID is treated as overridable here, so the check in GetInterface reduces to the
        /// IInspectable test.
        /// </summary>
        bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv must be assigned before the early return for IInspectable.
            ppv = default;
            // Requests for IInspectable go back to the runtime rather than the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
            // TryAs returns an HRESULT. A value of zero or more means success, and ppv then
            // carries the interface pointer that is returned as Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
}
}
