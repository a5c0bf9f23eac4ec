/*
 * Wraps a native Windows Runtime object that holds the arguments of a feed resource request.
 * Managed code can read the feed and provider identifiers and the request, set a response and get
 * a deferral through it. Every property and method passes the single reference in _inner to a
 * static ABI helper, and no value is cached in a managed field. Instances come from FromAbi for a
 * raw pointer or from the internal constructor for an existing reference. Equality, hashing and
 * interface queries all use the underlying native pointer rather than the managed wrapper.
 */
namespace Microsoft.Windows.Widgets.Feeds.Providers
{
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestedArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 327680u)]
    public sealed partial class FeedResourceRequestedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Set once by the internal constructor to a reference already narrowed to the
        /// IFeedResourceRequestedArgs interface, so each wrapper stays bound to one native object.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Null until the interop layer first asks for QueryInterfaceCache, which then creates it
        /// through MakeQueryInterfaceCache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native interface pointer that equality and hashing are built on.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequestedArgs => _inner;
        private global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestedArgs _default => default;
        /// <summary>
        /// Creates a <see cref="global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs"/> from the specified WinRT <c>IInspectable*</c> pointer.
        /// </summary>
        /// <param name="thisPtr">
        /// A pointer to a WinRT <c>IInspectable</c> which represents the "this" pointer that implements a projected interface.
        /// </param>
        /// <returns>A new <see cref="global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs"/> instance.</returns>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Queries the passed reference for the IFeedResourceRequestedArgs IID and keeps the
        /// result, so every later call goes through that interface.
        /// </summary>
        internal FeedResourceRequestedArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new global::System.Guid(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestedArgs.IID));
        /// <summary>
        /// Compares native pointers and treats a null wrapper as a zero pointer. Two nulls are
        /// equal, null against a live wrapper is not, and two separate wrappers over the same
        /// native pointer are equal.
        /// </summary>
        public static bool operator ==(FeedResourceRequestedArgs x, FeedResourceRequestedArgs y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(FeedResourceRequestedArgs x, FeedResourceRequestedArgs y) => !(x == y);
        public bool Equals(Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs other) => this == other;
        public override bool Equals(object obj) => obj is FeedResourceRequestedArgs other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal also hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange stores the new dictionary only if the field is still null. When
            // threads race, the losing dictionaries are dropped and every caller returns the one
            // read back from the field, so all callers share a single cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Uses the same race-safe lazy creation as MakeQueryInterfaceCache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public global::Windows.Foundation.Deferral GetDeferral()
        {
            // Each call goes to the native object, and nothing is kept in the wrapper.
            return global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestedArgsMethods.GetDeferral(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequestedArgs);
        }
        public string FeedDefinitionId
        {
            get => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestedArgsMethods.get_FeedDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequestedArgs);
        }

        public string FeedProviderDefinitionId
        {
            get => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestedArgsMethods.get_FeedProviderDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequestedArgs);
        }

        public global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest Request
        {
            // The identifiers and Request are read-only here, and Response is the only member with
            // a setter.
            get => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestedArgsMethods.get_Request(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequestedArgs);
        }

        public global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse Response
        {
            get => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestedArgsMethods.get_Response(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequestedArgs);
            // The value is stored by the native object rather than in this wrapper, and a later
            // get reads it from there.
            set => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestedArgsMethods.set_Response(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequestedArgs, value);
        }

        /// <summary>
        /// Returns false for every IID, so the only early exit in GetInterface is IInspectable.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Returning NotHandled leaves IInspectable to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is queried on the native object. A non-negative HRESULT counts as
            // success, and ppv then holds the pointer that TryAs produced.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
