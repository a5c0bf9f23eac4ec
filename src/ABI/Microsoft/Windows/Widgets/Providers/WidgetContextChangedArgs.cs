/*
 * Converts WidgetContextChangedArgs between its managed projection and the raw native pointers
 * used across the WinRT boundary, either one object or one array at a time. The managed-to-native
 * path runs through CreateMarshaler2, which FromManaged and CreateMarshalerArray reuse. The
 * native-to-managed path ends in the projected class's own FromAbi. Each marshaler or pointer made
 * here stays live until it is passed to the matching Dispose method.
 */
#pragma warning disable 0169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 0649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value `null`
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    using global::System;
    using global::System.ComponentModel;
    using global::WinRT;

    /// <summary>
    /// The struct has no instance state and only groups static helpers; EditorBrowsableState.Never
    /// keeps it out of IntelliSense.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct WidgetContextChangedArgs
    {
        /// <summary>
        /// A new Guid is built from the InterfaceIds lookup on every read; the marshalers below
        /// call that lookup directly and do not use this property.
        /// </summary>
        public static Guid IID => new Guid(InterfaceIds.WidgetContextChangedArgsIid());
        /// <summary>
        /// Null input returns a null reference and never reaches the marshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs obj) =>
            obj is null ? null : MarshalInspectable<global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs>.CreateMarshaler<WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.WidgetContextChangedArgsIid()), true);
        public static WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.WidgetContextChangedArgsIid()), true);
        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs FromAbi(IntPtr thisPtr) => global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs.FromAbi(thisPtr);
        /// <summary>
        /// A null object maps to IntPtr.Zero. Otherwise Detach hands the pointer to the caller
        /// without releasing it, so the caller must later pass it to DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static unsafe MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs>.GetAbiArray(box);
        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null entries become IntPtr.Zero slots in the
        /// native array.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Disposal uses MarshalInspectable&lt;object&gt;, not the typed MarshalInspectable that
        /// CreateMarshaler used.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
