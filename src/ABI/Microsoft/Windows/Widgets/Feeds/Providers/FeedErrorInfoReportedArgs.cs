/*
 * Marshals FeedErrorInfoReportedArgs between its managed projected form and raw native pointers,
 * for single objects and for arrays, so it can be passed through WinRT calls. The members hold no
 * logic of their own beyond null checks and forward to the WinRT marshaling helpers, using the IID
 * from InterfaceIds when a native reference is created. Callers match each create or FromManaged
 * call with the corresponding Dispose member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1591
#nullable enable

namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    using global::Microsoft.Windows.Widgets.Feeds;
    using global::Microsoft.Windows.Widgets.Feeds.Providers;
    /// <summary>
    /// Not shown in editor completion because generated code, rather than callers, invokes it; all
    /// members are static and no fields exist.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FeedErrorInfoReportedArgs
    {
        /// <summary>
        /// Null maps to null both ways: CreateMarshaler returns null for a null object and GetAbi
        /// returns zero for a null reference. CreateMarshaler2 produces the value that FromManaged
        /// detaches below.
        /// </summary>
        public static WinRT.IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs obj) => obj is not null ? WinRT.MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs>.CreateMarshaler<WinRT.Interop.IUnknownVftbl>(obj, new global::System.Guid(InterfaceIds.FeedErrorInfoReportedArgsIid()), true) : null;        public static WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs obj) => WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIds.FeedErrorInfoReportedArgsIid()), true);                                    public static nint GetAbi(WinRT.IObjectReference value) => value is null ? default : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Delegates to the static FromAbi on the projected class, which shares the name but is a
        /// different type, so there is no recursion.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs.FromAbi(thisPtr);
        /// <summary>
        /// Detach gives the native reference to the caller, who owns it from then on and frees it
        /// with DisposeAbi; a null argument returns zero and creates no reference.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// One marshaler per element via CreateMarshaler2; free the array with
        /// DisposeMarshalerArray.
        /// </summary>
        public static WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs[] array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds each managed element from its native pointer with FromAbi.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs[] FromAbiArray(object box) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element passes through FromManaged, so the returned data owns references that
        /// DisposeAbiArray must release.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs[] array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Pairs with CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs>.MarshalerArray array) => WinRT.MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs>.DisposeMarshalerArray(array);
        /// <summary>
        /// Pairs with FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1591
