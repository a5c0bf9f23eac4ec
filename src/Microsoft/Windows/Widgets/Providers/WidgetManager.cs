/*
 * Gives .NET code a handle to the native widget manager. Instance methods update, list, look up
 * and delete widgets, and static members go through the class's activation factory. Each instance
 * method passes _inner, narrowed to the class interface in the constructor, to the matching ABI
 * helper. The explicit IWidgetManager members just forward to the public methods, so calls through
 * the interface and the class reach the same native code. The statics-interface reference lives in
 * a static field that is filled on first use with a compare-exchange, and GetDefault uses it to
 * obtain a WidgetManager. Equality by native pointer, lazy runtime caches and QueryInterface
 * forwarding complete the IWinRTObject support.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // Never used field
#pragma warning disable 0649 // Never assigned field
namespace Microsoft.Windows.Widgets.Providers {
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetManager))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetManager))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Windows.Widgets.WidgetContract), 65536u)]
    public sealed class WidgetManager : global::Microsoft.Windows.Widgets.Providers.IWidgetManager, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable {
        /// <summary>
        /// Instance reference for the manager interface. Every instance method and identity check
        /// reads it.
        /// </summary>
        private readonly WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Shared across all instances and threads. It is null until the statics reference is first
        /// built, then reused by every GetDefault call.
        /// </summary>
        private static WinRT.IObjectReference ___objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetManagerStatics;

        /// <summary>
        /// Native pointer used for equality and hashing of manager wrappers.
        /// </summary>
        private nint ThisPtr {
            get
            {
                return (_inner ?? ((global::WinRT.IWinRTObject) this).NativeObject).ThisPtr;
            }
        }


        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetManager => (_inner);


        private IWidgetManager _default => null;

        /// <summary>
        /// Zero pointer gives null. Otherwise MarshalInspectable produces the managed
        /// WidgetManager.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Providers.WidgetManager FromAbi(nint thisPtr) => thisPtr == 0 ? null : global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Providers.WidgetManager>.FromAbi(thisPtr);

        /// <summary>
        /// Narrows the supplied reference to the class IID so the instance methods call through the
        /// expected interface.
        /// </summary>
        internal WidgetManager(global::WinRT.IObjectReference objRef)        {
            _inner = objRef.As(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetManager.IID);
        }

        /// <summary>
        /// Two wrappers over the same native manager compare equal. A null operand is treated as
        /// pointer 0.
        /// </summary>
        public static bool operator == (WidgetManager x, WidgetManager y) => (x?.ThisPtr ?? 0) == (y?.ThisPtr ?? 0);
        public static bool operator != (WidgetManager x, WidgetManager y) => !(x == y);
        public bool Equals(WidgetManager other) => this == other;
        public override bool Equals(object obj) => obj is WidgetManager other && this == other;
        /// <summary>
        /// Hash code derived from the same pointer as ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();


        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() {
            // First writer wins. A dictionary created by a losing thread is discarded, and the
            // stored one is returned.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() {
            // Same lazy publication pattern as the interface cache, applied to the type-data
            // dictionary.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        public void UpdateWidget(global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions widgetUpdateRequestOptions)
        {
            // Passes the options object unchanged to the native UpdateWidget call. No checks on
            // the options are made in this wrapper.
            global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManagerMethods.UpdateWidget(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetManager, widgetUpdateRequestOptions);
        }

        /// <summary>
        /// Explicit interface members like this one only forward, so any change belongs in the
        /// public method, not here.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetManager.UpdateWidget(global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions widgetUpdateRequestOptions) => UpdateWidget(widgetUpdateRequestOptions);

        public string[] GetWidgetIds()
        {
            // Each call asks the native manager again, so the result reflects the ids it reports
            // at that moment.
            return global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManagerMethods.GetWidgetIds(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetManager);
        }

        string[] global::Microsoft.Windows.Widgets.Providers.IWidgetManager.GetWidgetIds() => GetWidgetIds();

        public global::Microsoft.Windows.Widgets.Providers.WidgetInfo GetWidgetInfo(string widgetId)
        {
            // Looks up one widget by id through the native manager. The returned WidgetInfo reads
            // its properties live from its own native object.
            return global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManagerMethods.GetWidgetInfo(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetManager, widgetId);
        }

        global::Microsoft.Windows.Widgets.Providers.WidgetInfo global::Microsoft.Windows.Widgets.Providers.IWidgetManager.GetWidgetInfo(string widgetId) => GetWidgetInfo(widgetId);

        public global::Microsoft.Windows.Widgets.Providers.WidgetInfo[] GetWidgetInfos()
        {
            // Returns an array of WidgetInfo wrappers, each with its own native reference for
            // later property reads.
            return global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManagerMethods.GetWidgetInfos(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetManager);
        }

        global::Microsoft.Windows.Widgets.Providers.WidgetInfo[] global::Microsoft.Windows.Widgets.Providers.IWidgetManager.GetWidgetInfos() => GetWidgetInfos();

        public void DeleteWidget(string widgetId)
        {
            // The id is handed straight to the native DeleteWidget. Empty or unknown ids are not
            // checked here and are left to the native side.
            global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManagerMethods.DeleteWidget(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetManager, widgetId);
        }

        void global::Microsoft.Windows.Widgets.Providers.IWidgetManager.DeleteWidget(string widgetId) => DeleteWidget(widgetId);
        /// <summary>
        /// Determines whether this instance of <see cref="WidgetManager"/> supports the interface <typeparamref name="T"/>.
        /// </summary>
        /// <param name="iid">The IID of the interface.</param>
        /// <returns>True of the interface is supported; false otherwise.</returns>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Declines IInspectable requests and forwards every other IID to the native manager
        /// through TryAs.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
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

            // A negative HRESULT means the native manager lacks the interface, so the runtime
            // handles the request itself.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs(iid, out ppv) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        /// <summary>
        /// Returns the cached statics reference, or builds it on the first static access.
        /// </summary>
        private static WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetManagerStatics => ___objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetManagerStatics ?? Make___objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetManagerStatics();
        private static WinRT.IObjectReference Make___objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetManagerStatics()
        {
            // ActivationFactory<WidgetManager>.As queries the class factory for the statics IID.
            // CompareExchange stores that reference only if none is present yet, so racing threads
            // end up using one shared reference.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetManagerStatics, global::WinRT.ActivationFactory<WidgetManager>.As(global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManagerStaticsMethods.IID), null);
            return ___objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetManagerStatics;
        }
        public static I As<I>() => global::WinRT.ActivationFactory<WidgetManager>.AsInterface<I>();

        /// <summary>
        /// The first call also triggers creation of the statics reference. The ABI helper turns the
        /// native result into a WidgetManager.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Providers.WidgetManager GetDefault() => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetManagerStaticsMethods.GetDefault(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetManagerStatics);
    }
}
