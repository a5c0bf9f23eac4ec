/*
 * Wraps a native Windows Runtime object and exposes two read-only values from it: a feed provider
 * definition id and an array of enabled feed definition ids. The constructor narrows the given
 * reference to this class's interface and stores it. Every property read then goes through the ABI
 * helper with that reference. Equality and hashing compare the native interface pointer rather
 * than the wrapper instance.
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
    /// The attributes register the ABI helper type and default interface for this class, and name
    /// _inner as the wrapped reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderInfo))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Windows.Widgets.WidgetContract), 262144)]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class FeedProviderInfo : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Written once by the constructor; properties, equality and interface queries all read it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Identity pointer of the narrowed interface; both == and GetHashCode rely on it.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedProviderInfo => _inner;

        private Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderInfo _default => default;

        /// <summary>
        /// Returns null for IntPtr.Zero. Any other pointer goes to the marshaler to obtain a
        /// wrapper.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo>.FromAbi(thisPtr);

        internal FeedProviderInfo(global::WinRT.IObjectReference objRef)
        {
            // The reference is queried for this class's interface ID first, so every later call
            // targets that interface.
            _inner = objRef.As(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderInfoMethods.IID);
        }

        /// <summary>
        /// Two wrappers are equal when they share a native pointer; null counts as IntPtr.Zero.
        /// Example: null == null is true, and null == a live wrapper is false.
        /// </summary>
        public static bool operator ==(FeedProviderInfo x, FeedProviderInfo y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(FeedProviderInfo x, FeedProviderInfo y) => !(x == y);

        public bool Equals(FeedProviderInfo other) => this == other;
        public override bool Equals(object obj) => obj is FeedProviderInfo other && this == other;
        /// <summary>
        /// Hashing the compared pointer keeps hashing consistent with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// A racing thread that loses the exchange receives the stored dictionary; the winner
        /// receives null and reads the field. Either way, all callers share one instance.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        /// <summary>
        /// Per-type data store, created lazily the same way.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns the identifiers associated with feed definition(s) that are enabled for the feed provider.
        /// </summary>
        public string[] EnabledFeedDefinitionIds
        {
            // Each read makes a native call through the ABI helper and returns the array it
            // produces. Nothing is cached here, so callers that need the ids repeatedly can keep
            // the returned array.
            get => ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderInfoMethods.get_EnabledFeedDefinitionIds(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedProviderInfo);
        }

        /// <summary>
        /// Returns the identifier associated with the feed provider.
        /// </summary>
        public string FeedProviderDefinitionId
        {
            // This is a fresh native call on each read, forwarded with the stored reference.
            get => ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderInfoMethods.get_FeedProviderDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedProviderInfo);
        }
        /// <summary>
        /// Returning false for every IID leaves all non-IInspectable queries to the native object.
        /// </summary>
        bool IsOverridableInterface(Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv is given a value up front so that it is assigned on every return path.
            ppv = default;

            // IInspectable queries are returned to the runtime's own handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // A non-negative HRESULT means TryAs succeeded and ppv holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;

            // A failed native query yields NotHandled, so the runtime falls back to its default
            // lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
