/*
 * Conversion helpers move FeedProviderInfo between the projected managed class and WinRT ABI
 * pointers; IFeedManager's GetEnabledFeedProviders stub uses FromManagedArray to send a whole
 * array of these to a native caller. Managed-to-native methods build a reference for the IID from
 * InterfaceIds.FeedProviderInfoIid, while native-to-managed methods defer to the projected class's
 * FromAbi. Each kind of created value has a matching Dispose method.
 */
using System.ComponentModel;
using System;
using WinRT;
using WinRT.Interop;
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable CA1416 // Validate platform compatibility

namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct FeedProviderInfo
    {
        /// <summary>
        /// Null in, null out; otherwise the returned reference is meant to be released later
        /// through DisposeMarshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo obj) => obj is null ? null : MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.FeedProviderInfoIid()), true);
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.FeedProviderInfoIid()), true);
        /// <summary>
        /// Reads the raw pointer held by a reference from CreateMarshaler; a null reference gives
        /// IntPtr.Zero instead of reaching the helper.
        /// </summary>
        public static nint GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Each element is wrapped through CreateMarshaler2, and the resulting MarshalerArray is
        /// released with DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds a managed array from a boxed ABI array by handing each element pointer to
        /// FromAbi.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// IFeedManager's GetEnabledFeedProviders stub calls this, and the returned length and data
        /// block become the receive array handed to the native caller.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
