/*
 * Two-way marshaling for FeedResourceResponse objects, with array variants, built on
 * MarshalInspectable and MarshalInterfaceHelper from WinRT. Creation comes in two forms:
 * CreateMarshaler returns a reference object that DisposeMarshaler releases, while
 * CreateMarshaler2 returns an ObjectReferenceValue. FromManaged detaches that value into a raw
 * pointer, which DisposeAbi releases. Reverse conversion is handed to the projected
 * FeedResourceResponse class.
 */
using System;
using System.ComponentModel;
using WinRT;

namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// Marshaling helpers for FeedResourceResponse; all conversions use the IID from
    /// InterfaceIds.FeedResourceResponseIid.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct FeedResourceResponse
    {
        /// <summary>
        /// Null yields null; the Guid is rebuilt from InterfaceIds on every call.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse obj) => obj is null ? null : MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.FeedResourceResponseIid()), true);
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.FeedResourceResponseIid()), true);
        /// <summary>
        /// Returns IntPtr.Zero for a null reference instead of passing null to
        /// MarshalInterfaceHelper.
        /// </summary>
        public static nint GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse.FromAbi(thisPtr);
        /// <summary>
        /// Ownership of the detached pointer moves to the caller; null gives IntPtr.Zero and
        /// creates nothing.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Builds one ObjectReferenceValue per element through CreateMarshaler2; release the whole
        /// set with DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse>.GetAbiArray(box);
        /// <summary>
        /// Each element of the boxed array is turned back into a managed object by FromAbi.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a raw pointer such as the one FromManaged hands out.
        /// </summary>
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Works on a boxed array rather than on the single pointer that DisposeAbi takes.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
