/*
 * Wraps a native Windows Runtime object describing a reported feed error and exposes three strings
 * from it: the ErrorJson value plus the feed and provider identifiers. Each property getter calls
 * the native interface afresh, passing the reference stored in _inner. That reference is produced
 * once in the internal constructor by narrowing the incoming object to IFeedErrorInfoReportedArgs,
 * and the same reference also backs equality, hashing and the custom interface query. Wrappers are
 * equal when they point at the same native object, and the two per-instance dictionaries are
 * lazily created with a compare-and-swap so racing first readers share one.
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
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedErrorInfoReportedArgs))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 327680u)]
    public sealed class FeedErrorInfoReportedArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Holds the IFeedErrorInfoReportedArgs view of the native object; NativeObject and all
        /// three properties use it directly.
        /// </summary>
        private IObjectReference _inner;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private IFeedErrorInfoReportedArgs _default => null;
        /// <summary>
        /// Pointer compared by == and hashed by GetHashCode; both branches end at _inner because
        /// NativeObject returns it.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Zero returns null straight away; other pointers are passed to MarshalInspectable to
        /// obtain the managed wrapper.
        /// </summary>
        public static FeedErrorInfoReportedArgs FromAbi(nint thisPtr) => thisPtr == 0 ? null : MarshalInspectable<FeedErrorInfoReportedArgs>.FromAbi(thisPtr);

        internal FeedErrorInfoReportedArgs(IObjectReference objRef)
        {
            // Narrows objRef by the interface GUID, so the stored reference is the
            // IFeedErrorInfoReportedArgs interface itself rather than whatever view the caller
            // supplied.
            _inner = objRef.As(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedErrorInfoReportedArgs).GUID);
        }
        private IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedErrorInfoReportedArgs => _inner;
        /// <summary>
        /// Treats null as pointer 0: two nulls match, null never matches a live wrapper, and
        /// separate managed wrappers over one native pointer match.
        /// </summary>
        public static bool operator ==(FeedErrorInfoReportedArgs x, FeedErrorInfoReportedArgs y) => (x is null ? 0 : x.ThisPtr) == (y is null ? 0 : y.ThisPtr);
        public static bool operator !=(FeedErrorInfoReportedArgs x, FeedErrorInfoReportedArgs y) => !(x == y);
        /// <inheritdoc />
        public bool Equals(FeedErrorInfoReportedArgs other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is FeedErrorInfoReportedArgs other && this == other;
        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The new dictionary wins only if the field is still null; CompareExchange then returns
        /// null and ?? reads back the stored field, otherwise the already stored dictionary comes
        /// back and this one is discarded.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns whatever string the native interface reports for ErrorJson; nothing in this
        /// class parses or checks it.
        /// </summary>
        public string ErrorJson => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedErrorInfoReportedArgsMethods.get_ErrorJson(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedErrorInfoReportedArgs);
        public string FeedDefinitionId => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedErrorInfoReportedArgsMethods.get_FeedDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedErrorInfoReportedArgs);
        public string FeedProviderDefinitionId => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedErrorInfoReportedArgsMethods.get_FeedProviderDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedErrorInfoReportedArgs);

        private bool IsOverridableInterface(Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Because IsOverridableInterface always returns false, IInspectable is the only
            // interface rejected before the native object is asked.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A nonnegative HRESULT signals success and leaves the native interface pointer in
            // ppv; any failure code falls through to NotHandled.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
