/*
 * Lets managed code create a native options object from a feed provider definition id and a custom
 * query parameters string, and also wraps native objects that already exist. The public
 * constructor asks a single cached factory, the nested
 * _ICustomQueryParametersUpdateOptionsFactory, to create the native object. It wraps the returned
 * pointer in _inner, releases the raw pointer, and then registers the new wrapper. FromAbi and the
 * internal constructor wrap existing objects instead. Both string properties are read from the
 * native object on each access, and equality, hashing and interface queries all follow the native
 * pointer.
 */
namespace Microsoft.Windows.Widgets.Feeds.Providers
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions))]
    [global::WinRT.ProjectedRuntimeClass(typeof(ICustomQueryParametersUpdateOptions))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Windows.Widgets.WidgetContract), 262144u)]
    public sealed partial class CustomQueryParametersUpdateOptions :
    global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Assigned once by whichever constructor runs. Every property read, the identity checks
        /// and GetInterface depend on it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until IWinRTObject.QueryInterfaceCache is first read.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The pointer that the equality operators and GetHashCode compare. In the public
        /// constructor it is read only after _inner has been assigned.
        /// </summary>
        private nint ThisPtr => ((_inner is null) ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr);
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_ICustomQueryParametersUpdateOptions => _inner;
        private global::Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersUpdateOptions _default => null;
        /// <summary>
        /// Both strings go to the native factory as given; this constructor checks neither one.
        /// </summary>
        public unsafe CustomQueryParametersUpdateOptions(string feedProviderDefinitionId, string customQueryParameters)
        {
            // The factory comes from the static Instance, so the activation lookup happens once in
            // the factory's static constructor rather than on every construction.
            nint ptr = global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions._ICustomQueryParametersUpdateOptionsFactory.Instance.CreateInstance(feedProviderDefinitionId, customQueryParameters);
            try
            {
                // Wraps the raw pointer in an object reference, which becomes this wrapper's
                // handle to the native object.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs whether or not wrapping succeeds, so the raw pointer returned by
                // CreateInstance is released on both paths.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // This is a projected type. 
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Comes after _inner is set and after the registration that reads ThisPtr. Moving
            // either step ahead of the assignment to _inner would leave them reading a null
            // reference.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }


        public static global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions FromAbi(nint thisPtr)
        {
            // A zero pointer yields null rather than a wrapper around nothing.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            // MarshalInspectable supplies the managed wrapper for a non-zero pointer.
            return global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions>.FromAbi(thisPtr);
        }

        internal CustomQueryParametersUpdateOptions(global::WinRT.IObjectReference objRef)
        {
            // Used when a native object already exists. It queries that object for the class IID
            // and keeps only that reference, with none of the factory or registration steps of the
            // public constructor.
            _inner = objRef.As(new global::System.Guid(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions.IID));
        }

        /// <summary>
        /// A null side counts as a zero pointer. So null == null is true, and two separate wrappers
        /// over one native object are equal.
        /// </summary>
        public static bool operator ==(Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions x, Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);

        public static bool operator !=(Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions x, Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions y) => !(x == y);

        public bool Equals(Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions other) => this == other;

        public override bool Equals(object obj) => obj is Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions other && this == other;

        /// <summary>
        /// Hashes the same pointer that == compares, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True for the class itself, unlike the nested factory, which reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        internal sealed partial class _ICustomQueryParametersUpdateOptionsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// The activation factory reference, already queried for the factory interface;
            /// CreateInstance calls go through it.
            /// </summary>
            private readonly global::WinRT.IObjectReference _obj;
            /// <summary>
            /// The single shared factory, assigned only in the static constructor.
            /// </summary>
            private static readonly _ICustomQueryParametersUpdateOptionsFactory _instance;
            /// <summary>
            /// Passes both strings to the native factory and returns the raw interface pointer. The
            /// outer constructor wraps that pointer and then releases it.
            /// </summary>
            public global::System.IntPtr CreateInstance(string feedProviderDefinitionId, string customQueryParameters) => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersUpdateOptionsFactoryMethods.CreateInstance(_obj, feedProviderDefinitionId, customQueryParameters);
            /// <summary>
            /// Identity pointer of the factory reference.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            public _ICustomQueryParametersUpdateOptionsFactory()
            {
                // Gets the class's activation factory and queries it for the interface whose IID
                // GuidGenerator derives from the helper type of
                // ICustomQueryParametersUpdateOptionsFactory.
                _obj = global::WinRT.ActivationFactory<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersUpdateOptionsFactory))));
            }
            internal static global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions._ICustomQueryParametersUpdateOptionsFactory Instance
            {
                get
                {
                    // Always returns the one instance built by the static constructor, which the
                    // runtime runs once before the first access.
                    return _instance;
                }
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false here, while the outer class reports true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Installs a dictionary only if none exists yet, so racing threads all receive the
                // same instance.
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same compare-and-swap pattern as the query-interface cache, applied to the
                // factory's type data.
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }

            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            static _ICustomQueryParametersUpdateOptionsFactory()
            {
                // Creating the factory here means any failure to activate it surfaces on the first
                // use of Instance.
                _instance = new global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions._ICustomQueryParametersUpdateOptionsFactory();
            }
        }

        /// <summary>
        /// Returns the same reference that the property getters and GetInterface use.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first successful exchange keeps its dictionary; later callers read the
            // stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Lazy, thread-safe creation that matches the query-interface cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public string CustomQueryParameters
        {
            // Each read asks the native object again; nothing is cached on the wrapper.
            get => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersUpdateOptionsMethods.get_CustomQueryParameters(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_ICustomQueryParametersUpdateOptions);
        }

        public string FeedProviderDefinitionId
        {
            // Each read goes to the native object through the same interface reference as
            // CustomQueryParameters.
            get => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersUpdateOptionsMethods.get_FeedProviderDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_ICustomQueryParametersUpdateOptions);
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Compiler generated.")]
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Always false, so GetInterface only special-cases IInspectable.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Must be assigned before returning NotHandled; zero signals that no interface was
            // supplied.
            ppv = global::System.IntPtr.Zero;
            // An IInspectable query is left to the runtime to answer.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports iid, and ppv then carries
            // its pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
