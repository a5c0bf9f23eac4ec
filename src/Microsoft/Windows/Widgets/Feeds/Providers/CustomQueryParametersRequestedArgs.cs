/*
 * Wraps a native Windows Runtime object that carries a feed provider definition id and exposes it
 * to managed code as a sealed class. Instances come only from FromAbi or the internal constructor,
 * and both end up holding one interface reference in _inner. The FeedProviderDefinitionId getter
 * reads through that reference each time it is called. Equality and hashing use the native
 * pointer, so two wrappers over one native object compare equal. The two lazily built dictionaries
 * serve the IWinRTObject plumbing, and GetInterface passes the runtime's COM interface queries on
 * to the wrapped object.
 */
namespace Microsoft.Windows.Widgets.Feeds.Providers
{
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(ICustomQueryParametersRequestedArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Windows.Widgets.WidgetContract), 262144u)]
    public sealed partial class CustomQueryParametersRequestedArgs :
    global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The reference that every native call and the identity checks go through; the constructor
        /// assigns it once and it is never replaced.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// MakeQueryInterfaceCache creates this on first use, so a wrapper whose interfaces are
        /// never queried never allocates it.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native interface pointer that the equality operators and GetHashCode compare.
        /// </summary>
        private nint ThisPtr => ((_inner is null) ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr);
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_ICustomQueryParametersRequestedArgs => _inner;
        private global::Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersRequestedArgs _default => null;

        public static global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs FromAbi(nint thisPtr)
        {
            // A zero pointer maps to a null wrapper instead of an object that wraps nothing.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            // Any other pointer goes to MarshalInspectable, which supplies the managed wrapper for
            // it.
            return global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs>.FromAbi(thisPtr);
        }

        internal CustomQueryParametersRequestedArgs(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the interface named by the class IID and keeps only
            // the result of that query.
            _inner = objRef.As(new global::System.Guid(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs.IID));
        }

        /// <summary>
        /// A null side counts as a zero pointer, so null == null is true and null against a live
        /// wrapper is false. Two distinct managed wrappers over the same native object are equal.
        /// </summary>
        public static bool operator ==(Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs x, Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);

        public static bool operator !=(Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs x, Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs y) => !(x == y);

        public bool Equals(Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs other) => this == other;

        public override bool Equals(object obj) => obj is Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs other && this == other;

        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal also hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Installs a new dictionary only while the field is still null. If threads race, the
            // losers' dictionaries are dropped and every caller gets back the one that won.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Reads the field first, so the Interlocked path runs only until the cache exists.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        public string FeedProviderDefinitionId
        {
            // Each read calls into the native object; the string is not stored on this wrapper.
            get => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersRequestedArgsMethods.get_FeedProviderDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_ICustomQueryParametersRequestedArgs);
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Compiler generated.")]
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Always false, so the first test in GetInterface comes down to the IInspectable
            // check.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // The out value must be assigned before either early return; zero means no interface
            // was supplied.
            ppv = global::System.IntPtr.Zero;
            // An IInspectable query is returned as NotHandled, which leaves the runtime to answer
            // it itself.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports iid and ppv holds
            // its pointer. Any failure code falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
