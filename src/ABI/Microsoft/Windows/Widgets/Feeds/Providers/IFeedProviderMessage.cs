/*
 * Lets native code pass incoming messages to a managed IFeedProviderMessage, and lets a wrapped
 * native object be called through that interface. Do_Abi_OnMessageReceived_0 resolves the target
 * from thisPtr, wraps args with FeedMessageReceivedArgs.FromAbi, and returns 0 or an HRESULT. The
 * explicit member passes the object's IFeedProviderMessage reference and args to
 * IFeedProviderMessageMethods.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers;

[global::System.Runtime.InteropServices.Guid("60C2442A-4C9D-4880-BA26-CACA9E567DD4")]
[global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
internal interface IFeedProviderMessage : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMessage
{
    public static nint AbiToProjectionVftablePtr;

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static int Do_Abi_OnMessageReceived_0(global::System.IntPtr thisPtr, global::System.IntPtr args)
    {
        try
        {
            global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMessage>(thisPtr).OnMessageReceived(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs.FromAbi(args));
        }
        catch (global::System.Exception __exception__)
        {
            global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
            return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
        }
        // Success is 0 (S_OK). The handler's void result leaves nothing else to return.
        return 0;
    }

    void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMessage.OnMessageReceived(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs args) => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMessageMethods.OnMessageReceived(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMessage).TypeHandle), args);
}
