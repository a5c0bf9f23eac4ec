/*
 * Wraps a native Windows Runtime object and exposes one read-only string from it: a feed provider
 * definition id. The constructor narrows the given reference to this class's interface once and
 * stores it. The property, equality, hashing and interface queries all work through that single
 * reference. The two caches required by the interop runtime are created lazily on first use.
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
    /// The attributes tie the class to its ABI helper type and default interface, and point the
    /// runtime at _inner as the wrapped reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderDisabledArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Windows.Widgets.WidgetContract), 262144)]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class FeedProviderDisabledArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Assigned only in the constructor; every native call made by this class goes through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Identity pointer taken from the narrowed interface reference. Equality and hashing both
        /// depend on it.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedProviderDisabledArgs => _inner;

        private Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderDisabledArgs _default => default;

        /// <summary>
        /// IntPtr.Zero maps to null rather than to a wrapper. Other pointers are turned into a
        /// wrapper by the marshaler.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs>.FromAbi(thisPtr);

        internal FeedProviderDisabledArgs(global::WinRT.IObjectReference objRef)
        {
            // The reference is queried for this class's interface ID before it is stored, so
            // members never use objRef directly.
            _inner = objRef.As(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderDisabledArgsMethods.IID);
        }

        /// <summary>
        /// Wrappers are equal when their native pointers match. Null becomes IntPtr.Zero, so two
        /// nulls are equal and a null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(FeedProviderDisabledArgs x, FeedProviderDisabledArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(FeedProviderDisabledArgs x, FeedProviderDisabledArgs y) => !(x == y);

        public bool Equals(FeedProviderDisabledArgs other) => this == other;
        public override bool Equals(object obj) => obj is FeedProviderDisabledArgs other && this == other;
        /// <summary>
        /// Hashing the pointer that == compares keeps equal wrappers in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// If two threads race, only the first dictionary stored wins. A caller whose exchange
        /// returns null reads the field instead, so everyone gets the same dictionary.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        /// <summary>
        /// This is created on demand in the same way as the query-interface cache above.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    
        /// <summary>
        /// Returns the identifier associated with feed provider that was disabled.
        /// </summary>
        public string FeedProviderDefinitionId
        {
            // Forwards the stored reference to the ABI helper on every read; nothing is cached in
            // the wrapper.
            get => ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderDisabledArgsMethods.get_FeedProviderDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedProviderDisabledArgs);
        }
        /// <summary>
        /// This is false for every IID, so no requested interface is redirected away from the
        /// native object.
        /// </summary>
        bool IsOverridableInterface(Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv must be set on every path, and stays zero when the method returns NotHandled
            // early.
            ppv = default;

            // IInspectable queries go back to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // A non-negative HRESULT from TryAs means the native object supplied the interface in
            // ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;

            // A failed native query is reported as NotHandled, so the runtime tries its own
            // lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
