/*
 * Wraps a native WinRT widget context and exposes its id, definition id, size and active flag as
 * .NET properties. The constructor narrows the object reference to the context interface and
 * stores it in _inner. The getters forward to static ABI helpers on each read, so they always
 * report the native object's current values. Identity is the native interface pointer. The
 * runtime's lookup dictionaries are created lazily and thread-safely, and interface queries are
 * forwarded to the native object except for IInspectable.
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
[global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext))]
[global::WinRT.ProjectedRuntimeClass(typeof(IWidgetContext))]
[global::WinRT.ObjectReferenceWrapper("_inner")]
public sealed partial class WidgetContext : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
{
        /// <summary>
        /// Readonly reference to the context interface. Every property read goes through it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Like the query cache, this stays null until the runtime first asks for it.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The identity pointer behind ==, Equals and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetContext => _inner;
        private IWidgetContext _default => null;
        /// <summary>
        /// A zero pointer yields null; any other pointer is wrapped by MarshalInspectable.
        /// </summary>
        public static WidgetContext FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<WidgetContext>.FromAbi(thisPtr);
        /// <summary>
        /// Narrows the reference to the context interface by its IID before storing it, so the
        /// getters below can call that interface directly.
        /// </summary>
        internal WidgetContext(global::WinRT.IObjectReference objRef) { _inner = objRef.As(new Guid(InterfaceIds.WidgetContextIid())); }
        /// <summary>
        /// A null operand is treated as pointer zero. Wrappers over the same native context compare
        /// equal, which gives two references to one widget context the same identity.
        /// </summary>
        public static bool operator ==(WidgetContext x, WidgetContext y) => (x?.ThisPtr ?? nint.Zero) == (y?.ThisPtr ?? nint.Zero);
        public static bool operator !=(WidgetContext x, WidgetContext y) => !(x == y);
        public bool Equals(WidgetContext other) => this == other;
        public override bool Equals(object obj) => obj is WidgetContext other && this == other;
        /// <summary>
        /// Uses the pointer that equality uses, so equal contexts land in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first thread to find the field null installs its dictionary; any later
            // allocation is discarded.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            // Returns the field, which may be another thread's dictionary, rather than the one
            // this call allocated.
            return _queryInterfaceCache;
        }

        ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Lazily creates the per-type data dictionary in the same compare-exchange way.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// No value is held in the wrapper: each of these getters reads the native object afresh,
        /// so Size and IsActive reflect the current context at the moment they are read.
        /// </summary>
        public string DefinitionId => ABI.Microsoft.Windows.Widgets.Providers.IWidgetContextMethods.get_DefinitionId(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetContext);
        public string Id => ABI.Microsoft.Windows.Widgets.Providers.IWidgetContextMethods.get_Id(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetContext);
        public bool IsActive => ABI.Microsoft.Windows.Widgets.Providers.IWidgetContextMethods.get_IsActive(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetContext);
        /// <summary>
        /// Returned as the WidgetSize enum that the native object reports.
        /// </summary>
        public Microsoft.Windows.Widgets.WidgetSize Size => ABI.Microsoft.Windows.Widgets.Providers.IWidgetContextMethods.get_Size(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetContext);
        /// <summary>
        /// Returns false, so the override check never claims an IID.
        /// </summary>
        bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // Assigned up front so the out parameter is defined when the method returns early.
            ppv = default;
            // IInspectable is left for the runtime to answer itself.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }
            // On a non-negative HRESULT, ppv holds the native interface pointer and the query is
            // Handled; on failure it is NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
}
}
