/*
 * Marshals the projected CustomQueryParametersUpdateOptions class across the WinRT boundary.
 * Single objects go out through CreateMarshaler, CreateMarshaler2 or FromManaged and come back
 * through FromAbi. Arrays use the parallel Array methods, which apply the single-object
 * conversions to each element. Anything produced by a create or FromManaged call is released by
 * the Dispose method of matching shape.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// There are no fields and only static members, so no instance carries state; the attribute
    /// hides the struct from editor completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CustomQueryParametersUpdateOptions
    {
        /// <summary>
        /// These are the interface ID bytes that CreateMarshaler and CreateMarshaler2 wrap in a
        /// Guid each time they run. The span must be 16 bytes long.
        /// </summary>
        public static global::System.ReadOnlySpan<byte> IID => InterfaceIds.CustomQueryParametersUpdateOptionsIid();
        /// <summary>
        /// A null options object gives null rather than an exception. The IID from InterfaceIds
        /// picks the interface requested on the object and must correspond to this options type.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions obj) => 
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIds.CustomQueryParametersUpdateOptionsIid())) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions obj) 
            => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIds.CustomQueryParametersUpdateOptionsIid()));

        /// <summary>
        /// This returns zero for a null reference, so a null options object passed through
        /// CreateMarshaler reaches native code as a null pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// This forwards to the projected class's FromAbi. The global:: qualifier stops the name
        /// lookup from landing on ABI.Microsoft and recursing into this method.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element is wrapped through CreateMarshaler2. The returned array must later be
        /// passed to DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// This returns the element count and data pointer held in the boxed array value.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions>.GetAbiArray(box);
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, which turns a null entry into zero and detaches a
        /// pointer for every other entry. DisposeAbiArray releases the result.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// This frees an array that FromManagedArray produced, working through the untyped
        /// MarshalInspectable helper.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
