/*
 * Marshals the projected FeedAnalyticsInfoReportedArgs class between managed objects and native
 * interface pointers, one at a time or as arrays. CreateMarshaler and CreateMarshaler2 both ask
 * for the interface named by FeedAnalyticsInfoReportedArgsIid. FromManaged hands over a detached
 * pointer, and FromAbi converts pointers back through the projected class. The array methods reuse
 * these per element, and each Dispose method releases the matching creation result.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// The struct has only static helpers and no instance data; the attribute hides it from editor
    /// listings.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FeedAnalyticsInfoReportedArgs
    {
        public static global::System.ReadOnlySpan<byte> IID => InterfaceIds.FeedAnalyticsInfoReportedArgsIid();
        /// <summary>
        /// A null argument gives null instead of an exception. For any other object, the interface
        /// requested is the one whose ID comes from InterfaceIds, so that ID must belong to this
        /// args type.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs obj) => 
            obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIds.FeedAnalyticsInfoReportedArgsIid())) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this uses the object type argument and does not test for null
        /// itself.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs obj) 
            => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIds.FeedAnalyticsInfoReportedArgsIid()));

        /// <summary>
        /// A null reference maps to a zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Without global::, the name Microsoft would bind to the enclosing ABI.Microsoft namespace
        /// and this call would target itself.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs.FromAbi(thisPtr);
        /// <summary>
        /// The temporary reference value gives up its pointer through Detach, so ownership passes
        /// to the caller, who releases it with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs>.GetAbiArray(box);
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element is converted through FromManaged, so a null entry becomes zero.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// This releases arrays that were created by FromManagedArray.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
