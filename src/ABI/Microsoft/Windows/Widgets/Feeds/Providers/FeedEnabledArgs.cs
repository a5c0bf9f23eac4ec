/*
 * Moves FeedEnabledArgs instances across the WinRT boundary by turning managed projected objects
 * into native pointers and back, singly or in arrays. Every member forwards to the WinRT
 * marshaling helpers, and the ones that create a native reference pass the IID taken from
 * InterfaceIds. The create and FromManaged members each have a Dispose counterpart that must
 * release what they returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1591
#nullable enable

namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    using global::Microsoft.Windows.Widgets.Feeds;
    using global::Microsoft.Windows.Widgets.Feeds.Providers;
    /// <summary>
    /// Kept out of editor completion since only marshaling code uses it; the struct carries no
    /// state.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FeedEnabledArgs
    {
        /// <summary>
        /// A null object gives a null marshaler and a null reference gives a zero pointer, so null
        /// survives the round trip. CreateMarshaler2 builds the value that FromManaged later
        /// detaches.
        /// </summary>
        public static WinRT.IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs obj) => obj is not null ? WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs>.CreateMarshaler<WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIds.FeedEnabledArgsIid()), true) : null;        public static WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs obj) => WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIds.FeedEnabledArgsIid()), true);                                    public static nint GetAbi(WinRT.IObjectReference value) => value is null ? default : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Forwards to the projected class's own static FromAbi; the same name on a different type
        /// means no recursion here.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs.FromAbi(thisPtr);
        /// <summary>
        /// After Detach the caller owns the native reference and must free it through DisposeAbi;
        /// null returns zero without allocating.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Each element is wrapped by CreateMarshaler2; DisposeMarshalerArray releases the whole
        /// set.
        /// </summary>
        public static WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs[] array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs>.GetAbiArray(box);
        /// <summary>
        /// Native elements are converted one by one with FromAbi.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs[] FromAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Uses FromManaged per element, so the buffer owns its references until DisposeAbiArray
        /// frees them.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs[] array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference made by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs>.MarshalerArray array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1591
