/*
 * Converts the projected CustomQueryParametersRequestedArgs runtime class to and from native COM
 * interface pointers for the WinRT interop layer, both for single objects and for arrays.
 * Outbound, CreateMarshaler or CreateMarshaler2 wraps a managed object in an object reference, and
 * FromManaged detaches a raw pointer from the CreateMarshaler2 result. Inbound, FromAbi and
 * FromAbiArray rebuild managed objects from pointers. Each creating method has a Dispose method of
 * the same shape that releases what it produced.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// The struct has only static members and no fields, so it holds no state and works as a
    /// container for helpers; the attribute keeps it out of editor completion lists.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CustomQueryParametersRequestedArgs
    {
        /// <summary>
        /// These are the raw interface ID bytes. Both marshaler methods wrap them in a new Guid on
        /// every call, and the Guid constructor needs exactly 16 bytes or it throws.
        /// </summary>
        public static global::System.ReadOnlySpan<byte> IID => InterfaceIds.CustomQueryParametersRequestedArgsIid();
        /// <summary>
        /// A null request becomes a null reference instead of failing. The interface ID taken from
        /// InterfaceIds must stay the one for this args type, since it selects the interface the
        /// native side sees.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs obj) => 
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIds.CustomQueryParametersRequestedArgsIid())) : null;
        /// <summary>
        /// This uses the same interface ID as CreateMarshaler, but it is typed as object and
        /// returns an ObjectReferenceValue rather than an IObjectReference. It has no null test of
        /// its own, so FromManaged checks for null before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs obj) 
            => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIds.CustomQueryParametersRequestedArgsIid()));

        /// <summary>
        /// A null reference yields a zero pointer, which matches the null that CreateMarshaler
        /// returns for a null object.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// The global:: prefix is required here. Inside the ABI namespace an unqualified Microsoft
        /// binds to ABI.Microsoft, which would make this call resolve back to this struct's own
        /// FromAbi.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs.FromAbi(thisPtr);
        /// <summary>
        /// Detach takes the pointer out of the temporary value, so the caller now holds that
        /// reference and releases it with DisposeAbi. A null object gives zero.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs>.GetAbiArray(box);
        /// <summary>
        /// Each native element is turned back into a managed object through this struct's FromAbi.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// This releases a reference made by CreateMarshaler. Arrays built by CreateMarshalerArray
        /// go to DisposeMarshalerArray instead.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
