/*
 * Lets native code report errors to a managed IFeedProviderErrors, and lets a wrapped native
 * object be called through that interface. Do_Abi_OnErrorInfoReported_0 resolves the target from
 * thisPtr, wraps args with FeedErrorInfoReportedArgs.FromAbi, and returns 0 or an HRESULT. The
 * explicit member passes the object's IFeedProviderErrors reference and args to
 * IFeedProviderErrorsMethods.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers;

[global::System.Runtime.InteropServices.Guid("6611E00A-D86C-49A3-9381-B7DA67EE62DC")]
[global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
internal interface IFeedProviderErrors : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderErrors
{
    public static nint AbiToProjectionVftablePtr;

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static int Do_Abi_OnErrorInfoReported_0(global::System.IntPtr thisPtr, global::System.IntPtr args)
    {
        // Because args is wrapped inside the try, a failing FromAbi also comes back as an HRESULT.
        try
        {
            global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderErrors>(thisPtr).OnErrorInfoReported(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs.FromAbi(args));
        }
        catch (global::System.Exception __exception__)
        {
            global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
            return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
        }
        return 0;
    }

    void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderErrors.OnErrorInfoReported(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs args) => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderErrorsMethods.OnErrorInfoReported(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderErrors).TypeHandle), args);
}
