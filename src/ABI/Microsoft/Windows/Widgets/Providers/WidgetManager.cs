/*
 * Marshals WidgetManager between its managed projection and native pointers. Both create paths go
 * through MarshalInterface over IWidgetManager: CreateMarshaler2 passes the WidgetManager
 * interface id explicitly, while CreateMarshaler passes none. Pointer conversion, array handling
 * and disposal use the same helpers as the neighbouring types, including
 * MarshalInspectable<object> for release.
 */
#pragma warning disable 0169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 0649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value `null`
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    using global::System;
    using global::System.ComponentModel;
    using global::WinRT;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct WidgetManager
    {
        /// <summary>
        /// Built from InterfaceIds on each read; CreateMarshaler2 passes the same id.
        /// </summary>
        public static Guid IID => new Guid(InterfaceIds.WidgetManagerIid());
        /// <summary>
        /// The marshaler works on the IWidgetManager interface; null still returns null.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Providers.WidgetManager obj) =>
            obj is null ? null : MarshalInterface<global::Microsoft.Windows.Widgets.Providers.IWidgetManager>.CreateMarshaler(obj);
        /// <summary>
        /// This GUID must identify IWidgetManager.
        /// </summary>
        public static WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Providers.WidgetManager obj) => MarshalInterface<global::Microsoft.Windows.Widgets.Providers.IWidgetManager>.CreateMarshaler2(obj, new Guid(InterfaceIds.WidgetManagerIid()));
        /// <summary>
        /// Null gives IntPtr.Zero; any other reference is read through the untyped
        /// MarshalInterfaceHelper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Windows.Widgets.Providers.WidgetManager FromAbi(IntPtr thisPtr) => global::Microsoft.Windows.Widgets.Providers.WidgetManager.FromAbi(thisPtr);
        /// <summary>
        /// Null gives IntPtr.Zero. Otherwise Detach leaves the caller owning the returned pointer,
        /// which DisposeAbi later releases.
        /// </summary>
        public static IntPtr FromManaged(global::Microsoft.Windows.Widgets.Providers.WidgetManager obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Element marshalers come from CreateMarshaler2, so they take the IWidgetManager path
        /// rather than MarshalInspectable.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetManager>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Providers.WidgetManager[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetManager>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetManager>.GetAbiArray(box);
        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetManager[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetManager>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Routes each element through FromManaged, so a null element becomes a zero pointer.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::Microsoft.Windows.Widgets.Providers.WidgetManager[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetManager>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases through MarshalInspectable&lt;object&gt;, although creation here used
        /// MarshalInterface.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetManager>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Providers.WidgetManager>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a raw pointer, such as one returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
