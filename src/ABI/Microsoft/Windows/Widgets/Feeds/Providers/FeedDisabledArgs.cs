/*
 * Converts FeedDisabledArgs objects between their managed projection and raw native pointers so
 * they can cross the WinRT boundary, one at a time or as arrays. Each member only forwards to the
 * WinRT marshaling helpers, supplying the interface IID from InterfaceIds wherever a new native
 * reference is built. Whatever a create or FromManaged call produces is released by the matching
 * Dispose member, so callers pair them.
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
    /// Hidden from editor completion because generated marshaling code, not application code, calls
    /// it; the struct has no fields and only static members.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FeedDisabledArgs
    {
        /// <summary>
        /// All three map null to null: CreateMarshaler returns null for a null object, and GetAbi
        /// returns a zero pointer for a null reference. CreateMarshaler2 returns a value that
        /// FromManaged below detaches.
        /// </summary>
        public static WinRT.IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs obj) => obj is not null ? WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs>.CreateMarshaler<WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIds.FeedDisabledArgsIid()), true) : null;        public static WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs obj) => WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIds.FeedDisabledArgsIid()), true);                                    public static nint GetAbi(WinRT.IObjectReference value) => value is null ? default : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Calls the static FromAbi of the projected class, a different type with the same short
        /// name, so this does not recurse.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the native reference to the caller, who then owns it and frees it with
        /// DisposeAbi; a null object yields zero and creates nothing.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2; release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs[] array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs>.GetAbiArray(box);
        /// <summary>
        /// Each native element is turned back into a managed object by FromAbi above.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs[] FromAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Elements go through FromManaged, so the returned buffer holds owned references; release
        /// it with DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs[] array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Counterpart of CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs>.MarshalerArray array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1591
