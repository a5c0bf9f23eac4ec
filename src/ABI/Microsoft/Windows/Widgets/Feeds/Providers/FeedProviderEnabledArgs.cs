/*
 * Static helpers carry FeedProviderEnabledArgs objects across the WinRT ABI in both directions.
 * Managed objects become object references or raw interface pointers, each tied to the IID that
 * InterfaceIds.FeedProviderEnabledArgsIid supplies, and raw pointers go back through the projected
 * class's own FromAbi. The array helpers run the single-item helpers once per element through
 * MarshalInterfaceHelper. Each Dispose method releases what one creating method produced, so
 * callers should pair them.
 */
using System.ComponentModel;
using System;
using WinRT;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable CA1416 // Validate platform compatibility

namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct FeedProviderEnabledArgs
    {
        /// <summary>
        /// A null argument yields a null reference without touching MarshalInspectable; any other
        /// object is wrapped for the IID built from InterfaceIds here.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs obj) => obj is null ? null : MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.FeedProviderEnabledArgsIid()), true);
        /// <summary>
        /// Unlike CreateMarshaler, this method has no null check, so a null object goes straight to
        /// MarshalInspectable&lt;object&gt;.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.FeedProviderEnabledArgsIid()), true);
        public static nint GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs.FromAbi(thisPtr);
        /// <summary>
        /// Detach takes the pointer out of the ObjectReferenceValue so it is not released with that
        /// value, and the caller then owns it, for instance to pass to DisposeAbi; null maps to
        /// IntPtr.Zero.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs>.GetAbiArray(box);
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element is converted by FromManaged, which maps a null element to IntPtr.Zero.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
