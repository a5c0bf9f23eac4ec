/*
 * Lets native code deliver analytics reports to a managed IFeedProviderAnalytics, and lets a
 * wrapped native object be called through that same interface. Do_Abi_OnAnalyticsInfoReported_0
 * resolves the target from thisPtr, wraps args with FeedAnalyticsInfoReportedArgs.FromAbi, and
 * returns 0 or an HRESULT. The explicit member passes the object's IFeedProviderAnalytics
 * reference and args to IFeedProviderAnalyticsMethods.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers;

[global::System.Runtime.InteropServices.Guid("F6885791-3085-4BD7-9CB1-4F1354C3A687")]
[global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
internal interface IFeedProviderAnalytics : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderAnalytics
{
    public static nint AbiToProjectionVftablePtr;

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static int Do_Abi_OnAnalyticsInfoReported_0(global::System.IntPtr thisPtr, global::System.IntPtr args)
    {
        try
        {
            global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderAnalytics>(thisPtr).OnAnalyticsInfoReported(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs.FromAbi(args));
        }
        catch (global::System.Exception __exception__)
        {
            // Keeps the exception from crossing into native code: the error info is recorded, then
            // its HRESULT is returned.
            global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
            return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
        }
        return 0;
    }

    void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderAnalytics.OnAnalyticsInfoReported(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedAnalyticsInfoReportedArgs args) => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderAnalyticsMethods.OnAnalyticsInfoReported(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderAnalytics).TypeHandle), args);
}
