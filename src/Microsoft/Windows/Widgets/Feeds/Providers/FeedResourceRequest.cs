/*
 * Wraps a native Windows Runtime object that holds a request's content stream, header map, method
 * string and URI. Content, Headers and Method have getters and setters that read and write the
 * native object directly. Uri can only be read. The constructor narrows the given reference to
 * this class's interface once, and every accessor, equality check and interface query then goes
 * through that one stored reference. This wrapper keeps no copy of any value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.Windows.Widgets.Feeds.Providers;

#pragma warning disable 169 // warning CS0169: The field '...' is never used
#pragma warning disable 649 // warning CS0649: Field '...' is never assigned

namespace Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// The attributes bind the class to its ABI helper and default interface, and name _inner as
    /// the native reference field.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequest))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Windows.Widgets.WidgetContract), 327680)]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class FeedResourceRequest : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Assigned once in the constructor. All reads and writes to the native request go through
        /// it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer of the narrowed interface, used as the wrapper's identity.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequest => _inner;

        private Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequest _default => default;

        /// <summary>
        /// IntPtr.Zero yields null; any other pointer is wrapped by the marshaler.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest>.FromAbi(thisPtr);

        internal FeedResourceRequest(global::WinRT.IObjectReference objRef)
        {
            // The reference is queried for this class's interface ID, and only the result is
            // stored.
            _inner = objRef.As(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestMethods.IID);
        }

        /// <summary>
        /// Equality compares native pointers and treats null as IntPtr.Zero. Two wrappers over the
        /// same native request are equal, and null equals only null.
        /// </summary>
        public static bool operator ==(FeedResourceRequest x, FeedResourceRequest y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(FeedResourceRequest x, FeedResourceRequest y) => !(x == y);

        public bool Equals(FeedResourceRequest other) => this == other;
        public override bool Equals(object obj) => obj is FeedResourceRequest other && this == other;
        /// <summary>
        /// Hashing the compared pointer keeps equal wrappers' hash codes identical.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// CompareExchange installs a new dictionary only while the field is null. A racer that
        /// loses gets the stored one back, and a caller that gets null reads the field. This way
        /// exactly one dictionary is ever shared.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        /// <summary>
        /// Per-type data dictionary, lazily created with the same pattern.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Gets or sets the content stream of the request.
        /// </summary>
        public global::Windows.Storage.Streams.IRandomAccessStreamReference Content
        {
            // Each read returns whatever stream reference the native object currently holds.
            get => ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestMethods.get_Content(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequest);
            // The value is passed straight to the ABI helper with no check in this wrapper. A
            // later read of Content then returns what the native side stored.
            set => ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestMethods.set_Content(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequest, value);
        }

        /// <summary>
        /// Gets or sets the collection of headers of the request.
        /// </summary>
        public global::Windows.Foundation.Collections.StringMap Headers
        {
            // Each read fetches the current map from the native object.
            get => ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestMethods.get_Headers(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequest);
            // Replaces the native request's header map with the given map, forwarded without any
            // check here.
            set => ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestMethods.set_Headers(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequest, value);
        }

        /// <summary>
        /// Gets or sets the HTTP method used by the request.
        /// </summary>
        public string Method
        {
            // Reads the method string from the native object on every access.
            get => ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestMethods.get_Method(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequest);
            // The string is handed to the native object as given; this wrapper does no validation
            // of the method name.
            set => ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestMethods.set_Method(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequest, value);
        }

        /// <summary>
        /// Gets the Universal Resource Identifier (URI) for the request.
        /// </summary>
        public string Uri
        {
            // Read-only here: there is no setter, so the URI can only change on the native side.
            get => ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestMethods.get_Uri(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedResourceRequest);
        }
        /// <summary>
        /// False for every IID, so no interface query is held back from the native object.
        /// </summary>
        bool IsOverridableInterface(Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Assigns ppv before any return so that the out parameter is always set.
            ppv = default;

            // IInspectable is left to the runtime rather than forwarded.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // A non-negative HRESULT from TryAs means success, with ppv carrying the pointer to
            // return.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;

            // The native query failed, and NotHandled lets the runtime use its own default lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
