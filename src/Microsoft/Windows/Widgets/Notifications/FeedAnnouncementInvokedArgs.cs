/*
 * Wraps a native Windows Runtime object describing an announcement in a feed that was invoked. It
 * exposes the kind of action, the announcement id, the feed definition id and the feed provider
 * definition id. The wrapper is made by FromAbi or the internal constructor, which keep one
 * interface reference in _inner. All four getters call into the native object through that
 * reference on every read. Equality and hashing use the native pointer, and GetInterface passes
 * COM interface queries on to the wrapped object.
 */
namespace Microsoft.Windows.Widgets.Notifications
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(IFeedAnnouncementInvokedArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Windows.Widgets.WidgetContract), 327680u)]
    public sealed partial class FeedAnnouncementInvokedArgs :
    global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Set once in the constructor and read by all four getters, the identity members and
        /// GetInterface.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Built lazily on the first read of QueryInterfaceCache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native pointer that == and GetHashCode rely on.
        /// </summary>
        private nint ThisPtr => ((_inner is null) ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr);
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncementInvokedArgs => _inner;
        private global::Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementInvokedArgs _default => null;

        public static global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs FromAbi(nint thisPtr)
        {
            // A zero pointer yields null.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            // MarshalInspectable supplies the managed wrapper for any non-zero pointer.
            return global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs>.FromAbi(thisPtr);
        }

        internal FeedAnnouncementInvokedArgs(global::WinRT.IObjectReference objRef)
        {
            // Stores the reference obtained by querying objRef for the class IID.
            _inner = objRef.As(new global::System.Guid(global::ABI.Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs.IID));
        }

        /// <summary>
        /// A null side counts as zero, so null == null is true and different wrappers over one
        /// native object are equal.
        /// </summary>
        public static bool operator ==(Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs x, Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);

        public static bool operator !=(Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs x, Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs y) => !(x == y);

        public bool Equals(Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs other) => this == other;

        public override bool Equals(object obj) => obj is Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs other && this == other;

        /// <summary>
        /// Matches == by hashing the same pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Compare-and-swap against null, so every thread ends up with the single stored
            // dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same lazy, thread-safe pattern as MakeQueryInterfaceCache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public global::Microsoft.Windows.Widgets.Notifications.AnnouncementActionKind ActionKind
        {
            // The value comes back from the native object as an AnnouncementActionKind; this
            // getter maps no values itself.
            get => global::ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementInvokedArgsMethods.get_ActionKind(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncementInvokedArgs);
        }

        public string AnnouncementId
        {
            // Fetched from the native object on each read and not stored here.
            get => global::ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementInvokedArgsMethods.get_AnnouncementId(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncementInvokedArgs);
        }

        public string FeedDefinitionId
        {
            // Fetched from the native object on each read.
            get => global::ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementInvokedArgsMethods.get_FeedDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncementInvokedArgs);
        }

        public string FeedProviderDefinitionId
        {
            // Fetched from the native object on each read, through the same reference as the other
            // getters.
            get => global::ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementInvokedArgsMethods.get_FeedProviderDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncementInvokedArgs);
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Compiler generated.")]
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Always false, leaving IInspectable as the only interface GetInterface refuses
            // outright.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Assigned before any return so the out value is always defined.
            ppv = global::System.IntPtr.Zero;
            // An IInspectable query is returned unhandled for the runtime to answer.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the wrapped object supplied iid in ppv; any failure
            // leads to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
