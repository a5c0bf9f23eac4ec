/*
 * Marshals the projected FeedAnnouncementInvokedArgs class to and from native interface pointers
 * for the WinRT interop layer. Both marshaler methods request the interface named by
 * FeedAnnouncementInvokedArgsIid. FromManaged detaches a raw pointer from CreateMarshaler2, while
 * FromAbi delegates to the projected class. The array methods apply these conversions element by
 * element, and each creation path has a Dispose method that releases its output.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
namespace ABI.Microsoft.Windows.Widgets.Notifications
{
    /// <summary>
    /// The struct has static members only and no state; the attribute keeps it out of editor
    /// completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FeedAnnouncementInvokedArgs
    {
        /// <summary>
        /// These ID bytes are wrapped in a new Guid inside both marshaler methods. The Guid
        /// constructor accepts exactly 16 bytes.
        /// </summary>
        public static global::System.ReadOnlySpan<byte> IID => InterfaceIds.FeedAnnouncementInvokedArgsIid();
        /// <summary>
        /// Returns null for a null argument. The IID from InterfaceIds decides which interface is
        /// requested on the object, so a mismatch would hand the native side the wrong vtable.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs obj) => 
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIds.FeedAnnouncementInvokedArgsIid())) : null;
        /// <summary>
        /// This returns an ObjectReferenceValue rather than an IObjectReference and does not check
        /// for null, so FromManaged handles null before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs obj) 
            => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIds.FeedAnnouncementInvokedArgsIid()));

        /// <summary>
        /// A null reference produces a zero pointer, matching CreateMarshaler's null result.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// The call is fully qualified with global:: so that it reaches the projected class. An
        /// unqualified Microsoft would bind to ABI.Microsoft, and this method would call itself.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the pointer to the caller, who then owns that reference until DisposeAbi
        /// runs. Null becomes zero.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// This returns the element count and data pointer stored in the boxed array value.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs>.GetAbiArray(box);
        public static global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// The per-element conversion is FromManaged, so null entries become zero and the rest
        /// become detached pointers that DisposeAbiArray frees.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// This releases the per-element references made by CreateMarshalerArray.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
