/*
 * Wraps a native Windows Runtime object and exposes one read-only string from it: a feed provider
 * definition id. The constructor narrows the given reference to this class's interface once and
 * keeps it. The property, equality, hashing and interface queries all use that reference. The two
 * dictionaries the interop runtime asks for are created lazily the first time they are requested.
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
    /// The attributes connect the class to its ABI helper and default interface, and name _inner as
    /// the field holding the native reference.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderEnabledArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Windows.Widgets.WidgetContract), 262144)]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed class FeedProviderEnabledArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Set in the constructor only. It is the single path this class uses to reach the native
        /// object.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer of the narrowed interface, used as this wrapper's identity.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedProviderEnabledArgs => _inner;

        private Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderEnabledArgs _default => default;

        /// <summary>
        /// A zero pointer yields null. Otherwise the marshaler produces a wrapper for the pointer.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs>.FromAbi(thisPtr);

        internal FeedProviderEnabledArgs(global::WinRT.IObjectReference objRef)
        {
            // The given reference is queried for this class's interface ID. Only the result is
            // kept.
            _inner = objRef.As(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderEnabledArgsMethods.IID);
        }

        /// <summary>
        /// Comparison is by native pointer, with null treated as IntPtr.Zero. Example: two separate
        /// wrappers over the same native interface are equal, and null equals only null.
        /// </summary>
        public static bool operator ==(FeedProviderEnabledArgs x, FeedProviderEnabledArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(FeedProviderEnabledArgs x, FeedProviderEnabledArgs y) => !(x == y);

        public bool Equals(FeedProviderEnabledArgs other) => this == other;
        public override bool Equals(object obj) => obj is FeedProviderEnabledArgs other && this == other;
        /// <summary>
        /// The same pointer drives hashing and ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Lazy, race-tolerant creation: CompareExchange installs a dictionary only while the field
        /// is null. A caller that sees null returned reads the field, so one instance is shared by
        /// all callers.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        /// <summary>
        /// Per-type data dictionary, created on first request with the same pattern.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
    
        /// <summary>
        /// Returns the identifier associated with feed provider that was enabled.
        /// </summary>
        public string FeedProviderDefinitionId
        {
            // Each read forwards the stored reference to the ABI helper and returns the native
            // value; the wrapper caches nothing.
            get => ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderEnabledArgsMethods.get_FeedProviderDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedProviderEnabledArgs);
        }
        /// <summary>
        /// False for every IID, so no interface is ever withheld from forwarding on that basis.
        /// </summary>
        bool IsOverridableInterface(Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // This satisfies the out-parameter rule; ppv stays zero on the NotHandled paths taken
            // before TryAs.
            ppv = default;

            // IInspectable is handled by the runtime itself, not forwarded.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // Success is a non-negative HRESULT, and ppv then carries the native interface
            // pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;

            // The native query failed, so NotHandled lets the runtime fall back to its default
            // behaviour.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
