/*
 * Converts WidgetAnalyticsInfoReportedArgs objects to and from native interface pointers for
 * single values and arrays. Managed-to-native conversion either keeps a marshaler alive
 * (CreateMarshaler, CreateMarshaler2, CreateMarshalerArray) or hands out a detached pointer
 * (FromManaged, FromManagedArray). Each result has its own Dispose* counterpart. FromAbi and
 * FromAbiArray go the other way, relying on the projected class to wrap each pointer.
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
    /// Only static members and no fields, so instances carry no state; editor completion hides the
    /// type.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct WidgetAnalyticsInfoReportedArgs
    {
        /// <summary>
        /// The interface ID comes from InterfaceIds.WidgetAnalyticsInfoReportedArgsIid(). A null
        /// argument short-circuits to a null reference.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
           obj,
           new Guid(InterfaceIds.WidgetAnalyticsInfoReportedArgsIid())) : null;

        /// <summary>
        /// Returns an ObjectReferenceValue instead of an IObjectReference and does no null check of
        /// its own.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(
           obj,
           new Guid(InterfaceIds.WidgetAnalyticsInfoReportedArgsIid()));


        /// <summary>
        /// IntPtr.Zero stands for a null reference; non-null references go to
        /// MarshalInterfaceHelper&lt;object&gt;.GetAbi.
        /// </summary>
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        /// <summary>
        /// The native pointer is wrapped by the projected class's static FromAbi; this struct adds
        /// no conversion.
        /// </summary>
        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs FromAbi(IntPtr thisPtr) => global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs.FromAbi(thisPtr);

        /// <summary>
        /// For a non-null object, the marshaler from CreateMarshaler2 is detached, so the returned
        /// pointer outlives it and must go through DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Per-element conversion uses CreateMarshaler2, and the result is released with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs>.CreateMarshalerArray2(
            array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs>.GetAbiArray(box);

        /// <summary>
        /// Passing FromAbi as the element converter makes every native entry wrap through the
        /// projected class.
        /// </summary>
        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Per-element conversion uses FromManaged: null elements become IntPtr.Zero and others
        /// become detached pointers. DisposeAbiArray is the matching release.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs>.FromManagedArray(
            array, (o) => FromManaged(o));

        /// <summary>
        /// Counterpart to CreateMarshaler for a single reference.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs>.DisposeMarshalerArray(array);

        /// <summary>
        /// Counterpart to FromManaged for a single detached pointer.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
