/*
 * Provides the same set of marshaling helpers for FeedResourceRequestedArgs. Managed instances go
 * out as an IObjectReference (CreateMarshaler), an ObjectReferenceValue (CreateMarshaler2) or a
 * detached raw pointer (FromManaged), each for the IID from
 * InterfaceIds.FeedResourceRequestedArgsIid. Raw pointers come back through the projected class's
 * FromAbi, and arrays go through MarshalInterfaceHelper with these single-item methods as the
 * per-element step.
 */
using System.ComponentModel;
using System;
using WinRT;
using WinRT.Interop;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable CA1416 // Validate platform compatibility

namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct FeedResourceRequestedArgs
    {
        /// <summary>
        /// Checks for null before calling MarshalInspectable typed on FeedResourceRequestedArgs,
        /// whereas CreateMarshaler2 goes through MarshalInspectable&lt;object&gt; with no null
        /// check of its own.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs obj) => obj is null ? null : MarshalInspectable<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.FeedResourceRequestedArgsIid()), true);
        public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.FeedResourceRequestedArgsIid()), true);
        public static nint GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs.FromAbi(thisPtr);
        /// <summary>
        /// CreateMarshaler2 runs only for non-null objects, and Detach then moves the pointer out
        /// so the temporary value does not release it.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is passed as the per-element converter, so each native pointer becomes a
        /// projected FeedResourceRequestedArgs.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases an IObjectReference from CreateMarshaler; a null reference, which
        /// CreateMarshaler returns for null input, is passed on to MarshalInspectable unchanged.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs>.DisposeMarshalerArray(array);
        /// <summary>
        /// Counterpart of FromManaged: releases a pointer the caller took over through Detach.
        /// </summary>
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
