/*
 * Static marshaling helpers that move WidgetActionInvokedArgs objects across the native boundary,
 * as single objects or arrays. Managed values become native references through CreateMarshaler,
 * CreateMarshaler2 or FromManaged. Native pointers become managed objects through FromAbi. The
 * array members apply those same per-element conversions. Each form of marshaler or pointer has a
 * matching Dispose* member for releasing it.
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
    /// Hidden from editor completion. The struct has no instance fields and only groups the static
    /// helpers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct WidgetActionInvokedArgs
    {
        /// <summary>
        /// A null object gives a null reference; otherwise the object is exposed under the
        /// interface ID from InterfaceIds.WidgetActionInvokedArgsIid().
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
           obj,
           new Guid(InterfaceIds.WidgetActionInvokedArgsIid())) : null;

        /// <summary>
        /// Unlike CreateMarshaler, this has no null check of its own, so null handling is up to
        /// MarshalInspectable.CreateMarshaler2. FromManaged and CreateMarshalerArray both go
        /// through this variant.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(
           obj,
           new Guid(InterfaceIds.WidgetActionInvokedArgsIid()));


        /// <summary>
        /// A null reference gives IntPtr.Zero without calling the helper.
        /// </summary>
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        /// <summary>
        /// Delegates to the projected class's own FromAbi, so how a native pointer is wrapped is
        /// decided there.
        /// </summary>
        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs FromAbi(IntPtr thisPtr) => global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs.FromAbi(thisPtr);

        /// <summary>
        /// Null gives IntPtr.Zero. Otherwise Detach takes the raw pointer out of the marshaler, and
        /// the caller later releases it with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Each element goes through CreateMarshaler2, so a null element is left to
        /// MarshalInspectable instead of this struct's null checks.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs>.CreateMarshalerArray2(
            array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs>.GetAbiArray(box);

        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// For an array {a, null, b}, the lambda calls FromManaged on each element, so the middle
        /// entry becomes IntPtr.Zero.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs>.FromManagedArray(
            array, (o) => FromManaged(o));

        /// <summary>
        /// Releases a reference made by CreateMarshaler. DisposeMarshalerArray, DisposeAbi and
        /// DisposeAbiArray below handle marshaler arrays, detached pointers and native arrays.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs>.DisposeMarshalerArray(array);

        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
