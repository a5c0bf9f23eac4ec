/*
 * Converts FeedManager objects to and from native pointers for WinRT calls, singly or in arrays.
 * Unlike the event argument helpers, single objects are marshaled through MarshalInterface for
 * IFeedManager, while release still goes through the generic inspectable helpers. Each create or
 * FromManaged call is paired with the matching Dispose member that frees what it returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;

#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1591
#nullable enable

namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    using global::Microsoft.Windows.Widgets.Feeds;
    using global::Microsoft.Windows.Widgets.Feeds.Providers;
    /// <summary>
    /// Hidden from editor completion since only generated marshaling code calls it; the struct has
    /// no fields.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct FeedManager
    {
        /// <summary>
        /// CreateMarshaler and GetAbi turn null into null and zero respectively. CreateMarshaler2
        /// marshals through IFeedManager with the IID from InterfaceIds and, unlike the args
        /// helpers, passes no extra flag.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager obj) => obj != null ? MarshalInterface<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager>.CreateMarshaler(obj) : null;                public static ObjectReferenceValue CreateMarshaler2(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager obj) => MarshalInterface<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager>.CreateMarshaler2(obj, new global::System.Guid(InterfaceIds.FeedManagerIid()));                                    public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Calls the projected class's static FromAbi, a different type with the same name, so this
        /// is not recursive.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager FromAbi(nint thisPtr) => global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager.FromAbi(thisPtr);
        /// <summary>
        /// The caller owns the detached reference and frees it with DisposeAbi; null yields zero
        /// with nothing created.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Wraps every element through CreateMarshaler2; release with DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager>.MarshalerArray CreateMarshalerArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager>.GetAbiArray(box);
        /// <summary>
        /// Each native element becomes a managed FeedManager through FromAbi.
        /// </summary>
        public static global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager[] FromAbiArray(object box) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Elements go through FromManaged, so the buffer owns references until DisposeAbiArray
        /// releases them.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager[] array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Frees what CreateMarshaler made.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager>.MarshalerArray array) => MarshalInterfaceHelper<global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager>.DisposeMarshalerArray(array);
        /// <summary>
        /// Frees a pointer from FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}

#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS1591
