/*
 * Moves WidgetCustomizationRequestedArgs between its managed projection and the native interface
 * pointer form, for single objects and for arrays. Managed objects become references through
 * CreateMarshaler or CreateMarshaler2, and FromManaged detaches the pointer from the latter.
 * Native pointers come back through the projected type's FromAbi, which FromAbiArray applies to
 * each element. Callers pair each create step with its Dispose counterpart: DisposeMarshaler for
 * references, DisposeMarshalerArray for marshaler arrays, and DisposeAbi or DisposeAbiArray for
 * raw pointers.
 */
#pragma warning disable 0169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 0649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value `null`
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    using global::System;
    using global::System.ComponentModel;
    using global::WinRT;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct WidgetCustomizationRequestedArgs
    {
        public static Guid IID => new Guid(InterfaceIds.WidgetCustomizationRequestedArgsIid());
        /// <summary>
        /// Returns null for null input. Both this method and CreateMarshaler2 pass the same
        /// interface id and the trailing true flag.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs obj) =>
            obj is null ? null : MarshalInspectable<global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs>.CreateMarshaler<WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.WidgetCustomizationRequestedArgsIid()), true);
        /// <summary>
        /// Unlike CreateMarshaler, this method has no null check of its own; FromManaged checks for
        /// null before calling it.
        /// </summary>
        public static WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.WidgetCustomizationRequestedArgsIid()), true);
        /// <summary>
        /// A null reference yields IntPtr.Zero instead of a call into the helper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Delegates to the static FromAbi on the projected class, which does the work of turning a
        /// pointer into an object.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs FromAbi(IntPtr thisPtr) => global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs.FromAbi(thisPtr);
        public static IntPtr FromManaged(global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Builds one marshaler per element with CreateMarshaler2; release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs>.GetAbiArray(box);
        /// <summary>
        /// Reuses FromAbi for each element of the boxed native array.
        /// </summary>
        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
