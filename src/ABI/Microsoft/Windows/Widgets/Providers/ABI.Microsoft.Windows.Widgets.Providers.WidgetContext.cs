/*
 * Marshals WidgetContext objects across the native boundary, the same conversion
 * WidgetContext.FromAbi performs for the CreateWidget and Activate entry points of the provider
 * interface. Single objects and arrays can go either way. Each creation path has a release path:
 * CreateMarshaler with DisposeMarshaler, CreateMarshalerArray with DisposeMarshalerArray,
 * FromManaged with DisposeAbi, and FromManagedArray with DisposeAbiArray.
 */
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 0649
#pragma warning disable 1591

namespace ABI.Microsoft.Windows.Widgets.Providers
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;
    using global::System.ComponentModel;
    using global::Windows.Foundation;

    /// <summary>
    /// Never instantiated for state; all members are static, and the type is hidden from editor
    /// completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct WidgetContext
    {
        /// <summary>
        /// Null returns null. Otherwise the marshaler is created under the ID from
        /// InterfaceIds.WidgetContextIid().
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Providers.WidgetContext obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Providers.WidgetContext>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
           obj,
           new Guid(InterfaceIds.WidgetContextIid())) : null;

        /// <summary>
        /// No null check here, unlike CreateMarshaler; MarshalInspectable.CreateMarshaler2 receives
        /// whatever it is given.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Providers.WidgetContext obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(
           obj,
           new Guid(InterfaceIds.WidgetContextIid()));


        /// <summary>
        /// Guards null with IntPtr.Zero before asking the helper for the raw pointer.
        /// </summary>
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        /// <summary>
        /// The provider entry points call this with the raw context pointer; the projected
        /// WidgetContext class does the wrapping.
        /// </summary>
        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetContext FromAbi(IntPtr thisPtr) => global::Microsoft.Windows.Widgets.Providers.WidgetContext.FromAbi(thisPtr);

        /// <summary>
        /// A detached pointer is owned by the caller once returned; null yields IntPtr.Zero.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Microsoft.Windows.Widgets.Providers.WidgetContext obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Builds one CreateMarshaler2 marshaler per element.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetContext>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Providers.WidgetContext[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetContext>.CreateMarshalerArray2(
            array, (o) => CreateMarshaler2(o));

        /// <summary>
        /// Reads the length and data pointer out of a boxed native array.
        /// </summary>
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetContext>.GetAbiArray(box);

        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetContext[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetContext>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Each element passes through FromManaged, so the output holds detached pointers or
        /// IntPtr.Zero for null elements.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Windows.Widgets.Providers.WidgetContext[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetContext>.FromManagedArray(
            array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetContext>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetContext>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a pointer handed out by FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
