/*
 * Wraps a Windows Runtime feed announcement object so that .NET code can create and edit it. The
 * public constructor asks a shared activation factory for a new native instance and keeps it as an
 * object reference in _inner. Every property then reads or writes straight through that reference,
 * and no managed copy of the values is kept. Equality and hashing compare the native interface
 * pointer, and interface queries from the interop layer are passed on to the same native object.
 * The two helper dictionaries are created lazily on first access, with a compare-and-swap so that
 * concurrent callers all end up sharing one instance.
 */
#pragma warning disable 0169 // The field 'xx' is never used
#pragma warning disable 0414 // The field 'xx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xx' is never assigned to, and will always have its default value null
#nullable enable
namespace Microsoft.Windows.Widgets.Notifications
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Microsoft.Windows.Widgets.Notifications.FeedAnnouncement))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Microsoft.Windows.Widgets.Notifications.IFeedAnnouncement))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Microsoft.Windows.Widgets.WidgetContract), 327680u)]
    public sealed partial class FeedAnnouncement : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Holds the native object for the life of the wrapper. Both constructors assign it, and
        /// ThisPtr, NativeObject and each property accessor read it.
        /// </summary>
        private readonly global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Stays null until QueryInterfaceCache is first read; MakeQueryInterfaceCache shows how it
        /// is filled exactly once.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
        /// <summary>
        /// Raw interface pointer used for equality, hashing and registration. The fallback branch
        /// reads NativeObject, which also returns _inner, so both branches reach the same
        /// reference.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Alias used by the property accessors; it is the same reference as _inner, not a
        /// separately queried one.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement => _inner;
#pragma warning disable 0414
        /// <summary>
        /// Always left null; nothing in this class reads it.
        /// </summary>
        private readonly global::Microsoft.Windows.Widgets.Notifications.IFeedAnnouncement? _default = null;
