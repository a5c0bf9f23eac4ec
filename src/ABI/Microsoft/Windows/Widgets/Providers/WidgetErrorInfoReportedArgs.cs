/*
 * Marshals WidgetErrorInfoReportedArgs across the WinRT ABI. A projected object is turned into an
 * object reference or a detached raw pointer. A raw pointer is turned back into a projected object
 * by the projected type's FromAbi. The array helpers repeat these single-item steps element by
 * element through MarshalInterfaceHelper, and everything made here stays live until it reaches the
 * matching Dispose call.
 */
#pragma warning disable 0169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 0649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value `null`
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    using global::System;
    using global::System.ComponentModel;
    using global::WinRT;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct WidgetErrorInfoReportedArgs
    {
        /// <summary>
        /// Computed anew on each access; the struct caches no Guid.
        /// </summary>
        public static Guid IID => new Guid(InterfaceIds.WidgetErrorInfoReportedArgsIid());
        /// <summary>
        /// Null returns a null reference early; only non-null objects reach MarshalInspectable with
        /// the interface id.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs obj) =>
            obj is null ? null : MarshalInspectable<global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs>.CreateMarshaler<WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.WidgetErrorInfoReportedArgsIid()), true);
        public static WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.WidgetErrorInfoReportedArgsIid()), true);
        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs FromAbi(IntPtr thisPtr) => global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs.FromAbi(thisPtr);
        /// <summary>
        /// For a null object the result is IntPtr.Zero and nothing needs releasing. For a live
        /// object, the detached pointer belongs to the caller until it is passed to DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static unsafe MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Returns the element count and native data pointer held in the box.
        /// </summary>
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs>.GetAbiArray(box);
        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Converts each element through FromManaged; the resulting native data is later released
        /// with DisposeAbiArray.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs>.DisposeMarshalerArray(array);
        /// <summary>
        /// DisposeAbi and DisposeAbiArray both use the untyped MarshalInspectable&lt;object&gt;
        /// helper.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
