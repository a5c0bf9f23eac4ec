/*
 * Provides the static marshaling entry points that move WidgetInfo objects between managed code
 * and native WinRT pointers. Managed-to-native conversion is built on CreateMarshaler2, and
 * native-to-managed conversion on the projected class's FromAbi. The array forms apply these
 * conversions to each element, and each creation step has a Dispose method that releases what it
 * made.
 */
#pragma warning disable 0169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 0649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value `null`
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    using global::System;
    using global::System.ComponentModel;
    using global::WinRT;

    /// <summary>
    /// Holds only static members, so the struct serves as a container for these helpers and is
    /// hidden from IntelliSense.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct WidgetInfo
    {
        /// <summary>
        /// Exposes the interface id that the marshalers below use, rebuilt from InterfaceIds on
        /// each read.
        /// </summary>
        public static Guid IID => new Guid(InterfaceIds.WidgetInfoIid());
        public static IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Providers.WidgetInfo obj) =>
            obj is null ? null : MarshalInspectable<global::Microsoft.Windows.Widgets.Providers.WidgetInfo>.CreateMarshaler<WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.WidgetInfoIid()), true);
        /// <summary>
        /// Returns an ObjectReferenceValue rather than an IObjectReference; FromManaged detaches
        /// the pointer from it.
        /// </summary>
        public static WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Providers.WidgetInfo obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.WidgetInfoIid()), true);
        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Windows.Widgets.Providers.WidgetInfo FromAbi(IntPtr thisPtr) => global::Microsoft.Windows.Widgets.Providers.WidgetInfo.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero. For a non-null object the pointer is detached, so ownership
        /// passes to the caller.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Windows.Widgets.Providers.WidgetInfo obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static unsafe MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetInfo>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Providers.WidgetInfo[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetInfo>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetInfo>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds managed WidgetInfo objects from the boxed native array by calling FromAbi on
        /// each entry.
        /// </summary>
        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetInfo[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetInfo>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Windows.Widgets.Providers.WidgetInfo[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetInfo>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases the per-element marshalers that CreateMarshalerArray created.
        /// </summary>
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetInfo>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetInfo>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Counterpart to FromManagedArray; frees a boxed native element array.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
