/*
 * Wraps a native Windows Runtime feed resource response, exposing its content stream, headers,
 * reason phrase and status code to managed code, and lets managed code create new responses. The
 * public constructor asks the nested _IFeedResourceResponseFactory singleton, which holds the
 * activation factory, to create the native object, then wraps and registers it. The internal
 * constructor and FromAbi wrap an object that already exists instead. All properties pass _inner
 * to static ABI helpers, and Headers is the only one with a setter. Equality, hashing and
 * interface queries work on the native pointer, as in FeedResourceRequestedArgs.
 */
namespace Microsoft.Windows.Widgets.Feeds.Providers
{
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceResponse))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 327680u)]
    public sealed partial class FeedResourceResponse : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Bound once, either by the public constructor from the factory's result or by the
        /// internal constructor from a queried reference.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceResponse => _inner;
        private global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceResponse _default => default;
        /// <summary>
        /// The three arguments go unchanged to the native factory. For example, passing a stream,
        /// "Not Found" and 404 creates a native response, and ReasonPhrase and StatusCode then read
        /// from that native object.
        /// </summary>
        public FeedResourceResponse(global::Windows.Storage.Streams.IRandomAccessStreamReference content, string reasonPhrase, int statusCode)
        {
            // The raw pointer returned here is released in the finally block below.
            var ptr = _IFeedResourceResponseFactory.Instance.CreateInstance(content, reasonPhrase, statusCode);
            try
            {
                // Wraps the raw pointer in the object reference that this instance keeps.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Releases the factory's raw pointer whether or not wrapping succeeded. On success
                // _inner holds its own reference, so the raw pointer is no longer needed.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Must come after _inner is assigned, because ThisPtr reads it. It associates this
            // managed instance with its native pointer in the interop layer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates a <see cref="global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse"/> from the specified WinRT <c>IInspectable*</c> pointer.
        /// </summary>
        /// <param name="thisPtr">
        /// A pointer to a WinRT <c>IInspectable</c> which represents the "this" pointer that implements a projected interface.
        /// </param>
        /// <returns>A new <see cref="global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse"/> instance.</returns>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse>.FromAbi(thisPtr);
        /// <summary>
        /// Narrows an existing reference to the IFeedResourceResponse IID. This path makes no
        /// factory call and no registration.
        /// </summary>
        internal FeedResourceResponse(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new global::System.Guid(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceResponse.IID));
        /// <summary>
        /// Null counts as a zero pointer, so two nulls are equal and two wrappers over one native
        /// pointer are equal.
        /// </summary>
        public static bool operator ==(FeedResourceResponse x, FeedResourceResponse y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(FeedResourceResponse x, FeedResourceResponse y) => !(x == y);
        public bool Equals(Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse other) => this == other;
        public override bool Equals(object obj) => obj is FeedResourceResponse other && this == other;
        /// <summary>
        /// Hashes the pointer that == compares, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first thread to find the field null installs its dictionary, and all racing
            // callers return that same instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Content, ReasonPhrase and StatusCode have no setters, so from managed code they can only
        /// be supplied through the constructor.
        /// </summary>
        public global::Windows.Storage.Streams.IRandomAccessStreamReference Content
        {
            get => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceResponseMethods.get_Content(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceResponse);
        }

        /// <summary>
        /// Headers is a sequence of string pairs read from the native object, and the setter passes
        /// value to the native object instead of storing it here.
        /// </summary>
        public global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>> Headers
        {
            get => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceResponseMethods.get_Headers(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceResponse);
            set => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceResponseMethods.set_Headers(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceResponse, value);
        }

        public string ReasonPhrase
        {
            get => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceResponseMethods.get_ReasonPhrase(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceResponse);
        }

        public int StatusCode
        {
            get => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceResponseMethods.get_StatusCode(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceResponse);
        }

        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IsOverridableInterface returns false for every IID, so only IInspectable is handed
            // back to the runtime here.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The native object is queried for any other IID, and a non-negative HRESULT means ppv
            // now holds the requested interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class _IFeedResourceResponseFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The factory keeps its own lazily created caches, because the interop layer treats it
            /// as a separate IWinRTObject.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Calls the native factory method through _obj and returns its raw pointer. Releasing
            /// that pointer is the caller's job, as the public constructor does in its finally
            /// block.
            /// </summary>
            public global::System.IntPtr CreateInstance(global::Windows.Storage.Streams.IRandomAccessStreamReference content, string reasonPhrase, int statusCode) => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceResponseFactoryMethods.CreateInstance(_obj, content, reasonPhrase, statusCode);
            private nint ThisPtr => _obj.ThisPtr;
            public _IFeedResourceResponseFactory()
            {
                // Looks up the activation factory for FeedResourceResponse and queries it for the
                // IID computed from the IFeedResourceResponseFactory helper type, so _obj is
                // already the interface CreateInstance needs.
                _obj = global::WinRT.ActivationFactory<FeedResourceResponse>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceResponseFactory))));
            }

            private readonly global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Built during static initialization of this nested type, so the activation-factory
            /// lookup runs once and all public constructor calls share this object.
            /// </summary>
            internal static FeedResourceResponse._IFeedResourceResponseFactory Instance { get; } = new FeedResourceResponse._IFeedResourceResponseFactory();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange keeps the first dictionary stored, so racing threads all get the
                // same cache.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Uses the same first-writer-wins creation as MakeQueryInterfaceCache.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