#pragma warning restore 0414
        /// <summary>
        /// Creates a new native announcement from the five values. The strings and Uris go to the
        /// factory as given, and the managed side checks no arguments.
        /// </summary>
        public FeedAnnouncement(string id, string primaryText, string secondaryText, global::System.Uri lightModeIcon, global::System.Uri darkModeIcon)
        {
            // The factory returns an owned raw pointer, which the try/finally below must release.
            var ptr = _IFeedAnnouncementFactory.Instance.CreateInstance(id, primaryText, secondaryText, lightModeIcon, darkModeIcon);
            try
            {
                // Wraps the pointer in an object reference, which becomes this instance's handle
                // to the native object.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs even if wrapping throws, so the pointer returned by CreateInstance is
                // released whether or not wrapping succeeded.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Must come after _inner is assigned, because ThisPtr reads it; this lets the interop
            // layer map the native pointer back to this wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Turns a raw pointer from native code into a wrapper. A zero pointer yields null without
        /// calling into the marshaler.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement FromAbi(global::System.IntPtr thisPtr)
        {
            return thisPtr != default ? global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement>.FromAbi(thisPtr) : null;

        }
        /// <summary>
        /// Wraps an existing native object. The reference is queried for the announcement interface
        /// by IID rather than stored as given, and the lazy caches stay empty until first use.
        /// </summary>
        internal FeedAnnouncement(global::WinRT.IObjectReference objRef) => _inner = objRef.As(ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.IID);
        /// <summary>
        /// Compares native pointers, with null mapped to zero. Two nulls are equal, and a null and
        /// a live wrapper are not. Two different managed wrappers over the same native object are
        /// equal.
        /// </summary>
        public static bool operator ==(FeedAnnouncement x, FeedAnnouncement y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(FeedAnnouncement x, FeedAnnouncement y) => !(x == y);
        public bool Equals(FeedAnnouncement other) => this == other;
        public override bool Equals(object? obj) => obj is FeedAnnouncement that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports true here, while the nested factory class reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Trace: if _queryInterfaceCache is null, CompareExchange stores the new dictionary and
        /// returns null, so the ?? reads back the field, which now holds the new dictionary. If
        /// another thread already stored one, CompareExchange returns that one and the freshly made
        /// dictionary is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        /// <summary>
        /// The fast path skips the allocation once the field is set.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Uses the same one-time install as MakeQueryInterfaceCache, for the additional type data
        /// dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// None of the properties below hold managed state. Each getter and setter calls the
        /// matching ABI accessor on _inner, so every read or write goes to the native object and
        /// sees changes made by any other holder of it.
        /// </summary>
        public string CustomAccessibilityText
        {
            get => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.get_CustomAccessibilityText(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement);
            set => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.set_CustomAccessibilityText(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement, value);
        }
        public global::System.Uri DarkModeIconUri
        {
            get => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.get_DarkModeIconUri(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement);
            set => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.set_DarkModeIconUri(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement, value);
        }
        /// <summary>
        /// Duration and ExpirationTime are marshaled as TimeSpan and DateTimeOffset; no range check
        /// happens on the managed side.
        /// </summary>
        public global::System.TimeSpan Duration
        {
            get => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.get_Duration(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement);
            set => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.set_Duration(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement, value);
        }
        public global::System.DateTimeOffset ExpirationTime
        {
            get => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.get_ExpirationTime(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement);
            set => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.set_ExpirationTime(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement, value);
        }
        public string Id
        {
            get => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.get_Id(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement);
            set => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.set_Id(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement, value);
        }
        public bool IsSecondaryTextSubtle
        {
            get => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.get_IsSecondaryTextSubtle(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement);
            set => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.set_IsSecondaryTextSubtle(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement, value);
        }
        public global::System.Uri LightModeIconUri
        {
            get => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.get_LightModeIconUri(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement);
            set => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.set_LightModeIconUri(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement, value);
        }
        public string PrimaryText
        {
            get => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.get_PrimaryText(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement);
            set => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.set_PrimaryText(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement, value);
        }
        public global::Microsoft.Windows.Widgets.Notifications.AnnouncementTextColor PrimaryTextColor
        {
            get => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.get_PrimaryTextColor(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement);
            set => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.set_PrimaryTextColor(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement, value);
        }
        public string SecondaryText
        {
            get => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.get_SecondaryText(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement);
            set => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.set_SecondaryText(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement, value);
        }
        public global::Microsoft.Windows.Widgets.Notifications.AnnouncementTextColor SecondaryTextColor
        {
            get => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.get_SecondaryTextColor(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement);
            set => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.set_SecondaryTextColor(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement, value);
        }
        public bool ShowBadgeIfUserNotEngaged
        {
            get => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.get_ShowBadgeIfUserNotEngaged(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement);
            set => ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementMethods.set_ShowBadgeIfUserNotEngaged(_objRef_global__Microsoft_Windows_Widgets_Notifications_IFeedAnnouncement, value);
        }
        /// <summary>
        /// Always false, so in GetInterface only the IInspectable comparison can decline a query
        /// early.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;
        /// <summary>
        /// Answers interface queries made against this managed wrapper.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Set first so that ppv is zero on every NotHandled path.
            ppv = default;
            // IInspectable is returned as NotHandled. Any other IID goes to TryAs on the native
            // object. A negative HRESULT there also gives NotHandled, while success puts the
            // native pointer in ppv and returns Handled.
            return IsOverridableInterface(iid) || (global::WinRT.InterfaceIIDs.IInspectable_IID == iid) ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0 ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
        internal sealed partial class _IFeedAnnouncementFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;
            /// <summary>
            /// Activation factory reference, queried for the factory interface; CreateInstance
            /// calls through it.
            /// </summary>
            private readonly global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Returns a raw pointer to the new native object. The caller takes ownership and must
            /// release it, as the outer constructor does.
            /// </summary>
            public global::System.IntPtr CreateInstance(string id, string primaryText, string secondaryText, global::System.Uri lightModeIcon, global::System.Uri darkModeIcon) => global::ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementFactoryMethods.CreateInstance(_obj, id, primaryText, secondaryText, lightModeIcon, darkModeIcon);
            public _IFeedAnnouncementFactory()
            {
                // Gets the factory interface's IID through its helper type, then queries the
                // class's activation factory for that interface.
                _obj = global::WinRT.ActivationFactory<FeedAnnouncement>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementFactory))));
            }
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// One shared factory, built by the static initializer when the nested type is first
            /// used, so every FeedAnnouncement constructor reuses the same activation factory
            /// reference.
            /// </summary>
            internal static _IFeedAnnouncementFactory Instance { get; } = new _IFeedAnnouncementFactory();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, while FeedAnnouncement reports true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Uses the same compare-and-swap install as the outer class, but these dictionaries
            /// are kept separately for the factory object.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
