/*
 * Wraps a native WinRT object that carries the details of an invoked widget action and exposes
 * them as .NET properties. The constructor narrows the given object reference to the action-args
 * interface and keeps it in _inner. Every property getter passes that reference to a static ABI
 * helper, so each read calls into native code. Equality and hashing compare the native interface
 * pointer, not the wrapper instance. Two dictionaries used by the WinRT runtime are created lazily
 * and thread-safely on first access, and GetInterface answers COM interface queries by forwarding
 * them to the native object.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;
using WinRT.Interop;
using Microsoft.Windows.Widgets.Providers;
namespace Microsoft.Windows.Widgets.Providers {
[global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 65536u)]
[global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs))]
[global::WinRT.ProjectedRuntimeClass(typeof(IWidgetActionInvokedArgs))]
[global::WinRT.ObjectReferenceWrapper("_inner")]
public sealed partial class WidgetActionInvokedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
{
        /// <summary>
        /// The only reference to the native object. All property reads and interface queries go
        /// through it, and because it is readonly the wrapper can never switch to another object.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Created on first use by MakeQueryInterfaceCache, so it stays null for a wrapper that is
        /// never asked for another interface.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The raw pointer of the wrapped interface. This is the identity that ==, Equals and
        /// GetHashCode use.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetActionInvokedArgs => _inner;
        private IWidgetActionInvokedArgs _default => null;
        /// <summary>
        /// A zero pointer yields null rather than a wrapper, so an absent native object shows up as
        /// null on the managed side.
        /// </summary>
        public static WidgetActionInvokedArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<WidgetActionInvokedArgs>.FromAbi(thisPtr);
        /// <summary>
        /// As queries the incoming reference for the action-args interface by its IID, so the
        /// stored reference is that interface and the property helpers can call its methods.
        /// </summary>
        internal WidgetActionInvokedArgs(global::WinRT.IObjectReference objRef) { _inner = objRef.As(new Guid(InterfaceIds.WidgetActionInvokedArgsIid())); }
        /// <summary>
        /// A null side becomes pointer zero, so two nulls compare equal and a null against a
        /// wrapper compares unequal. Two distinct wrappers around the same native interface pointer
        /// compare equal.
        /// </summary>
        public static bool operator ==(WidgetActionInvokedArgs x, WidgetActionInvokedArgs y) => (x?.ThisPtr ?? nint.Zero) == (y?.ThisPtr ?? nint.Zero);
        public static bool operator !=(WidgetActionInvokedArgs x, WidgetActionInvokedArgs y) => !(x == y);
        public bool Equals(WidgetActionInvokedArgs other) => this == other;
        public override bool Equals(object obj) => obj is WidgetActionInvokedArgs other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares, so wrappers that are equal also hash
        /// equally.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports to the WinRT runtime that this wrapper has a native object behind it, namely
        /// _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // CompareExchange stores the new dictionary only while the field is still null. If two
            // threads race, both allocate a dictionary but only the first store wins, and both
            // return the single instance read back from the field.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Once the cache exists, the null-coalescing check skips the allocation path.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// No value is cached in the wrapper: each read of CustomState, Data, Verb or WidgetContext
        /// makes a fresh native call.
        /// </summary>
        public string CustomState => ABI.Microsoft.Windows.Widgets.Providers.IWidgetActionInvokedArgsMethods.get_CustomState(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetActionInvokedArgs);
        public string Data => ABI.Microsoft.Windows.Widgets.Providers.IWidgetActionInvokedArgsMethods.get_Data(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetActionInvokedArgs);
        public string Verb => ABI.Microsoft.Windows.Widgets.Providers.IWidgetActionInvokedArgsMethods.get_Verb(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetActionInvokedArgs);
        public Microsoft.Windows.Widgets.Providers.WidgetContext WidgetContext => ABI.Microsoft.Windows.Widgets.Providers.IWidgetActionInvokedArgsMethods.get_WidgetContext(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetActionInvokedArgs);
        /// <summary>
        /// Always false, so IInspectable is the only IID that GetInterface leaves unhandled before
        /// querying the native object.
        /// </summary>
        bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // Set first so that ppv is defined on every return path.
            ppv = default;
            // IInspectable queries are left to the runtime's own implementation instead of being
            // sent to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
            // A non-negative HRESULT from TryAs means the native object supports the IID. In that
            // case ppv holds its pointer and the query is Handled; otherwise NotHandled lets the
            // runtime fall back to its own answer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
}
}
