/*
 * Wraps a Windows Runtime widget update request so that .NET code can build one for a given widget
 * id and set its template, data and custom state. The public constructor gets a new native object
 * from a shared factory and keeps it in _inner. The instance properties read and write through
 * that reference. UnsetValue instead comes from a statics interface, which is fetched from the
 * activation factory on first use and then cached for all instances. Equality and hashing go by
 * native pointer identity, and the helper dictionaries and the statics reference are each set up
 * once with a compare-and-swap.
 */
#pragma warning disable 0169 // The field 'xx' is never used
#pragma warning disable 0414 // The field 'xx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xx' is never assigned to, and will always have its default value null
#nullable enable
namespace Microsoft.Windows.Widgets.Providers
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptions))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Windows.Widgets.WidgetContract), 65536u)]
    public sealed partial class WidgetUpdateRequestOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native object for this wrapper. Both constructors assign it, and ThisPtr and the
        /// instance properties use it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        /// <summary>
        /// Shared by all instances. It is null until UnsetValue is first read, then holds the
        /// statics interface and is never reset.
        /// </summary>
        private static global::WinRT.IObjectReference? ___objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptionsStatics;
        /// <summary>
        /// The fallback reads NativeObject, which also returns _inner.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptions => _inner;
#pragma warning disable 0414
        /// <summary>
        /// Always null; nothing here reads it.
        /// </summary>
        private readonly global::Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptions? _default = null;
#pragma warning restore 0414
        /// <summary>
        /// Only widgetId is supplied at creation. WidgetId has no setter, so for a newly created
        /// object this argument is the only place the id is chosen.
        /// </summary>
        public WidgetUpdateRequestOptions(string widgetId)
        {
            // Returns an owned raw pointer, which the finally block releases.
            var ptr = _IWidgetUpdateRequestOptionsFactory.Instance.CreateInstance(widgetId);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Releases the pointer from CreateInstance whether or not wrapping succeeded.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Needs _inner to be assigned first, because ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Casts the class's activation factory to the caller's interface type I. Unlike the
        /// statics reference below, the result is not cached here.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<WidgetUpdateRequestOptions>.AsInterface<I>();
        /// <summary>
        /// The argument is evaluated before the swap, so racing first callers may each query the
        /// activation factory. Only the first result is stored, and every caller returns it. If the
        /// field is null, it gets the new reference, CompareExchange returns null, and the ?? reads
        /// the field back. If the field is already set, its value is returned as is.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptionsStatics() => System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptionsStatics, global::WinRT.ActivationFactory<WidgetUpdateRequestOptions>.As(ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsStaticsMethods.IID), null) ?? ___objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptionsStatics;
        private static global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptionsStatics => ___objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptionsStatics ?? Make___objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptionsStatics();
        /// <summary>
        /// Static, read through the statics interface, so it needs no instance; each read calls
        /// into native code.
        /// </summary>
        public static string UnsetValue => ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsStaticsMethods.get_UnsetValue(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptionsStatics);
        /// <summary>
        /// A zero pointer gives null; otherwise the marshaler wraps the pointer.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions FromAbi(global::System.IntPtr thisPtr)
        {
            return thisPtr != default ? global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions>.FromAbi(thisPtr) : null;

        }
        /// <summary>
        /// Wraps an existing native object, querying it for the options interface by IID.
        /// </summary>
        internal WidgetUpdateRequestOptions(global::WinRT.IObjectReference objRef) => _inner = objRef.As(ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsMethods.IID);
        /// <summary>
        /// Compares by pointer identity, with null treated as zero. Two nulls compare equal, and
        /// two wrappers over the same native object compare equal.
        /// </summary>
        public static bool operator ==(WidgetUpdateRequestOptions x, WidgetUpdateRequestOptions y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(WidgetUpdateRequestOptions x, WidgetUpdateRequestOptions y) => !(x == y);
        public bool Equals(WidgetUpdateRequestOptions other) => this == other;
        public override bool Equals(object? obj) => obj is WidgetUpdateRequestOptions that && this == that;
        /// <summary>
        /// Matches ==, since both use ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// If the field is null, the new dictionary is stored and the ?? reads it back. If another
        /// thread got there first, that thread's dictionary is returned and this one is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// CustomState, Data and Template keep no managed copy. Each accessor calls the matching
        /// ABI method on _inner, so values are read from and written to the native object.
        /// </summary>
        public string CustomState
        {
            get => ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsMethods.get_CustomState(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptions);
            set => ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsMethods.set_CustomState(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptions, value);
        }
        public string Data
        {
            get => ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsMethods.get_Data(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptions);
            set => ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsMethods.set_Data(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptions, value);
        }
        public string Template
        {
            get => ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsMethods.get_Template(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptions);
            set => ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsMethods.set_Template(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptions, value);
        }
        /// <summary>
        /// Read-only; when the object is created here, the constructor argument fixes the id.
        /// </summary>
        public string WidgetId => ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsMethods.get_WidgetId(_objRef_global__Microsoft_Windows_Widgets_Providers_IWidgetUpdateRequestOptions);
        /// <summary>
        /// Always false, so IInspectable is the only IID that GetInterface declines up front.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            // IInspectable gives NotHandled. Any other IID goes to TryAs on the native object: a
            // negative HRESULT gives NotHandled, and success puts the pointer in ppv and returns
            // Handled.
            return IsOverridableInterface(iid) || (global::WinRT.InterfaceIIDs.IInspectable_IID == iid) ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
        internal sealed partial class _IWidgetUpdateRequestOptionsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
            /// <summary>
            /// Activation factory reference for the factory interface, set once in the constructor.
            /// </summary>
            private readonly global::WinRT.IObjectReference _obj;
            /// <summary>
            /// The caller owns the returned pointer and must release it, as the outer constructor
            /// does.
            /// </summary>
            public global::System.IntPtr CreateInstance(string widgetId) => global::ABI.Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsFactoryMethods.CreateInstance(_obj, widgetId);
            public _IWidgetUpdateRequestOptionsFactory()
            {
                // Gets the factory interface's IID through its helper type, then queries the
                // class's activation factory for it.
                _obj = global::WinRT.ActivationFactory<WidgetUpdateRequestOptions>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetUpdateRequestOptionsFactory))));
            }
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// One factory shared by all constructions, created when the nested type is first used.
            /// </summary>
            internal static _IWidgetUpdateRequestOptionsFactory Instance { get; } = new _IWidgetUpdateRequestOptionsFactory();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, while WidgetUpdateRequestOptions reports true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
