/*
 * Presents a native error report to .NET as a sealed read-only object with ErrorJson and
 * WidgetContext, both retrieved from the native interface on each access. The constructor queries
 * the given reference for the class IID and keeps the result in _inner. The property getters, the
 * pointer-based ==, Equals and GetHashCode, and the IWinRTObject members all read that field. Two
 * caches for the CsWinRT runtime are allocated on first request and published with a
 * compare-exchange. GetInterface lets COM-style interface queries reach the native object, except
 * IInspectable, which goes to the default marshalling rules.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // Never used field
#pragma warning disable 0649 // Never assigned field
namespace Microsoft.Windows.Widgets.Providers {
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetErrorInfoReportedArgs))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Windows.Widgets.WidgetContract), 131072u)]
    public sealed class WidgetErrorInfoReportedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable {
        /// <summary>
        /// The single native reference behind this wrapper, fixed at construction and never
        /// reassigned.
        /// </summary>
        private readonly WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-instance type data for the runtime, created on first read of AdditionalTypeData.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Identity pointer for comparisons. _inner is expected to be non-null after construction,
        /// so the NativeObject fallback resolves to the same field.
        /// </summary>
        private nint ThisPtr {
            get
            {
                return (_inner ?? ((global::WinRT.IWinRTObject) this).NativeObject).ThisPtr;
            }
        }


        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetErrorInfoReportedArgs => (_inner);


        private IWidgetErrorInfoReportedArgs _default => null;

        /// <summary>
        /// Null native pointers map to null managed references. Other pointers go through
        /// MarshalInspectable.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs FromAbi(nint thisPtr) => thisPtr == 0 ? null : global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Querying for the class IID here means a reference lacking that interface is caught at
        /// construction rather than at the first property read.
        /// </summary>
        internal WidgetErrorInfoReportedArgs(global::WinRT.IObjectReference objRef)        {
            _inner = objRef.As(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs.IID);
        }

        /// <summary>
        /// Two wrappers around one native object compare equal even though they are different
        /// managed instances. Null compares as pointer 0.
        /// </summary>
        public static bool operator == (WidgetErrorInfoReportedArgs x, WidgetErrorInfoReportedArgs y) => (x?.ThisPtr ?? 0) == (y?.ThisPtr ?? 0);
        public static bool operator != (WidgetErrorInfoReportedArgs x, WidgetErrorInfoReportedArgs y) => !(x == y);
        public bool Equals(WidgetErrorInfoReportedArgs other) => this == other;
        public override bool Equals(object obj) => obj is WidgetErrorInfoReportedArgs other && this == other;
        /// <summary>
        /// Consistent with ==, because both use ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();


        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Returns the stored dictionary, or creates one if none exists yet.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() {
            // If two threads arrive together, both build a dictionary, but only the first is
            // stored and both return that stored one.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        public string ErrorJson
        {
            // The error text is obtained from the native object each time it is read. No parsing
            // or validation happens in this class.
            get => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetErrorInfoReportedArgsMethods.get_ErrorJson(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetErrorInfoReportedArgs);
        }

        public global::Microsoft.Windows.Widgets.Providers.WidgetContext WidgetContext
        {
            // Returns the context of the widget the error belongs to, read live through the class
            // interface.
            get => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetErrorInfoReportedArgsMethods.get_WidgetContext(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetErrorInfoReportedArgs);
        }

        /// <summary>
        /// Determines whether this instance of <see cref="WidgetErrorInfoReportedArgs"/> supports the interface <typeparamref name="T"/>.
        /// </summary>
        /// <param name="iid">The IID of the interface.</param>
        /// <returns>True of the interface is supported; false otherwise.</returns>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Ensures a zero out-pointer on the early NotHandled path.
            ppv = 0;

            // If the QI is for a blittable type, marshalling will end up calling
            // QueryInterface directly on the native object.  This will cause a recursive
            // QueryInterface to the native rcw object, which might have a different set
            // of rules for servicing the QI request.  To avoid this, we return NotHandled
            // which will cause marshiaing to fall back to its built-in rules.
            if (IsOverridableInterface(in iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A failing HRESULT means the interface is unavailable, so the runtime falls back to
            // its own handling.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs(iid, out ppv) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Handled tells the runtime to use the pointer TryAs placed in ppv.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
