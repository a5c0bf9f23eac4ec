/*
 * Marshals FeedProviderDisabledArgs between the managed projection and raw native pointers so
 * instances can travel through WinRT calls, alone or in arrays. None of the members holds state;
 * each forwards to the WinRT marshaling helpers, passing the IID from InterfaceIds whenever a
 * native reference is created. Anything returned by a create or FromManaged call is released by
 * the Dispose member that matches it.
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
    /// Hidden from editor completion because it serves generated marshaling code; the struct
    /// declares no fields.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FeedProviderDisabledArgs
    {
        /// <summary>
        /// Null stays null: CreateMarshaler returns null for a null object and GetAbi returns a
        /// zero pointer for a null reference. CreateMarshaler2 creates the value that FromManaged
        /// detaches.
        /// </summary>
        public static WinRT.IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs obj) => obj is not null ? WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs>.CreateMarshaler<WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIds.FeedProviderDisabledArgsIid()), true) : null;        public static WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs obj) => WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIds.FeedProviderDisabledArgsIid()), true);                                    public static nint GetAbi(WinRT.IObjectReference value) => value is null ? default : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Goes to the static FromAbi of the projected class, a separate type with the same short
        /// name, so there is no recursion.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs.FromAbi(thisPtr);
        /// <summary>
        /// Detach passes ownership of the native reference to the caller, who must later free it
        /// with DisposeAbi; a null object returns zero and creates nothing.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Produces one marshaler per element via CreateMarshaler2; release with
        /// DisposeMarshalerArray.
        /// </summary>
        public static WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs[] array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs>.GetAbiArray(box);
        /// <summary>
        /// Each native element is turned into a managed object by FromAbi.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs[] FromAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Elements are converted through FromManaged, so the returned data owns references until
        /// DisposeAbiArray releases them.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs[] array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a marshaler from CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs>.MarshalerArray array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer from FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1591
