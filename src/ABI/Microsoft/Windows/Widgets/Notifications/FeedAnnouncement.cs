/*
 * Converts the projected FeedAnnouncement class to and from native interface pointers, for single
 * values and arrays. The interface ID is read from InterfaceIds.FeedAnnouncementIid inside the two
 * marshaler methods and is not exposed as a separate property. Outbound conversions pass through
 * CreateMarshaler2, inbound ones pass through the projected class's FromAbi, and each has a
 * Dispose counterpart.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
namespace ABI.Microsoft.Windows.Widgets.Notifications
{
    /// <summary>
    /// The struct has only static members and no fields, and it is hidden from editor completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FeedAnnouncement
    {
        /// <summary>
        /// A null announcement yields null. Otherwise a Guid is built from the 16 ID bytes on each
        /// call, and that ID selects the interface requested on the object.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement obj) => 
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIds.FeedAnnouncementIid())) : null;
        /// <summary>
        /// This returns an ObjectReferenceValue and performs no null test, so FromManaged filters
        /// out null before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement obj) 
            => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIds.FeedAnnouncementIid()));

        /// <summary>
        /// This gives zero when the reference is null.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// The global:: qualifier is needed because Microsoft alone would resolve to ABI.Microsoft
        /// from inside this namespace, turning the call into self-recursion.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement.FromAbi(thisPtr);
        /// <summary>
        /// Detach leaves the caller holding the reference, and DisposeAbi releases it.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Every element is wrapped by CreateMarshaler2, and DisposeMarshalerArray releases the
        /// whole set.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement>.GetAbiArray(box);
        /// <summary>
        /// Each pointer in the box is converted back through this struct's FromAbi.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
