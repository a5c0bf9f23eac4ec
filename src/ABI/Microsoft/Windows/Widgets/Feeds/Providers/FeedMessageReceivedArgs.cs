/*
 * Carries FeedMessageReceivedArgs across the WinRT boundary by converting between managed
 * projected objects and native pointers, both for single values and for arrays. The members
 * forward to the WinRT marshaling helpers, adding null checks and supplying the IID from
 * InterfaceIds whenever a native reference is built. Each create or FromManaged call has a Dispose
 * member that must release its result.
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
    /// Not listed in editor completion because generated code is its only intended caller; it has
    /// static members only.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FeedMessageReceivedArgs
    {
        /// <summary>
        /// A null object yields a null marshaler, so nothing is wrapped.
        /// </summary>
        public static WinRT.IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs obj) => obj is not null ? WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs>.CreateMarshaler<WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIds.FeedMessageReceivedArgsIid()), true) : null;
        /// <summary>
        /// Builds the value that FromManaged detaches; it uses the same IID as CreateMarshaler.
        /// </summary>
        public static WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs obj) => WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIds.FeedMessageReceivedArgsIid()), true);
        /// <summary>
        /// A null reference yields a zero pointer instead of calling the helper.
        /// </summary>
        public static nint GetAbi(WinRT.IObjectReference value) => value is null ? default : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Calls the static FromAbi of the projected class, which has the same name but is another
        /// type, so it does not recurse.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs.FromAbi(thisPtr);
        /// <summary>
        /// Detach transfers the native reference to the caller, who then owns it and frees it with
        /// DisposeAbi; null returns zero and allocates nothing.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Every element is wrapped by CreateMarshaler2; DisposeMarshalerArray frees them together.
        /// </summary>
        public static WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs[] array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs>.GetAbiArray(box);
        /// <summary>
        /// Converts native elements back one by one with FromAbi.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs[] FromAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Uses FromManaged for each element, so the data holds owned references that
        /// DisposeAbiArray must release.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs[] array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs>.MarshalerArray array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs>.DisposeMarshalerArray(array);
        /// <summary>
        /// Counterpart of FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1591
