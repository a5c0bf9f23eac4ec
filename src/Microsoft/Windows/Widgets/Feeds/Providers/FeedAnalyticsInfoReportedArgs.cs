/*
 * Wraps a native Windows Runtime object that reports analytics data for a feed and exposes three
 * read-only strings: the analytics JSON, the feed definition id and the feed provider definition
 * id. A wrapper is obtained through FromAbi or the internal constructor, which store one interface
 * reference in _inner. Each getter then calls through that reference on every read. Identity is
 * the native pointer, so == and GetHashCode agree across wrappers of one object. GetInterface and
 * the two lazy dictionaries connect the wrapper to the runtime's interface handling.
 */
namespace Microsoft.Windows.Widgets.Feeds.Providers
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IFeedAnalyticsInfoReportedArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Windows.Widgets.WidgetContract), 327680u)]
    public sealed partial class FeedAnalyticsInfoReportedArgs :
    global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Assigned once in the constructor; the getters, the identity checks and GetInterface all
        /// read through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until the runtime first reads QueryInterfaceCache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The pointer that equality and hashing are based on.
        /// </summary>
        private nint ThisPtr => ((_inner is null) ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr);
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedAnalyticsInfoReportedArgs => _inner;
        private global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedAnalyticsInfoReportedArgs _default => null;

        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs FromAbi(nint thisPtr)
        {
            // A zero pointer becomes null instead of an empty wrapper.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            // Non-zero pointers are handed to MarshalInspectable, which supplies the managed
            // wrapper.
            return global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs>.FromAbi(thisPtr);
        }

        internal FeedAnalyticsInfoReportedArgs(global::WinRT.IObjectReference objRef)
        {
            // Keeps the result of querying the given reference for the class IID, not the
            // reference passed in.
            _inner = objRef.As(new global::System.Guid(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs.IID));
        }

        /// <summary>
        /// A null side counts as zero, so null == null is true and two wrappers of the same native
        /// object compare equal.
        /// </summary>
        public static bool operator ==(Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs x, Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);

        public static bool operator !=(Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs x, Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs y) => !(x == y);

        public bool Equals(Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs other) => this == other;

        public override bool Equals(object obj) => obj is Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs other && this == other;

        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers share a hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first exchange stores its dictionary; concurrent callers all return that
            // stored instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same lazy, race-tolerant creation as the query-interface cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public string AnalyticsJson
        {
            // Returns the string from the native object as is; this wrapper neither parses it as
            // JSON nor stores it.
            get => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedAnalyticsInfoReportedArgsMethods.get_AnalyticsJson(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedAnalyticsInfoReportedArgs);
        }

        public string FeedDefinitionId
        {
            // Read from the native object on each access.
            get => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedAnalyticsInfoReportedArgsMethods.get_FeedDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedAnalyticsInfoReportedArgs);
        }

        public string FeedProviderDefinitionId
        {
            // Read from the native object on each access, like the other two getters.
            get => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedAnalyticsInfoReportedArgsMethods.get_FeedProviderDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedAnalyticsInfoReportedArgs);
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Compiler generated.")]
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Always false, so only IInspectable is excluded in GetInterface.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Assigned first so that every return path leaves a defined value.
            ppv = global::System.IntPtr.Zero;
            // An IInspectable query is returned unhandled so the runtime answers it.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supplied the interface in ppv;
            // otherwise the result is NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
