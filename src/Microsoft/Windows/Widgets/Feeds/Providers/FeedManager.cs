/*
 * Wraps the native feed manager, giving callers a default instance, a list of enabled feed
 * providers, a way to push custom query parameters, and messaging and announcement calls aimed at
 * a given provider and feed. GetDefault runs through a static reference to the class's activation
 * factory, cast to the statics interface and cached once for all instances. Each instance keeps
 * the IFeedManager reference in _inner and fetches the IFeedManager2 reference only when one of
 * its two methods is first used. Every explicit interface member forwards to the matching public
 * method, so calls through the class and through its interfaces share one path. Equality, hashing
 * and interface queries are based on the native pointer.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;
using WinRT.Interop;

namespace Microsoft.Windows.Widgets.Feeds.Providers
{
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedManager))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 262144u)]
    public sealed class FeedManager :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager,
        global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2
    {
        /// <summary>
        /// IFeedManager view of the native object; GetEnabledFeedProviders and
        /// SetCustomQueryParameters call through it, and NativeObject returns it.
        /// </summary>
        private IObjectReference _inner;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Per-instance IFeedManager2 reference; null until SendMessageToContent or
        /// TryShowAnnouncement first needs it.
        /// </summary>
        private IObjectReference ___objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManager2;
        /// <summary>
        /// Static, so one statics reference is shared by every FeedManager; null until GetDefault
        /// is first called.
        /// </summary>
        private static IObjectReference ___objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManagerStatics;
        private IFeedManager _default => null;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        public static I As<I>()
        {
            // Asks the FeedManager activation factory for interface I, without needing any
            // FeedManager instance.
            return ActivationFactory<FeedManager>.AsInterface<I>();
        }
        /// <summary>
        /// Zero yields null; a nonzero pointer is passed to MarshalInspectable to get the managed
        /// FeedManager.
        /// </summary>
        public static FeedManager FromAbi(nint thisPtr) => thisPtr == 0 ? null : MarshalInspectable<FeedManager>.FromAbi(thisPtr);

        internal FeedManager(IObjectReference objRef)
        {
            _inner = objRef.As(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager).GUID);
        }
        private IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManager => _inner;
        /// <summary>
        /// Queries the native object for IFeedManager2 before the exchange, so racing first callers
        /// may each query; only the first result is stored, and later callers receive that stored
        /// reference from CompareExchange.
        /// </summary>
        private IObjectReference Make___objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManager2() => Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManager2, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2).GUID), null) ?? ___objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManager2;
        private IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManager2 => ___objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManager2 ?? Make___objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManager2();
        /// <summary>
        /// Same once-only publish as the instance cache, but the reference comes from the
        /// activation factory cast to IFeedManagerStatics and is shared process-wide through the
        /// static field.
        /// </summary>
        private static IObjectReference Make___objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManagerStatics() => Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManagerStatics, WinRT.ActivationFactory<FeedManager>.As(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManagerStatics).GUID), null) ?? ___objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManagerStatics;
        private static IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManagerStatics => ___objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManagerStatics ?? Make___objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManagerStatics();

        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager GetDefault()
        {
            // The first call pays for the factory lookup through the lazy static reference; later
            // calls reuse it and only make the native GetDefault call.
            return global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedManagerStaticsMethods.GetDefault(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManagerStatics);
        }
        /// <summary>
        /// Null is treated as pointer 0, so two nulls are equal and two wrappers over the same
        /// native manager are equal even when they are different managed objects.
        /// </summary>
        public static bool operator ==(FeedManager x, FeedManager y) => (x is null ? 0 : x.ThisPtr) == (y is null ? 0 : y.ThisPtr);
        public static bool operator !=(FeedManager x, FeedManager y) => !(x == y);
        /// <inheritdoc />
        public bool Equals(FeedManager other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is FeedManager other && this == other;
        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns the FeedProviderInfo array produced by the native IFeedManager call; each call
        /// queries the native side anew.
        /// </summary>
        public global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo[] GetEnabledFeedProviders()
        {
            return global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedManagerMethods.GetEnabledFeedProviders(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManager);
        }
        /// <summary>
        /// Explicit IFeedManager member forwarding to the public method, so interface callers and
        /// class callers reach the same native call.
        /// </summary>
        global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo[] global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager.GetEnabledFeedProviders()
        {
            return GetEnabledFeedProviders();
        }

        public void SetCustomQueryParameters(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions options)
        {
            // Hands the options object to the native IFeedManager; nothing is returned.
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedManagerMethods.SetCustomQueryParameters(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManager, options);
        }
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager.SetCustomQueryParameters(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions options)
        {
            SetCustomQueryParameters(options);
        }

        public void SendMessageToContent(string feedProviderDefinitionId, string feedDefinitionId, string message)
        {
            // Goes through the IFeedManager2 reference rather than _inner, so the first call to
            // this or TryShowAnnouncement is what triggers the IFeedManager2 query.
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2Methods.SendMessageToContent(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManager2, feedProviderDefinitionId, feedDefinitionId, message);
        }
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2.SendMessageToContent(string feedProviderDefinitionId, string feedDefinitionId, string message)
        {
            SendMessageToContent(feedProviderDefinitionId, feedDefinitionId, message);
        }

        public void TryShowAnnouncement(string feedProviderDefinitionId, string feedDefinitionId, global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement announcement)
        {
            // Uses the same lazily obtained IFeedManager2 reference; the native method returns
            // nothing, so this wrapper reports no result to the caller.
            global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2Methods.TryShowAnnouncement(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedManager2, feedProviderDefinitionId, feedDefinitionId, announcement);
        }
        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2.TryShowAnnouncement(string feedProviderDefinitionId, string feedDefinitionId, global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement announcement)
        {
            TryShowAnnouncement(feedProviderDefinitionId, feedDefinitionId, announcement);
        }

        private bool IsOverridableInterface(Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IsOverridableInterface always returns false, so IInspectable is the only interface
            // turned away before asking the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Success is any nonnegative HRESULT from TryAs, in which case ppv holds the interface
            // pointer obtained from the native manager.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
