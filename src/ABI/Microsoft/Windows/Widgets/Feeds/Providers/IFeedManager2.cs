/*
 * Bridges the Windows Runtime IFeedManager2 interface in both directions. The two Do_Abi_ methods
 * are entry points that native code calls through function pointers. Each finds the managed object
 * behind thisPtr, converts the native arguments, forwards the call and turns any exception into an
 * HRESULT. The two explicit members go the other way: a managed IWinRTObject that wraps a native
 * object satisfies IFeedManager2 by handing its reference for that interface, plus the arguments,
 * to IFeedManager2Methods.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers;

/// <summary>
/// The GUID is the same one the projected IFeedManager2 carries in WidgetContract.cs.
/// DynamicInterfaceCastableImplementation lets an IDynamicInterfaceCastable object take its member
/// bodies from this interface.
/// </summary>
[global::System.Runtime.InteropServices.Guid("5838300A-A069-455D-9943-BA078ADA00D8")]
[global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
internal interface IFeedManager2 : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2
{
    public static nint AbiToProjectionVftablePtr;

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static int Do_Abi_SendMessageToContent_0(global::System.IntPtr thisPtr, global::System.IntPtr feedProviderDefinitionId, global::System.IntPtr feedDefinitionId, global::System.IntPtr message)
    {
        // All three string conversions run inside the try. A failure while marshaling an argument
        // is therefore reported as an HRESULT, just like one thrown by the method itself.
        try
        {
            global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2>(thisPtr).SendMessageToContent(global::WinRT.MarshalString.FromAbi(feedProviderDefinitionId), global::WinRT.MarshalString.FromAbi(feedDefinitionId), global::WinRT.MarshalString.FromAbi(message));
        }
        catch (global::System.Exception __exception__)
        {
            // An exception must not leave an UnmanagedCallersOnly method. It is stored as error
            // info for the native caller and mapped to a failing HRESULT instead.
            global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
            return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
        }
        // 0 is S_OK, the only success value returned.
        return 0;
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static int Do_Abi_TryShowAnnouncement_1(global::System.IntPtr thisPtr, global::System.IntPtr feedProviderDefinitionId, global::System.IntPtr feedDefinitionId, global::System.IntPtr announcement)
    {
        try
        {
            // announcement is converted with the FeedAnnouncement ABI helper rather than
            // MarshalString, because it is an object and not a string.
            global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2>(thisPtr).TryShowAnnouncement(global::WinRT.MarshalString.FromAbi(feedProviderDefinitionId), global::WinRT.MarshalString.FromAbi(feedDefinitionId), global::ABI.Microsoft.Windows.Widgets.Notifications.FeedAnnouncement.FromAbi(announcement));
        }
        catch (global::System.Exception __exception__)
        {
            global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
            return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
        }
        return 0;
    }

    /// <summary>
    /// The type handle selects which interface reference of the wrapped object is used. The managed
    /// strings are passed on unconverted.
    /// </summary>
    void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2.SendMessageToContent(string feedProviderDefinitionId, string feedDefinitionId, string message) => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2Methods.SendMessageToContent(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2).TypeHandle), feedProviderDefinitionId, feedDefinitionId, message);

    void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2.TryShowAnnouncement(string feedProviderDefinitionId, string feedDefinitionId, global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement announcement) => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2Methods.TryShowAnnouncement(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2).TypeHandle), feedProviderDefinitionId, feedDefinitionId, announcement);
}
