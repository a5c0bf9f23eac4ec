/*
 * Lets native code ask a managed IFeedResourceProvider for a resource, and lets a wrapped native
 * object be called through that interface. Do_Abi_OnResourceRequested_0 resolves the target from
 * thisPtr, wraps args with FeedResourceRequestedArgs.FromAbi, and returns 0 or an HRESULT. The
 * explicit member passes the object's IFeedResourceProvider reference and args to
 * IFeedResourceProviderMethods.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers;

[global::System.Runtime.InteropServices.Guid("E1B6266D-88A0-416C-9440-E341CB047CD3")]
[global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
internal interface IFeedResourceProvider : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceProvider
{
    public static nint AbiToProjectionVftablePtr;

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static int Do_Abi_OnResourceRequested_0(global::System.IntPtr thisPtr, global::System.IntPtr args)
    {
        try
        {
            global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceProvider>(thisPtr).OnResourceRequested(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs.FromAbi(args));
        }
        catch (global::System.Exception __exception__)
        {
            global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
            return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
        }
        return 0;
    }

    /// <summary>
    /// Only the type handle selects the interface reference; args is passed on unchanged.
    /// </summary>
    void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceProvider.OnResourceRequested(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequestedArgs args) => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceProviderMethods.OnResourceRequested(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceProvider).TypeHandle), args);
}
