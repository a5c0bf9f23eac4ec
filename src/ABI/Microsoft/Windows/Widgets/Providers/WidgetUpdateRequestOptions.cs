/*
 * Handles WidgetUpdateRequestOptions as it crosses the WinRT boundary. A projected object is
 * converted into an object reference or a detached native pointer, and back again through the
 * projected type's FromAbi. The array helpers apply the single-object conversions to each element.
 * The type has no IID property, so both create paths fetch the interface id from InterfaceIds
 * inline.
 */
#pragma warning disable 0169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 0649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value `null`
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    using global::System;
    using global::System.ComponentModel;
    using global::WinRT;

    /// <summary>
    /// Only static helpers live here; EditorBrowsableState.Never hides the struct from
    /// IntelliSense.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct WidgetUpdateRequestOptions
    {
        /// <summary>
        /// Null input returns null. Otherwise the interface id is looked up on every call and
        /// passed along with the true flag.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions obj) =>
            obj is null ? null : MarshalInspectable<global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions>.CreateMarshaler<WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.WidgetUpdateRequestOptionsIid()), true);
        /// <summary>
        /// No null check here; FromManaged performs that check before calling in.
        /// </summary>
        public static WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.WidgetUpdateRequestOptionsIid()), true);
        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Conversion from a native pointer is left to the projected class's static FromAbi.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions FromAbi(IntPtr thisPtr) => global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions.FromAbi(thisPtr);
        /// <summary>
        /// A null object returns IntPtr.Zero with nothing to free. A live object returns a detached
        /// pointer that the caller must hand to DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Each element becomes a marshaler through CreateMarshaler2; free them together with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions>.GetAbiArray(box);
        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null entries become IntPtr.Zero.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Frees a boxed native array through the untyped MarshalInspectable helper.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
