/*
 * Marshals between the projected FeedResourceRequest class and raw WinRT interface pointers, for
 * single objects and for arrays. Outgoing conversion wraps the managed object in a reference or a
 * detached pointer, and incoming conversion calls the projected class's FromAbi. The array methods
 * apply those steps per element through MarshalInterfaceHelper, and the Dispose methods free what
 * the matching creators returned.
 */
using System;
using System.ComponentModel;
using WinRT;

namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// Marshaling helpers for FeedResourceRequest; all conversions use the IID from
    /// InterfaceIds.FeedResourceRequestIid.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct FeedResourceRequest
    {
        /// <summary>
        /// The returned IObjectReference should be released through DisposeMarshaler; null input
        /// short-circuits to null.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest obj) => obj is null ? null : MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.FeedResourceRequestIid()), true);
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.FeedResourceRequestIid()), true);
        /// <summary>
        /// A null reference short-circuits to IntPtr.Zero before MarshalInterfaceHelper is called.
        /// </summary>
        public static nint GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Delegates entirely to the projected class, with no null check here, so that method
        /// decides how a zero pointer is handled.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest.FromAbi(thisPtr);
        /// <summary>
        /// Null becomes IntPtr.Zero; otherwise the detached pointer belongs to the caller, who
        /// releases it with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest>.GetAbiArray(box);
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Converts element by element through FromManaged, producing a length and a data pointer
        /// that the receiver takes over.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
