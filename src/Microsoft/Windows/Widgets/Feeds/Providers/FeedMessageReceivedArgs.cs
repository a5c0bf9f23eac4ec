/*
 * Wraps a native Windows Runtime object and exposes three read-only strings from it: a feed
 * definition id, a provider definition id and a message. The constructor queries the native object
 * for this class's interface once and keeps that reference. Every property read forwards that
 * reference to the ABI helper, so each read is a fresh native call. Equality, hashing and the
 * interface-query hooks all use the same stored reference and its pointer.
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
    /// These attributes link the class to its ABI helper type and its default interface. They also
    /// name _inner as the field that holds the native reference, so the interop runtime can find
    /// all three.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedMessageReceivedArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Windows.Widgets.WidgetContract), 327680)]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class FeedMessageReceivedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Set once in the constructor and never replaced, this reference is the only route to the
        /// native object for properties, equality and interface queries.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// This is the pointer used for identity. It comes from the interface reference obtained in
        /// the constructor, so it is the pointer for that interface specifically.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedMessageReceivedArgs => _inner;

        private Microsoft.Windows.Widgets.Feeds.Providers.IFeedMessageReceivedArgs _default => default;

        /// <summary>
        /// A zero pointer yields null. Any other pointer is handed to the marshaler, which returns
        /// a wrapper for it.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs>.FromAbi(thisPtr);

        internal FeedMessageReceivedArgs(global::WinRT.IObjectReference objRef)
        {
            // As queries the given reference for this class's interface ID. The resulting
            // reference, not objRef itself, is what every member uses afterwards.
            _inner = objRef.As(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedMessageReceivedArgsMethods.IID);
        }

        /// <summary>
        /// Equality compares native pointers, not wrapper instances, so two wrappers over the same
        /// native interface are equal. A null side counts as IntPtr.Zero: null == null is true,
        /// while null == a live wrapper is false.
        /// </summary>
        public static bool operator ==(FeedMessageReceivedArgs x, FeedMessageReceivedArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(FeedMessageReceivedArgs x, FeedMessageReceivedArgs y) => !(x == y);

        public bool Equals(FeedMessageReceivedArgs other) => this == other;
        public override bool Equals(object obj) => obj is FeedMessageReceivedArgs other && this == other;
        /// <summary>
        /// This hashes the same pointer that == compares, so wrappers that are equal always share a
        /// hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Returning true lets the interop runtime unwrap this object to its native reference when
        /// passing it back to native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// CompareExchange stores a new dictionary only while the field is still null. If two
        /// threads race, the loser gets the winner's dictionary back and drops its own. The winner
        /// gets null back and then reads the field it just set, so every caller ends up with one
        /// shared instance.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        /// <summary>
        /// Once the cache exists, this fast path skips the exchange. The interop runtime stores
        /// interface references here, keyed by RuntimeTypeHandle.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        /// <summary>
        /// This uses the same lazy, race-tolerant creation as the query-interface cache, for
        /// per-type data the interop runtime attaches to this object.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns the identifier associated with feed definition that was sent in the FeedMessageReceived event.
        /// </summary>
        public string FeedDefinitionId
        {
            // The value is not cached in the wrapper, so each read crosses into native code again.
            get => ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedMessageReceivedArgsMethods.get_FeedDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedMessageReceivedArgs);
        }

        /// <summary>
        /// Returns the identifier associated with feed provider that was sent in the FeedMessageReceived event.
        /// </summary>
        public string FeedProviderDefinitionId
        {
            get => ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedMessageReceivedArgsMethods.get_FeedProviderDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedMessageReceivedArgs);
        }

        /// <summary>
        /// Returns the message that was sent in the FeedMessageReceived event.
        /// </summary>
        public string Message
        {
            get => ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedMessageReceivedArgsMethods.get_Message(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedMessageReceivedArgs);
        }
        /// <summary>
        /// Because this returns false for every IID, GetInterface never declines a query on the
        /// grounds of overriding.
        /// </summary>
        bool IsOverridableInterface(Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // An out parameter must be assigned on every path. Here it stays zero whenever the
            // first check returns NotHandled.
            ppv = default;

            // IInspectable is left to the runtime's own handling. Only other IIDs are forwarded to
            // the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // TryAs returns an HRESULT, and any non-negative value means success; ppv then holds
            // the native interface pointer to hand back.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;

            // When the native query failed, NotHandled lets the runtime fall back to its default
            // lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
