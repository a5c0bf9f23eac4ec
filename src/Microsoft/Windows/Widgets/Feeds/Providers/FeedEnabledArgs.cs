/*
 * Wraps a native Windows Runtime object holding feed-enabled event data and surfaces its feed and
 * provider identifiers as strings fetched from the native side on every read. Construction narrows
 * an incoming reference to IFeedEnabledArgs; that single reference in _inner serves the
 * properties, the equality operators and the custom interface query alike. Identity is the native
 * pointer, not the managed object, so wrappers over the same native instance are equal and hash
 * alike. The query-interface cache and extra type data dictionaries stay null until first asked
 * for, then are installed once even under concurrent access.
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
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedEnabledArgs))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 262144u)]
    public sealed class FeedEnabledArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Set once by the constructor to the IFeedEnabledArgs view of the native object; every
        /// call in the class reads it.
        /// </summary>
        private IObjectReference _inner;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private IFeedEnabledArgs _default => null;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Zero maps to null without calling the marshaler; a nonzero pointer is turned into a
        /// FeedEnabledArgs by MarshalInspectable.
        /// </summary>
        public static FeedEnabledArgs FromAbi(nint thisPtr) => thisPtr == 0 ? null : MarshalInspectable<FeedEnabledArgs>.FromAbi(thisPtr);

        internal FeedEnabledArgs(IObjectReference objRef)
        {
            _inner = objRef.As(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedEnabledArgs).GUID);
        }
        private IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedEnabledArgs => _inner;
        /// <summary>
        /// Null sides count as pointer 0, so null == null is true, null against a live wrapper is
        /// false, and two wrappers sharing one native pointer are true.
        /// </summary>
        public static bool operator ==(FeedEnabledArgs x, FeedEnabledArgs y) => (x is null ? 0 : x.ThisPtr) == (y is null ? 0 : y.ThisPtr);
        public static bool operator !=(FeedEnabledArgs x, FeedEnabledArgs y) => !(x == y);
        /// <inheritdoc />
        public bool Equals(FeedEnabledArgs other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is FeedEnabledArgs other && this == other;
        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Only the first successful CompareExchange installs a dictionary; a losing caller gets
        /// the winner's instance back from the exchange, while a winner gets null and reads the
        /// field it just filled.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Not cached: each access performs a new call on the native interface and returns the
        /// string it reports.
        /// </summary>
        public string FeedDefinitionId => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedEnabledArgsMethods.get_FeedDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedEnabledArgs);
        public string FeedProviderDefinitionId => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedEnabledArgsMethods.get_FeedProviderDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedEnabledArgs);

        private bool IsOverridableInterface(Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // With IsOverridableInterface fixed at false, the only request refused up front is
            // IInspectable, which is then left to the default runtime path.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A nonnegative HRESULT from TryAs means the native object supports the interface, and
            // its pointer has been placed in ppv.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
