/*
 * Wraps a native Windows Runtime object that carries feed-disabled event data and exposes its two
 * identifier strings, each read calling through to the native interface. The internal constructor
 * narrows the given reference to IFeedDisabledArgs and keeps it in _inner, which every property,
 * equality check and interface query then goes through. Equality and hashing use the native
 * pointer, so two wrappers around one native object compare equal. Two helper dictionaries are
 * created only on first use and published with a compare-and-swap, so concurrent first reads end
 * up sharing one instance.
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
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedDisabledArgs))]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 262144u)]
    public sealed class FeedDisabledArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference narrowed to IFeedDisabledArgs; assigned only in the constructor, and
        /// NativeObject hands it out as-is.
        /// </summary>
        private IObjectReference _inner;
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache;
        private ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData;
        private IFeedDisabledArgs _default => null;
        /// <summary>
        /// Native pointer behind equality and hashing; NativeObject also returns _inner, so both
        /// branches read the same reference.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// A zero pointer short-circuits to null; any other pointer goes to MarshalInspectable,
        /// which supplies the managed wrapper.
        /// </summary>
        public static FeedDisabledArgs FromAbi(nint thisPtr) => thisPtr == 0 ? null : MarshalInspectable<FeedDisabledArgs>.FromAbi(thisPtr);

        internal FeedDisabledArgs(IObjectReference objRef)
        {
            _inner = objRef.As(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedDisabledArgs).GUID);
        }
        private IObjectReference _objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedDisabledArgs => _inner;
        /// <summary>
        /// Compares native pointers with null mapped to 0: two nulls are equal, a null and a live
        /// wrapper are not, and two distinct managed wrappers holding the same pointer are equal.
        /// </summary>
        public static bool operator ==(FeedDisabledArgs x, FeedDisabledArgs y) => (x is null ? 0 : x.ThisPtr) == (y is null ? 0 : y.ThisPtr);
        public static bool operator !=(FeedDisabledArgs x, FeedDisabledArgs y) => !(x == y);
        /// <inheritdoc />
        public bool Equals(FeedDisabledArgs other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is FeedDisabledArgs other && this == other;
        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// If the field is still null, CompareExchange stores the new dictionary and returns null,
        /// so ?? falls through to the field that now holds it; if another thread got there first,
        /// its dictionary is returned and this call's new one is dropped.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public string FeedDefinitionId => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedDisabledArgsMethods.get_FeedDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedDisabledArgs);
        public string FeedProviderDefinitionId => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedDisabledArgsMethods.get_FeedProviderDefinitionId(_objRef_global__Microsoft_Windows_Widgets_Feeds_Providers_IFeedDisabledArgs);

        private bool IsOverridableInterface(Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IsOverridableInterface is always false here, so only a request for IInspectable is
            // returned NotHandled, leaving that one to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs yields an HRESULT; any nonnegative value counts as success, and ppv then
            // carries the pointer obtained from the native object.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
